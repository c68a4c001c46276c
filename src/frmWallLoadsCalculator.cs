/*
 * Recomputes, on every input change, a wall's self-weight per metre of wall and that same weight
 * spread over the area of the slab panel beneath it. Both formulas are shown with their values.
 */
using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>
    /// A wall's weight as a linear load, w = γ·t·H, and spread over the slab panel that carries it,
    /// q = w·Lw / (Lx·Ly).
    /// </summary>
    public class frmWallLoadsCalculator : frmCalculatorBase
    {
        private readonly TextEdit txtGamma, txtT, txtH, txtLw, txtLx, txtLy;

        public frmWallLoadsCalculator() : base("Wall Loads Calculator", 150)
        {
            txtGamma = AddInput("Unit weight, γ (kN/m³):", "20");
            txtT = AddInput("Wall thickness, t (m):", "0.2");
            txtH = AddInput("Wall height, H (m):", "3");
            txtLw = AddInput("Wall length, Lw (m):", "4");
            txtLx = AddInput("Slab panel side, Lx (m):", "4");
            txtLy = AddInput("Slab panel side, Ly (m):", "5");
            ShowResults();
        }

        protected override string Calculate()
        {
            double gamma = Read(txtGamma), t = Read(txtT), h = Read(txtH);
            double lw = Read(txtLw), lx = Read(txtLx), ly = Read(txtLy);
            // With the defaults, w = 20 × 0.2 × 3 = 12 kN/m.
            double w = gamma * t * h;
            // The defaults give q = 12 × 4 / (4 × 5) = 2.4 kN/m². A zero Lx or Ly produces
            // infinity or NaN in the text, because the base only catches parse failures.
            double q = w * lw / (lx * ly);
            return "Wall weight to linear load:\r\n" +
                   $"  w = γ·t·H = {gamma} × {t} × {h} = {w:0.###} kN/m\r\n" +
                   "Wall weight to surface load:\r\n" +
                   $"  q = w·Lw / (Lx·Ly) = {w:0.###} × {lw} / ({lx} × {ly}) = {q:0.###} kN/m²";
        }
    }
}
