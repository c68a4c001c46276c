namespace valroria
{
    public class frmSTAADColumnRebarExtractor : DevExpress.XtraEditors.XtraForm { }
    public class frmSTAADShearwallRebar : DevExpress.XtraEditors.XtraForm { }
    public class frmSTAADNodeLabelExtractor : DevExpress.XtraEditors.XtraForm { }
    public class frmIntermediateHeightCalculator : DevExpress.XtraEditors.XtraForm { }
}
