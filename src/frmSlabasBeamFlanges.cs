/*
 * Reads the web width, slab thickness, clear web spacing and span, and on every change recomputes
 * the three overhang limits for a T-beam or an L-beam. It then picks the smallest limit and adds
 * it once or twice to the web width. Each limit keeps its name and substituted formula, so the
 * report can list all three and name the governing one.
 */
using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>
    /// Portion of slab as beam flanges: the effective overhanging flange width of a beam cast with
    /// its slab, ACI 318-19 Table 6.3.2.1.
    /// </summary>
    public class frmSlabasBeamFlanges : frmCalculatorBase
    {
        /// <summary>
        /// The T-beam case is recognised only by matching this exact text; any other choice is
        /// treated as an L-beam.
        /// </summary>
        private const string BothSides = "Both sides (T-beam)";
        private readonly TextEdit txtBw, txtH, txtSw, txtLn;
        private readonly ComboBoxEdit cmbSlabSides;

        public frmSlabasBeamFlanges() : base("Portion of Slab as Beam Flanges", 180)
        {
            txtBw = AddInput("Web width, bw (mm):", "300");
            txtH = AddInput("Slab thickness, h (mm):", "120");
            txtSw = AddInput("Clear distance to next web, sw (mm):", "2700");
            txtLn = AddInput("Span length, ln (mm):", "6000");
            cmbSlabSides = AddChoice("Slab on:", BothSides, "One side (L-beam)");
            ShowResults();
        }

        protected override string Calculate()
        {
            double bw = Read(txtBw), h = Read(txtH), sw = Read(txtSw), ln = Read(txtLn);
            bool tBeam = (string)cmbSlabSides.SelectedItem == BothSides;

            // T-beam: each overhang is the least of 8h, sw/2 and ln/8; L-beam: of 6h, sw/2 and ln/12.
            double hFactor = tBeam ? 8 : 6, lnDivisor = tBeam ? 8 : 12;
            var limits = new[]
            {
                (Name: $"{hFactor}h", Formula: $"{hFactor} × {h}", Value: hFactor * h),
                (Name: "sw/2", Formula: $"{sw} / 2", Value: sw / 2),
                (Name: $"ln/{lnDivisor}", Formula: $"{ln} / {lnDivisor}", Value: ln / lnDivisor)
            };
            // The loop starts from the first limit and replaces it only on a strictly smaller
            // value, so a tie keeps the earlier limit. With the defaults the limits are 960, 1350
            // and 750 mm, and ln/8 governs.
            var governing = limits[0];
            foreach (var limit in limits)
                if (limit.Value < governing.Value) governing = limit;

            int overhangs = tBeam ? 2 : 1;
            // With the defaults, bf = 300 + 2 × 750 = 1800 mm.
            double bf = bw + overhangs * governing.Value;

            string text = $"Overhang limits, ACI 318-19 Table 6.3.2.1 ({(tBeam ? "slab on both sides" : "slab on one side")}):\r\n";
            foreach (var limit in limits)
                text += $"  {limit.Name} = {limit.Formula} = {limit.Value:0.##} mm\r\n";
            return text +
                $"Governing overhang = {governing.Value:0.##} mm ({governing.Name})\r\n" +
                $"Effective flange width, bf = bw + {overhangs} × {governing.Value:0.##} = {bf:0.##} mm";
        }
    }
}
