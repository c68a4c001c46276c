namespace valroria
{
    public class frmSimpleBeam_UniformlyDistributedLoad : DevExpress.XtraEditors.XtraForm { }
    public class frmSTAADColumnRebarExtractor : DevExpress.XtraEditors.XtraForm { }
    public class frmSTAADShearwallRebar : DevExpress.XtraEditors.XtraForm { }
    public class frmConSectionDesigner : DevExpress.XtraEditors.XtraForm { }
    public class frmHCS_Elongation : DevExpress.XtraEditors.XtraForm { }
    public class frmSDCCalculator : DevExpress.XtraEditors.XtraForm { }
    public class frmSlabasBeamFlanges : DevExpress.XtraEditors.XtraForm { }
    public class frmWallLoadsCalculator : DevExpress.XtraEditors.XtraForm { }
    public class frmSTAADNodeLabelExtractor : DevExpress.XtraEditors.XtraForm { }
    public class frmIntermediateHeightCalculator : DevExpress.XtraEditors.XtraForm { }
}
