/*
 * Builds its controls by hand and recomputes the mixture text whenever the volume text, the class
 * or the cement bag choice changes. UpdateResult parses the volume with the invariant culture, so
 * an empty box or a comma decimal shows an error line instead of results. Otherwise it passes the
 * volume, the class name and the 40 kg flag to frmSlabEstimate.Mixture and puts the returned text
 * straight into the result label.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valroria
{
    /// <summary>
    /// Concrete proportion (mixture): cement bags, sand and gravel for a typed volume, class and
    /// bag size, from the same factors as the slab estimate. Every input change recomputes.
    /// </summary>
    public class frmConcreteProportion : XtraForm
    {
        private TextBox txtVolume;
        private ComboBoxEdit cmbMixtureClass;
        private RadioButton rb40kg, rb50kg;
        private LabelControl lblResult;

        public frmConcreteProportion()
        {
            Text = "Concrete Proportion (Concrete Mixture)";
            Size = new Size(560, 360);
            Font regularFont = new Font("Tahoma", 11.25F);

            txtVolume = new TextBox { Location = new Point(265, 30), Width = 90, Text = "1.00", Font = regularFont };
            cmbMixtureClass = new ComboBoxEdit { Location = new Point(265, 68), Width = 90, Font = regularFont };
            cmbMixtureClass.Properties.Items.AddRange(new object[] { "AA", "A", "B", "C" });
            cmbMixtureClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            rb40kg = new RadioButton { Location = new Point(265, 106), Text = "40kg cement", Checked = true, AutoSize = true, Font = regularFont };
            rb50kg = new RadioButton { Location = new Point(265, 134), Text = "50kg cement", AutoSize = true, Font = regularFont };
            lblResult = new LabelControl { Location = new Point(30, 180), Font = regularFont };

            Controls.AddRange(new Control[]
            {
                new LabelControl { Text = "Volume of concrete, Vc (m³) =", Location = new Point(30, 33), Font = regularFont }, txtVolume,
                new LabelControl { Text = "Mixture Class :", Location = new Point(30, 71), Font = regularFont }, cmbMixtureClass,
                rb40kg, rb50kg, lblResult
            });

            txtVolume.TextChanged += (s, e) => UpdateResult();
            cmbMixtureClass.SelectedIndexChanged += (s, e) => UpdateResult();
            // Only the 40 kg button is watched. Both buttons sit in the same container and uncheck
            // each other, so choosing either one changes rb40kg.Checked and raises this event.
            rb40kg.CheckedChanged += (s, e) => UpdateResult();
            // Setting the class last moves the index away from −1 after all handlers are attached,
            // which fills the result label for the first time.
            cmbMixtureClass.SelectedItem = "A"; // default to Class A
        }

        private void UpdateResult()
        {
            if (!double.TryParse(txtVolume.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double volume))
            {
                lblResult.Text = "Invalid concrete volume.";
                return;
            }
            // The null-conditional passes null as the class name while no class is selected.
            lblResult.Text = frmSlabEstimate.Mixture(volume, cmbMixtureClass.SelectedItem?.ToString(), rb40kg.Checked);
        }
    }
}
