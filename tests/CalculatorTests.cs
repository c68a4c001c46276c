/*
 * Checks several calculator forms by opening each one, changing its inputs and reading the worked
 * text left in its results memo. With is generic over frmCalculatorBase, so one helper serves
 * every calculator. It builds the form through the given factory and shows it. It then passes the
 * body the form, a TextEdit lookup by field name and the memo named memoResults, which each form
 * here is expected to have. Assertions read memo.Text again after each input change, so they see
 * the recomputed result.
 */
using System;
using DevExpress.XtraEditors;
using Xunit;

namespace valroria.Tests
{
    /// <summary>The calculators the dashboard opens, each through its own inputs and results memo.</summary>
    public class CalculatorTests
    {
        private static void With<T>(Func<T> open, Action<T, Func<string, TextEdit>, MemoEdit> body) where T : frmCalculatorBase
        {
            Ui.Run(() =>
            {
                using (T form = open())
                {
                    form.Show();
                    body(form, name => Ui.Field<TextEdit>(form, name), Ui.Field<MemoEdit>(form, "memoResults"));
                }
            });
        }

        [Fact]
        public void FlangeWidthTakesTheGoverningLimit()
        {
            With(() => new frmSlabasBeamFlanges(), (form, input, memo) =>
            {
                // With the defaults, ln/8 = 750 is below 8h = 960 (h = 120) and governs. bf = 1800
                // = bw + 1500 implies bw = 300.
                Assert.Contains("ln/8 = 6000 / 8 = 750 mm", memo.Text);
                Assert.EndsWith("Governing overhang = 750 mm (ln/8)\r\nEffective flange width, bf = bw + 2 × 750 = 1800 mm", memo.Text);

                // ln = 12000 lifts ln/8 to 1500, so 8h = 960 becomes the smallest limit: bf = 300
                // + 2 × 960 = 2220.
                input("txtLn").Text = "12000";
                Assert.EndsWith("Governing overhang = 960 mm (8h)\r\nEffective flange width, bf = bw + 2 × 960 = 2220 mm", memo.Text);

                // sw = 1000 makes sw/2 = 500 the smallest overhang: bf = 300 + 1000 = 1300.
                input("txtSw").Text = "1000";
                Assert.Contains("(sw/2)\r\nEffective flange width, bf = bw + 2 × 500 = 1300 mm", memo.Text);

                // Index 1 of cmbSlabSides switches to a slab on one side only, so the limits
                // become 6h = 720 and ln/12 = 1000. With sw = 2700, half the clear distance is
                // 1350, larger still, so the single 720 overhang gives bf = 1020.
                input("txtSw").Text = "2700";
                Ui.Field<ComboBoxEdit>(form, "cmbSlabSides").SelectedIndex = 1;
                Assert.Contains("6h = 6 × 120 = 720 mm", memo.Text);
                Assert.Contains("ln/12 = 12000 / 12 = 1000 mm", memo.Text);
                Assert.EndsWith("Effective flange width, bf = bw + 1 × 720 = 1020 mm", memo.Text);

                // "12o" ends in the letter o, so parsing fails and the memo holds only the error
                // line.
                input("txtH").Text = "12o";
                Assert.Equal("Invalid input. Please check your entries.", memo.Text);
            });
        }

        [Fact]
        public void StrandElongation()
        {
            With(() => new frmHCS_Elongation(), (form, input, memo) =>
            {
                // Setting L to 60 roughly halves the default ΔL, from 858.55 to 429.27 mm.
                Assert.EndsWith("ΔL = 858.55 mm", memo.Text);
                input("txtL").Text = "60";
                Assert.EndsWith("ΔL = 429.27 mm", memo.Text);
            });
        }

        [Fact]
        public void WallWeightAsLinearAndSurfaceLoad()
        {
            With(() => new frmWallLoadsCalculator(), (form, input, memo) =>
            {
                // The line load is unit weight × thickness × height = 20 × 0.2 × 3 = 12 kN/m.
                // Spread over a 4 × 5 panel for a 4 m wall, it becomes 48/20 = 2.4 kN/m².
                Assert.Contains("w = γ·t·H = 20 × 0.2 × 3 = 12 kN/m", memo.Text);
                Assert.Contains("q = w·Lw / (Lx·Ly) = 12 × 4 / (4 × 5) = 2.4 kN/m²", memo.Text);
            });
        }

        [Fact]
        public void SeismicDesignCategoryFollowsTablesRiskCategoryAndS1()
        {
            With(() => new frmSDCCalculator(), (form, input, memo) =>
            {
                var risk = Ui.Field<ComboBoxEdit>(form, "cmbRiskCategory");
                Assert.EndsWith("Seismic Design Category = D", memo.Text);

                input("txtSds").Text = "0.3";
                input("txtSd1").Text = "0.1";
                Assert.Contains("Table 11.6-1 (SDS = 0.3): SDC B", memo.Text);
                Assert.EndsWith("Seismic Design Category = B", memo.Text);

                // The overall result is the more severe of the two tables: SDS = 0.3 gives B, SD1
                // = 0.15 gives C, and C is reported.
                input("txtSd1").Text = "0.15";
                Assert.Contains("Table 11.6-2 (SD1 = 0.15): SDC C", memo.Text);
                Assert.EndsWith("Seismic Design Category = C", memo.Text);

                // Risk category IV raises the SDS table result to C, and the overall D means the
                // SD1 table now gives D.
                risk.SelectedItem = "IV";
                Assert.Contains("Table 11.6-1 (SDS = 0.3): SDC C", memo.Text);
                Assert.EndsWith("Seismic Design Category = D", memo.Text);

                // With S1 = 0.75, the result no longer follows the tables: F for risk IV and E for
                // risk III.
                input("txtS1").Text = "0.75";
                Assert.EndsWith("Seismic Design Category = F", memo.Text);
                risk.SelectedItem = "III";
                Assert.EndsWith("Seismic Design Category = E", memo.Text);
            });
        }

        [Fact]
        public void SimpleBeamUnderUniformLoad()
        {
            With(() => new frmSimpleBeam_UniformlyDistributedLoad(), (form, input, memo) =>
            {
                // For 20 kN/m over 6 m, R = V = 60 kN and M = 20 × 36/8 = 90 kN·m.
                Assert.Contains("Reactions, R = wL/2 = 20 × 6 / 2 = 60 kN", memo.Text);
                Assert.Contains("Maximum shear, V = wL/2 = 20 × 6 / 2 = 60 kN", memo.Text);
                Assert.Contains("M = wL²/8 = 20 × 6² / 8 = 90 kN·m", memo.Text);
                Assert.EndsWith("Δ = 2.5 mm", memo.Text);
            });
        }
    }
}
