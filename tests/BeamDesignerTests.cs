/*
 * Drives the beam designer form through its text inputs and shear-method combo, then checks the
 * worked flexure and shear text in its results memo. Design opens one form per test and shows it.
 * It then hands the body three accessors: a TextEdit lookup by field name, the method combo, and a
 * getter that reads the memo's Text afresh on each call. That way every assertion sees the result
 * after the latest input change. Each test starts from the form's defaults, and later inputs in a
 * test build on the earlier ones.
 */
using System;
using DevExpress.XtraEditors;
using Xunit;

namespace valroria.Tests
{
    public class BeamDesignerTests
    {
        private static void Design(Action<Func<string, TextEdit>, ComboBoxEdit, Func<string>> body)
        {
            Ui.Run(() =>
            {
                using (var form = new frmConSectionDesigner())
                {
                    form.Show();
                    body(name => Ui.Field<TextEdit>(form, name), Ui.Field<ComboBoxEdit>(form, "cmbShearMethod"),
                         () => Ui.Field<MemoEdit>(form, "memoResults").Text);
                }
            });
        }

        [Fact]
        public void DesignsFlexureAndShear()
        {
            Design((input, method, results) =>
            {
                string text = results();
                // With the defaults, d = 440 mm and Rn = 150×10⁶/(0.9 × 300 × 193600) = 2.870 MPa.
                // The chosen 4 Ø20 give 4 × 314.16 = 1256.6 mm², above the 964.0 mm² required.
                Assert.Contains("d = h − cover = 500 − 60 = 440 mm", text);
                Assert.Contains("Rn = Mu/(φ·b·d²) = 150×10⁶/(0.9 × 300 × 440²) = 2.870 MPa", text);
                Assert.Contains("As,req = ρ·b·d = 0.00730 × 300 × 440 = 964.0 mm²", text);
                Assert.Contains("As = 964.0 mm² (As,req governs)", text);
                Assert.Contains("use 4 - Ø20 (1256.6 mm²)", text);
                Assert.Contains("β1 = 0.85, a = As·fy/(0.85·f'c·b) = 56.7 mm, c = a/β1 = 66.7 mm", text);
                // Here εt = 0.003 × (440 − 66.7)/66.7 = 0.01679, above the 0.005
                // tension-controlled limit.
                Assert.Contains("εt = 0.003(d − c)/c = 0.01679 ≥ 0.005, tension-controlled", text);
                Assert.Contains("Vc = 118.74 kN", text);
                // Vs = 160 − 118.74 = 41.26 kN, and s = 157.1 × 275 × 440/41260 N = 460.7 mm. The
                // 157.1 mm² is two Ø10 legs of 78.54 mm² each.
                Assert.Contains("Vs = Vu/φ − Vc = 120/0.75 − 118.74 = 41.26 kN", text);
                Assert.Contains("s = Av·fyt·d/Vs = 157.1 × 275 × 440/(41.26×10³) = 460.7 mm", text);
                // The final 220 mm is below the computed 460.7 mm and equals d/2 = 440/2, so a
                // spacing cap, not strength, governs.
                Assert.EndsWith("Use Ø10 stirrups, 2 legs @ 220 mm", text);
            });
        }

        [Fact]
        public void FlexureBranches()
        {
            Design((input, method, results) =>
            {
                // Mu = 40 kN·m needs less steel than the minimum, so the 440.0 mm² floor is
                // reported.
                input("txtMu").Text = "40";
                Assert.Contains("As = 440.0 mm² (As,min governs)", results());

                // At 400 kN·m, εt drops under 0.005, and the memo stops at that failure line.
                input("txtMu").Text = "400";
                Assert.EndsWith("εt = 0.003(d − c)/c = 0.00333 < 0.005: section too small for flexure, increase b or h.", results());

                // At 700 kN·m, Rn = 700×10⁶/(0.9 × 300 × 440²) ≈ 13.4 MPa. That is large enough
                // that 1 − 2Rn/(0.85·f'c) turns negative, so ρ has no real root.
                input("txtMu").Text = "700";
                Assert.EndsWith("1 − 2Rn/(0.85·f'c) = -0.125 < 0: section too small for flexure, increase b or h.", results());

                // An empty moment replaces the whole memo with one error line.
                input("txtMu").Text = "";
                Assert.Equal("Invalid input. Please check your entries.", results());
            });
        }

        [Fact]
        public void ShearBranches()
        {
            Design((input, method, results) =>
            {
                // With the Detailed method at the default Mu = 150 and Vu = 120, Vu·d/Mu = 120×10³
                // × 440/150×10⁶ = 0.352. This gives Vc = 117.53 kN, inside the 202.56 kN upper
                // bound.
                method.SelectedItem = "Detailed";
                Assert.Contains("Vc = 117.53 kN", results());
                Assert.Contains("≤ 202.56 kN", results());

                input("txtMu").Text = "60";
                input("txtVu").Text = "300";
                // Mu = 60 and Vu = 300 make the ratio 2.2, which the min caps at 1.000.
                Assert.Contains("Vu·d/Mu = min(300×10³ × 440/(60×10⁶), 1.0) = 1.000", results());
                Assert.Contains("Vc = 119.24 kN", results());

                method.SelectedItem = "Simplified";
                input("txtMu").Text = "150";
                input("txtB").Text = "600";
                input("txtVu").Text = "186";
                // With b = 600 and Vu = 186, the limit is 157.1 × 275/210 = 205.7 mm, where 210 =
                // 0.35 × 600 is the larger term. The spacing used is then rounded down to 205 mm.
                Assert.Contains("Av,min: s ≤ Av·fyt/max(0.062√f'c·b, 0.35·b) = 205.7 mm", results());
                Assert.EndsWith("Use Ø10 stirrups, 2 legs @ 205 mm", results());

                input("txtB").Text = "300";
                input("txtVu").Text = "400";
                input("txtLegs").Text = "4";
                input("txtStirrupDia").Text = "12";
                // Four Ø12 legs give Av = 452.4 mm². Vs = 400/0.75 − 118.74 = 414.59 kN and s =
                // 452.4 × 275 × 440/414590 = 132.0 mm. A Vs this large tightens the cap from d/2
                // to d/4 = 110 mm, which governs.
                Assert.Contains("so s,max = min(d/4, 300) = 110 mm", results());
                Assert.Contains("= 132.0 mm", results());
                Assert.EndsWith("Use Ø12 stirrups, 4 legs @ 110 mm", results());

                input("txtVu").Text = "500";
                // Vs = 666.67 − 118.74 = 547.93 kN exceeds the 461.00 kN limit, so no spacing is
                // given.
                Assert.EndsWith("Vs > 0.66√f'c·b·d = 461.00 kN: section too small for shear, increase b or h.", results());

                input("txtVu").Text = "50";
                // 50/0.75 = 66.67 kN is under Vc, so only minimum stirrups apply: 452.4 × 275/105
                // = 1184.8 mm, with 105 = 0.35 × 300. The spacing is then capped at d/2 = 220 mm.
                Assert.Contains("Vs ≤ 0: minimum stirrups, s = Av·fyt/max(0.062√f'c·b, 0.35·b) = 1184.8 mm", results());
                Assert.EndsWith("Use Ø12 stirrups, 4 legs @ 220 mm", results());
            });
        }
    }
}
