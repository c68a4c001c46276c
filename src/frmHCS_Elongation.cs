using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>Hollow-core slab strand elongation at jacking, ΔL = P·L / (Aps·Eps).</summary>
    public class frmHCS_Elongation : frmCalculatorBase
    {
        private readonly TextEdit txtP, txtL, txtAps, txtEps;

        public frmHCS_Elongation() : base("HCS Strand Elongation", 110)
        {
            txtP = AddInput("Jacking force per strand, P (kN):", "137.7");
            txtL = AddInput("Strand length, L (m):", "120");
            txtAps = AddInput("Strand area, Aps (mm²):", "98.7");
            txtEps = AddInput("Strand modulus, Eps (MPa):", "195000");
            ShowResults();
        }

        protected override string Calculate()
        {
            double p = Read(txtP), length = Read(txtL), aps = Read(txtAps), eps = Read(txtEps);
            // kN to N and m to mm, so the elongation comes out in mm.
            double elongation = p * 1000 * length * 1000 / (aps * eps);
            return "ΔL = P·L / (Aps·Eps)\r\n" +
                   $"ΔL = ({p} × 1000 × {length} × 1000) / ({aps} × {eps})\r\n" +
                   $"ΔL = {elongation:F2} mm";
        }
    }
}
