using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>
    /// Seismic design category per SBC 301-18: from SDS (Table 11.6-1), from SD1 (Table 11.6-2),
    /// the more severe of the two governing, and E or F where S1 is 0.75 or more (§11.6).
    /// </summary>
    public class frmSDCCalculator : frmCalculatorBase
    {
        private readonly TextEdit txtSds, txtSd1, txtS1;
        private readonly ComboBoxEdit cmbRiskCategory;

        public frmSDCCalculator() : base("SDC Calculator (SBC 301-18)", 130)
        {
            txtSds = AddInput("SDS (g):", "0.6");
            txtSd1 = AddInput("SD1 (g):", "0.25");
            txtS1 = AddInput("S1 (g):", "0.3");
            cmbRiskCategory = AddChoice("Risk category:", "I", "II", "III", "IV");
            cmbRiskCategory.SelectedItem = "II";
            ShowResults();
        }

        protected override string Calculate()
        {
            double sds = Read(txtSds), sd1 = Read(txtSd1), s1 = Read(txtS1);
            bool riskIV = (string)cmbRiskCategory.SelectedItem == "IV";

            char fromSds = Category(sds, 0.167, 0.33, 0.50, riskIV);
            char fromSd1 = Category(sd1, 0.067, 0.133, 0.20, riskIV);
            char governing = fromSds > fromSd1 ? fromSds : fromSd1;
            string text = $"Table 11.6-1 (SDS = {sds}): SDC {fromSds}\r\n" +
                          $"Table 11.6-2 (SD1 = {sd1}): SDC {fromSd1}\r\n";
            if (s1 >= 0.75)
            {
                governing = riskIV ? 'F' : 'E';
                text += $"§11.6: S1 = {s1} ≥ 0.75, so SDC {governing}\r\n";
            }
            return text + $"Seismic Design Category = {governing}";
        }

        /// <summary>A under the first limit, B (C for risk category IV) under the second, C (D) under the third, else D.</summary>
        private static char Category(double value, double limitA, double limitB, double limitC, bool riskIV)
        {
            if (value < limitA) return 'A';
            if (value < limitB) return riskIV ? 'C' : 'B';
            if (value < limitC) return riskIV ? 'D' : 'C';
            return 'D';
        }
    }
}
