/*
 * Computes a minimum beam depth live from a span in metres, a steel yield strength and a support
 * condition. Any edit to an input re-runs CalculateMinimumDepth, which parses both text boxes,
 * gets a divisor from GetSupportFactor, divides the span in millimetres by it and scales by 0.4 +
 * fy/700, then writes the working to lblResult and the depth to lblResultDepth.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace valroria
{
    public partial class frmMinimumBeamDepth : DevExpress.XtraEditors.XtraForm
    {
        public frmMinimumBeamDepth()
        {
            InitializeComponent();

            // Event handlers
            txtSpan.TextChanged += InputChanged;
            txtFy.TextChanged += InputChanged;
            cmbSupportCondition.SelectedIndexChanged += InputChanged;

            // Default values
            txtSpan.Text = "7.5";
            txtFy.Text = "420";
            cmbSupportCondition.SelectedItem = "Simply supported";

            // Called directly so both labels show the defaults' result whether or not the
            // assignments above raised change events; 7.5 m, 420 MPa, simply supported gives
            // 7500/16 = 468.75 mm, modifier 1.000.
            CalculateMinimumDepth();
        }

        private void InputChanged(object sender, EventArgs e)
        {
            CalculateMinimumDepth();
        }

        private void CalculateMinimumDepth()
        {
            try
            {
                double span, fy;

                // Invariant culture accepts only a dot as decimal separator, so "7,5" or an empty
                // box fails and falls to the else branch.
                bool isSpanValid = double.TryParse(txtSpan.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out span);
                bool isFyValid = double.TryParse(txtFy.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out fy);

                if (isSpanValid && isFyValid && cmbSupportCondition.SelectedItem != null)
                {
                    string support = cmbSupportCondition.SelectedItem.ToString();
                    double supportFactor = GetSupportFactor(support);

                    double fyModifier = (0.4 + fy / 700.0);

                    double minDepth = span * 1000 / supportFactor;

                    double finalDepth = minDepth * fyModifier;

                    lblResult.Text = $"Minimum Beam Depth = Ls/{supportFactor}\n" +
                                     $"Minimum Beam Depth = ({span}*1000/{supportFactor})\n" +
                                     $"Minimum Beam Depth = {minDepth:F2} mm\n" +
                                     $"\nAfter applying modifier (0.4 + fy/700) = {fyModifier:F3}\n" +
                                     $"Minimum Beam Depth = {finalDepth:F2} mm";


                    lblResultDepth.Text = $"{finalDepth:F2} mm";
                }
                else
                {
                    // Only lblResult is reset, so lblResultDepth keeps the last valid depth while
                    // the input is invalid.
                    lblResult.Text = "Please enter valid input values.";
                }
            }
            catch (Exception ex)
            {
                lblResult.Text = "Error: " + ex.Message;
            }
        }

        private double GetSupportFactor(string support)
        {
            switch (support)
            {
                case "Simply supported":
                    return 16;
                case "One end continuous":
                    return 18.5;
                case "Both ends continuous":
                    return 21;
                case "Cantilever":
                    return 8;
                default:
                    // Any other text lands here; CalculateMinimumDepth catches the throw and shows
                    // its message.
                    throw new Exception("Invalid support condition selected.");
            }
        }
    }
}
