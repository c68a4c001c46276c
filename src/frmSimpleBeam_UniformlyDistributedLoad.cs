/*
 * Recomputes the reactions, maximum shear, midspan moment and midspan deflection of a simply
 * supported span whenever an input changes. Each result is shown with its formula and the values
 * substituted.
 */
using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>A simply supported beam under a uniform load: reactions, shear, moment and deflection.</summary>
    public class frmSimpleBeam_UniformlyDistributedLoad : frmCalculatorBase
    {
        private readonly TextEdit txtW, txtL, txtE, txtI;

        public frmSimpleBeam_UniformlyDistributedLoad() : base("Simple Beam with Uniformly Distributed Load", 170)
        {
            txtW = AddInput("Uniform load, w (kN/m):", "20");
            txtL = AddInput("Span, L (m):", "6");
            txtE = AddInput("Modulus of elasticity, E (MPa):", "25000");
            txtI = AddInput("Moment of inertia, I (mm⁴):", "5.4E+09");
            ShowResults();
        }

        protected override string Calculate()
        {
            double w = Read(txtW), length = Read(txtL), e = Read(txtE), i = Read(txtI);
            // The reaction and the maximum shear are the same value. The defaults give 20 × 6 / 2
            // = 60 kN, and M = 20 × 36 / 8 = 90 kN·m.
            double reaction = w * length / 2;
            double moment = w * length * length / 8;
            // kN/m is N/mm and L goes to mm, so the deflection comes out in mm.
            double deflection = 5 * w * System.Math.Pow(length * 1000, 4) / (384 * e * i);
            return $"Reactions, R = wL/2 = {w} × {length} / 2 = {reaction:0.###} kN\r\n" +
                   $"Maximum shear, V = wL/2 = {w} × {length} / 2 = {reaction:0.###} kN\r\n" +
                   $"Maximum moment at midspan, M = wL²/8 = {w} × {length}² / 8 = {moment:0.###} kN·m\r\n" +
                   $"Maximum deflection, Δ = 5wL⁴/(384EI) = 5 × {w} × ({length} × 1000)⁴ / (384 × {e} × {i})\r\n" +
                   $"Δ = {deflection:0.###} mm";
        }
    }
}
