/*
 * Builds labelled inputs through the base class and, on every input change, recomputes a
 * step-by-step report of flexure design followed by shear design. Calculate reads every input with
 * invariant-culture parsing, so a non-numeric entry raises FormatException and the base shows its
 * invalid-input message instead. Flexure sizes the tension steel and checks that the section is
 * tension-controlled. Shear then uses that steel area in the detailed method to get Vc, the
 * stirrup demand Vs, and a spacing capped by the minimum-reinforcement and maximum-spacing rules.
 * Each failing check returns the report so far with a message, so later steps never run on an
 * undersized section.
 */
using System;
using System.Text;
using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>
    /// Rectangular concrete beam section designer (ACI 318 / NSCP 2015, SI units): singly
    /// reinforced flexure design and simplified or detailed shear design, each step shown with its
    /// substituted values. Normal-weight concrete, λ = 1.
    /// </summary>
    public class frmConSectionDesigner : frmCalculatorBase
    {
        /// <summary>
        /// Calculate picks the detailed method only when the selected item equals Detailed; any
        /// other item gives the simplified formula.
        /// </summary>
        private const string Simplified = "Simplified", Detailed = "Detailed";
        private const double Lambda = 1.0;
        private readonly TextEdit txtB, txtH, txtCover, txtFc, txtFy, txtFyt, txtMu, txtVu, txtBarDia, txtStirrupDia, txtLegs;
        private readonly ComboBoxEdit cmbShearMethod;

        public frmConSectionDesigner() : base("Beam Section Designer", 330)
        {
            txtB = AddInput("Width, b (mm):", "300");
            txtH = AddInput("Height, h (mm):", "500");
            txtCover = AddInput("Effective cover to bar centre (mm):", "60");
            txtFc = AddInput("f'c (MPa):", "28");
            txtFy = AddInput("fy (MPa):", "420");
            txtFyt = AddInput("fyt, stirrups (MPa):", "275");
            txtMu = AddInput("Mu (kN·m):", "150");
            txtVu = AddInput("Vu (kN):", "120");
            txtBarDia = AddInput("Main bar diameter (mm):", "20");
            txtStirrupDia = AddInput("Stirrup diameter (mm):", "10");
            txtLegs = AddInput("Stirrup legs:", "2");
            cmbShearMethod = AddChoice("Shear design:", Simplified, Detailed);
            // ShowResults has to come after every AddInput and AddChoice, because it places the
            // memo below the last row and runs the first calculation, which reads all of these
            // fields.
            ShowResults();
        }

        protected override string Calculate()
        {
            double b = Read(txtB), h = Read(txtH), cover = Read(txtCover), fc = Read(txtFc), fy = Read(txtFy);
            double fyt = Read(txtFyt), mu = Read(txtMu), vu = Read(txtVu), db = Read(txtBarDia), ds = Read(txtStirrupDia);
            double legs = Read(txtLegs);
            double sqrtFc = Math.Sqrt(fc);
            var text = new StringBuilder();

            // Flexure, φ = 0.9: kN·m to N·mm, so Rn is in MPa.
            double d = h - cover;
            // Mu in kN·m is multiplied by 10⁶ to give N·mm, so Rn comes out in MPa. With the
            // defaults, d = 500 − 60 = 440 and Rn = 150×10⁶ / (0.9 × 300 × 440²) ≈ 2.870 MPa.
            double rn = mu * 1e6 / (0.9 * b * d * d);
            text.AppendLine("FLEXURE (φ = 0.9)");
            text.AppendLine($"  d = h − cover = {h} − {cover} = {d:0.#} mm");
            text.AppendLine($"  Rn = Mu/(φ·b·d²) = {mu}×10⁶/(0.9 × {b} × {d:0.#}²) = {rn:0.000} MPa");
            // A negative value here would make the square root below NaN, so the report stops
            // instead. With the defaults, root = 1 − 2 × 2.870 / 23.8 ≈ 0.7589.
            double root = 1 - 2 * rn / (0.85 * fc);
            if (root < 0)
                return text.Append($"  1 − 2Rn/(0.85·f'c) = {root:0.000} < 0: section too small for flexure, increase b or h.").ToString();

            // With the defaults, ρ ≈ 0.05667 × (1 − 0.8711) ≈ 0.00730 and As,req ≈ 964 mm². As,min
            // = max(0.00315, 0.00333) × 132000 = 440 mm², so As,req governs.
            double rho = 0.85 * fc / fy * (1 - Math.Sqrt(root));
            double asRequired = rho * b * d;
            double asMin = Math.Max(0.25 * sqrtFc / fy, 1.4 / fy) * b * d;
            double As = Math.Max(asRequired, asMin);
            double barArea = Math.PI * db * db / 4;
            // Ceiling rounds the bar count up, so the bars provided are never less than As. The
            // defaults give 964 / 314.2 ≈ 3.07, which becomes 4 bars.
            int bars = (int)Math.Ceiling(As / barArea);
            text.AppendLine($"  ρ = 0.85·f'c/fy·(1 − √(1 − 2Rn/(0.85·f'c))) = 0.85 × {fc}/{fy} × (1 − √{root:0.0000}) = {rho:0.00000}");
            text.AppendLine($"  As,req = ρ·b·d = {rho:0.00000} × {b} × {d:0.#} = {asRequired:0.0} mm²");
            text.AppendLine($"  As,min = max(0.25√f'c/fy, 1.4/fy)·b·d = {asMin:0.0} mm²");
            text.AppendLine($"  As = {As:0.0} mm² ({(asRequired >= asMin ? "As,req" : "As,min")} governs)");
            text.AppendLine($"  n = As/(π·db²/4) = {As:0.0}/{barArea:0.0} → use {bars} - Ø{db} ({bars * barArea:0.0} mm²)");

            // β1 comes from ColumnDesigner.Beta1 on a section that only has Fc set.
            double beta1 = new ColumnDesigner(new ColumnSection { Fc = fc }).Beta1();
            // The depth a and the strain check use the computed As, not the larger area of the
            // bars actually chosen.
            double a = As * fy / (0.85 * fc * b);
            double c = a / beta1;
            double strain = 0.003 * (d - c) / c;
            text.AppendLine($"  β1 = {beta1:0.00}, a = As·fy/(0.85·f'c·b) = {a:0.0} mm, c = a/β1 = {c:0.0} mm");
            // A strain below 0.005 means the section is not tension-controlled, so the φ = 0.9
            // used above does not hold and the report stops.
            if (strain < 0.005)
                return text.Append($"  εt = 0.003(d − c)/c = {strain:0.00000} < 0.005: section too small for flexure, increase b or h.").ToString();
            text.AppendLine($"  εt = 0.003(d − c)/c = {strain:0.00000} ≥ 0.005, tension-controlled");

            // Shear, φ = 0.75: forces in N inside, kN shown.
            bool detailed = (string)cmbShearMethod.SelectedItem == Detailed;
            // b·d is in mm² and f'c in MPa, so every Vc term is in N; dividing by 1000 gives kN.
            double bd = b * d;
            text.AppendLine();
            text.AppendLine($"SHEAR (φ = 0.75, {(detailed ? "detailed" : "simplified")})");
            double vc;
            if (detailed)
            {
                double rhoW = As / bd;
                // Vu is converted to N and Mu to N·mm so the ratio has no units, then capped at
                // 1.0. With the defaults it is 120000 × 440 / 150×10⁶ = 0.352.
                double vudMu = Math.Min(vu * 1000 * d / (mu * 1e6), 1.0);
                double vcMax = 0.29 * Lambda * sqrtFc * bd / 1000;
                vc = Math.Min((0.16 * Lambda * sqrtFc + 17 * rhoW * vudMu) * bd / 1000, vcMax);
                text.AppendLine($"  Vu·d/Mu = min({vu}×10³ × {d:0.#}/({mu}×10⁶), 1.0) = {vudMu:0.000}");
                text.AppendLine($"  Vc = (0.16λ√f'c + 17ρw·Vu·d/Mu)·b·d = (0.16 × {Lambda} × √{fc} + 17 × {rhoW:0.00000} × {vudMu:0.000}) × {b} × {d:0.#} ≤ {vcMax:0.00} kN");
            }
            else
            {
                vc = 0.17 * Lambda * sqrtFc * bd / 1000;
                text.AppendLine($"  Vc = 0.17λ√f'c·b·d = 0.17 × {Lambda} × √{fc} × {b} × {d:0.#}");
            }
            text.AppendLine($"  Vc = {vc:0.00} kN");
            // With the simplified defaults, Vc ≈ 118.74 kN and Vs = 160 − 118.74 ≈ 41.26 kN. Vs is
            // negative whenever φVc exceeds Vu, which the spacing step handles with minimum
            // stirrups.
            double vs = vu / 0.75 - vc;
            text.AppendLine($"  Vs = Vu/φ − Vc = {vu}/0.75 − {vc:0.00} = {vs:0.00} kN");
            // The section size check; with the defaults the limit is about 461 kN.
            double vsLimit = 0.66 * sqrtFc * bd / 1000;
            if (vs > vsLimit)
                return text.Append($"  Vs > 0.66√f'c·b·d = {vsLimit:0.00} kN: section too small for shear, increase b or h.").ToString();

            double av = legs * Math.PI * ds * ds / 4;
            text.AppendLine($"  Av = legs·π·ds²/4 = {legs} × π × {ds}²/4 = {av:0.0} mm²");
            double sMax;
            // The 0.33 threshold is about 230.5 kN with the defaults, so Vs = 41.26 kN takes the
            // looser branch: s,max = min(220, 600) = 220 mm.
            if (vs > 0.33 * sqrtFc * bd / 1000)
            {
                sMax = Math.Min(d / 4, 300);
                text.AppendLine($"  Vs > 0.33√f'c·b·d = {0.33 * sqrtFc * bd / 1000:0.00} kN, so s,max = min(d/4, 300) = {sMax:0.#} mm");
            }
            else
            {
                sMax = Math.Min(d / 2, 600);
                text.AppendLine($"  s,max = min(d/2, 600) = {sMax:0.#} mm");
            }

            double s;
            // With the defaults, Av = 157.1 mm² and the divisor is max(98.4, 105) = 105, so the
            // minimum-reinforcement spacing is 157.1 × 275 / 105 ≈ 411 mm.
            double sAvMin = av * fyt / Math.Max(0.062 * sqrtFc * b, 0.35 * b);
            if (vs <= 0)
            {
                s = sAvMin;
                text.AppendLine($"  Vs ≤ 0: minimum stirrups, s = Av·fyt/max(0.062√f'c·b, 0.35·b) = {s:0.0} mm");
            }
            else
            {
                // Vs is converted from kN to N. With the defaults, s ≈ 157.1 × 275 × 440 / 41260 ≈
                // 461 mm, which the minimum-reinforcement cap then reduces to 411 mm.
                s = av * fyt * d / (vs * 1000);
                text.AppendLine($"  s = Av·fyt·d/Vs = {av:0.0} × {fyt} × {d:0.#}/({vs:0.00}×10³) = {s:0.0} mm");
                // Vu > φVc here, so minimum shear reinforcement (Vu > 0.5φVc) caps the spacing too.
                text.AppendLine($"  Av,min: s ≤ Av·fyt/max(0.062√f'c·b, 0.35·b) = {sAvMin:0.0} mm");
                s = Math.Min(s, sAvMin);
            }
            // The maximum spacing applies in both branches, including the minimum-stirrup case;
            // with the defaults it reduces 411 mm to 220 mm.
            s = Math.Min(s, sMax);
            // Floor rounds the spacing down to whole millimetres, so the stirrups are never
            // farther apart than computed.
            return text.Append($"  Use Ø{ds} stirrups, {legs} legs @ {Math.Floor(s)} mm").ToString();
        }
    }
}
