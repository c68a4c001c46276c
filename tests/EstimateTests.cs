/*
 * Checks the concrete estimators for beams, columns and a free volume. Each test sets sizes,
 * mixture class and bag size, then reads the material lines from a result label. The beam and
 * column forms use the same slab-suffixed field names (txtWidthSlab, cmbMixtureClassSlab,
 * lblResultSlab), which is why one SetSizes serves both. Each result is read only after the last
 * input change, so the label must already reflect every input.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace valroria.Tests
{
    public class EstimateTests
    {
        /// <summary>
        /// Sets width, height and length as text, in that order; the results show the forms read
        /// them in metres.
        /// </summary>
        private static void SetSizes(Form form, string b, string h, string length)
        {
            Ui.Field<TextBox>(form, "txtWidthSlab").Text = b;
            Ui.Field<TextBox>(form, "txtHeightSlab").Text = h;
            Ui.Field<TextBox>(form, "txtLengthSlab").Text = length;
        }

        [Fact]
        public void BeamEstimateUsesBeamSizes()
        {
            Ui.Run(() =>
            {
                using (var form = new frmConcreteBeam())
                {
                    form.Show();
                    Assert.Equal("Concrete Beam Estimator", form.Text);
                    // 0.25 × 0.40 × 5 = 0.500 m³; class B at 7.5 bags of 40 kg per m³ gives 3.750
                    // bags.
                    SetSizes(form, "0.25", "0.40", "5");
                    Ui.Field<ComboBoxEdit>(form, "cmbMixtureClassSlab").SelectedItem = "B";
                    string result = Ui.Field<LabelControl>(form, "lblResultSlab").Text;
                    Assert.Contains("Vc = 0.25*0.40*5.00 = 0.500 m³", result);
                    Assert.Contains("Cement: 7.5*Vc = 7.5*(0.500) = 3.750 bags (40kg)", result);
                }
            });
        }

        [Fact]
        public void ColumnEstimateUsesColumnSizes()
        {
            Ui.Run(() =>
            {
                using (var form = new frmColumnEstimate())
                {
                    form.Show();
                    Assert.Equal("Concrete Column Estimator", form.Text);
                    // 0.40 × 0.40 × 3 = 0.480 m³; class C with 50 kg bags gives 5 × 0.480 = 2.400
                    // bags, and gravel is 1 m³ per m³.
                    SetSizes(form, "0.40", "0.40", "3");
                    Ui.Field<ComboBoxEdit>(form, "cmbMixtureClassSlab").SelectedItem = "C";
                    Ui.Field<RadioButton>(form, "rb50kgSlab").Checked = true;
                    string result = Ui.Field<LabelControl>(form, "lblResultSlab").Text;
                    Assert.Contains("Vc = 0.40*0.40*3.00 = 0.480 m³", result);
                    Assert.Contains("Cement: 5*Vc = 5*(0.480) = 2.400 bags (50kg)", result);
                    Assert.Contains("Gravel: 1*Vc = 1*(0.480) = 0.480 m³", result);
                }
            });
        }

        [Fact]
        public void ProportionRecomputesAndRejectsUnreadableVolume()
        {
            Ui.Run(() =>
            {
                using (var form = new frmConcreteProportion())
                {
                    form.Show();
                    var volume = Ui.Field<TextBox>(form, "txtVolume");
                    var result = Ui.Field<LabelControl>(form, "lblResult");
                    // 4 m³ of class AA in 50 kg bags gives 9.5 × 4 = 38 bags, 0.5 × 4 = 2 m³ of
                    // sand and 4 m³ of gravel. The expected lines are joined by a bare \n, not
                    // \r\n.
                    volume.Text = "4";
                    Ui.Field<ComboBoxEdit>(form, "cmbMixtureClass").SelectedItem = "AA";
                    Ui.Field<RadioButton>(form, "rb50kg").Checked = true;
                    Assert.Equal("Cement: 9.5*Vc = 9.5*(4.000) = 38.000 bags (50kg)\n" +
                                 "Sand: 0.5*Vc = 0.5*(4.000) = 2.000 m³\n" +
                                 "Gravel: 1*Vc = 1*(4.000) = 4.000 m³", result.Text);

                    // An empty volume replaces all three lines with a single error.
                    volume.Text = "";
                    Assert.Equal("Invalid concrete volume.", result.Text);
                }
            });
        }
    }
}
