namespace valroria
{
    /// <summary>The slab estimate applied to a beam: b × h × L with the same mixture factors.</summary>
    public class frmConcreteBeam : frmSlabEstimate
    {
        public frmConcreteBeam() : base("Beam", "Length") { }
    }

    /// <summary>The slab estimate applied to a column: b × h × its height.</summary>
    public class frmColumnEstimate : frmSlabEstimate
    {
        public frmColumnEstimate() : base("Column", "Height") { }
    }
}
