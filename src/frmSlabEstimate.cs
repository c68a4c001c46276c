/*
 * Estimates the concrete volume and the cement, sand and gravel for a rectangular element from
 * three typed sizes in metres, a mixture class and a bag size. InitEvents hooks every input so
 * that any edit reruns UpdateResult. UpdateResult parses the sizes, refreshes the size captions
 * shown over the picture, and appends the materials text built by the static Mixture method.
 * Mixture reads no form state. The protected constructor builds the full slab form first and then
 * only relabels it for another element.
 */
using System.Globalization;
using System.Text;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Generic;

namespace valroria
{
    public class frmSlabEstimate : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rb50kgSlab;
        private System.Windows.Forms.RadioButton rb40kgSlab;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMixtureClassSlab;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtLengthSlab;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.TextBox txtHeightSlab;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.TextBox txtWidthSlab;
        private DevExpress.XtraEditors.LabelControl lblResultSlab;
        private DevExpress.XtraEditors.LabelControl lblLengthSlab;
        private DevExpress.XtraEditors.LabelControl lblThicknessSlab;
        private DevExpress.XtraEditors.LabelControl lblWidthSlab;
        private System.ComponentModel.IContainer components = null;

        public frmSlabEstimate()
        {
            // InitEvents attaches handlers to the controls this call creates, so it must run
            // first.
            InitializeComponent();
            InitEvents();
            cmbMixtureClassSlab.SelectedItem = "A"; // default to Class A
        }

        /// <summary>The same estimate for another element: its title and the names of its sizes.</summary>
        protected frmSlabEstimate(string element, string lengthName) : this()
        {
            // this() has already built and wired the form, so only captions change. For example,
            // element "Beam" with lengthName "Length" gives "Width of beam, b =" and "Length of
            // beam, L =".
            Text = $"Concrete {element} Estimator";
            label1.Text = $"CONCRETE {element.ToUpperInvariant()} ESTIMATE";
            labelControl7.Text = $"Width of {element.ToLowerInvariant()}, b =";
            labelControl5.Text = $"Depth of {element.ToLowerInvariant()}, h =";
            labelControl1.Text = $"{lengthName} of {element.ToLowerInvariant()}, L =";
        }

        private void InitEvents()
        {
            txtWidthSlab.TextChanged += (s, e) => UpdateResult();
            txtHeightSlab.TextChanged += (s, e) => UpdateResult();
            txtLengthSlab.TextChanged += (s, e) => UpdateResult();
            cmbMixtureClassSlab.SelectedIndexChanged += (s, e) => UpdateResult();
            // Switching bag size fires CheckedChanged on both radio buttons, so UpdateResult runs
            // twice. Both runs give the same text because the result is rebuilt from the inputs
            // each time.
            rb40kgSlab.CheckedChanged += (s, e) => UpdateResult();
            rb50kgSlab.CheckedChanged += (s, e) => UpdateResult();
        }

        private void UpdateResult()
        {
            // One unparsable field stops the whole update, so the size labels and result keep
            // their last values. The decimal separator is a dot, as in the defaults, whatever the
            // system locale.
            if (!double.TryParse(txtWidthSlab.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double b) ||
                !double.TryParse(txtHeightSlab.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double t) ||
                !double.TryParse(txtLengthSlab.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out double L))
            {
                lblResultSlab.Text = "Invalid input dimensions.";
                return;
            }

            // With the designer defaults, 0.30 * 0.50 * 4.50 = 0.675 m³.
            double volume = b * t * L;

            // Update size labels
            lblWidthSlab.Text = $"b = {b:0.00} m";
            lblThicknessSlab.Text = $"t = {t:0.00} m";
            lblLengthSlab.Text = $"L = {L:0.00} m";


            // If nothing is selected this is null, and Mixture then finds no class.
            string mixClass = cmbMixtureClassSlab.SelectedItem?.ToString();

            lblResultSlab.Text =
      $"Volume of concrete, Vc = b * h * L\n" +
      $"Volume of concrete, Vc = {b:0.00}*{t:0.00}*{L:0.00} = {volume:0.000} m³\n" +
      Mixture(volume, mixClass, rb40kgSlab.Checked);
        }

        /// <summary>
        /// Cement bags, sand and gravel for a concrete volume, from the per-class factors of the
        /// cited table. The beam, column and proportion tools share it.
        /// </summary>
        internal static string Mixture(double volume, string mixClass, bool bags40kg)
        {
            // Default (in case nothing selected)
            double cementFactor = 0;
            // Sand and gravel use the same factors for every class and bag size. Only the cement
            // factor depends on them.
            double sandFactor = 0.5;
            double gravelFactor = 1;

            // A 50 kg bag holds more cement, so each class needs fewer bags per m³ than with 40 kg
            // bags.
            if (bags40kg)
            {
                // A null or unlisted class matches no case, so cementFactor stays 0 and the text
                // reports 0 bags. For example, class A with 40 kg bags and Vc = 0.675 gives 9 *
                // 0.675 = 6.075 bags, 0.3375 m³ of sand and 0.675 m³ of gravel.
                switch (mixClass)
                {
                    case "AA": cementFactor = 12; break;
                    case "A": cementFactor = 9; break;
                    case "B": cementFactor = 7.5; break;
                    case "C": cementFactor = 6; break;
                }
            }
            else
            {
                switch (mixClass)
                {
                    case "AA": cementFactor = 9.5; break;
                    case "A": cementFactor = 7; break;
                    case "B": cementFactor = 6; break;
                    case "C": cementFactor = 5; break;
                }
            }
            double cementVol = cementFactor * volume;
            double sandVol = sandFactor * volume;
            double gravelVol = gravelFactor * volume;

            string cementType = bags40kg ? "40kg" : "50kg";

            // The factors are printed without a fixed format, so 7.5 shows as 7.5 and 9 shows as
            // 9. The volumes always show three decimals.
            return
      $"Cement: {cementFactor}*Vc = {cementFactor}*({volume:0.000}) = {cementVol:0.000} bags ({cementType})\n" +
      $"Sand: {sandFactor}*Vc = {sandFactor}*({volume:0.000}) = {sandVol:0.000} m³\n" +
      $"Gravel: {gravelFactor}*Vc = {gravelFactor}*({volume:0.000}) = {gravelVol:0.000} m³";
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text-box defaults 0.30, 0.50 and 4.50 match the initial size captions, so the form
        /// is consistent before any edit. The picture is added to Controls last, which places it
        /// behind the size captions that overlap it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlabEstimate));
            label2 = new System.Windows.Forms.Label();
            rb50kgSlab = new System.Windows.Forms.RadioButton();
            rb40kgSlab = new System.Windows.Forms.RadioButton();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtLengthSlab = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            txtHeightSlab = new System.Windows.Forms.TextBox();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            txtWidthSlab = new System.Windows.Forms.TextBox();
            lblResultSlab = new DevExpress.XtraEditors.LabelControl();
            lblLengthSlab = new DevExpress.XtraEditors.LabelControl();
            lblThicknessSlab = new DevExpress.XtraEditors.LabelControl();
            lblWidthSlab = new DevExpress.XtraEditors.LabelControl();
            cmbMixtureClassSlab = new DevExpress.XtraEditors.ComboBoxEdit();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(cmbMixtureClassSlab.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(241, 128);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(238, 38);
            label2.TabIndex = 37;
            label2.Text = "Simplified Construction Estimate\r\nM.B. Fajardo, Jr.";
            // 
            // rb50kgSlab
            // 
            rb50kgSlab.AutoSize = true;
            rb50kgSlab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rb50kgSlab.Location = new System.Drawing.Point(385, 387);
            rb50kgSlab.Name = "rb50kgSlab";
            rb50kgSlab.Size = new System.Drawing.Size(111, 22);
            rb50kgSlab.TabIndex = 36;
            rb50kgSlab.Text = "50kg cement";
            rb50kgSlab.UseVisualStyleBackColor = true;
            // 
            // rb40kgSlab
            // 
            rb40kgSlab.AutoSize = true;
            rb40kgSlab.Checked = true;
            rb40kgSlab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rb40kgSlab.Location = new System.Drawing.Point(385, 359);
            rb40kgSlab.Name = "rb40kgSlab";
            rb40kgSlab.Size = new System.Drawing.Size(111, 22);
            rb40kgSlab.TabIndex = 35;
            rb40kgSlab.TabStop = true;
            rb40kgSlab.Text = "40kg cement";
            rb40kgSlab.UseVisualStyleBackColor = true;
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl3.Appearance.Options.UseFont = true;
            labelControl3.Location = new System.Drawing.Point(283, 319);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(96, 18);
            labelControl3.TabIndex = 34;
            labelControl3.Text = "Mixture Class :";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl2.Appearance.Options.UseFont = true;
            labelControl2.Location = new System.Drawing.Point(466, 283);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(13, 18);
            labelControl2.TabIndex = 32;
            labelControl2.Text = "m";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(242, 283);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(137, 18);
            labelControl1.TabIndex = 31;
            labelControl1.Text = "Length of beam, L =";
            // 
            // txtLengthSlab
            // 
            txtLengthSlab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtLengthSlab.Location = new System.Drawing.Point(385, 280);
            txtLengthSlab.Name = "txtLengthSlab";
            txtLengthSlab.Size = new System.Drawing.Size(75, 26);
            txtLengthSlab.TabIndex = 30;
            txtLengthSlab.Text = "4.50";
            txtLengthSlab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 27.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label1.Location = new System.Drawing.Point(234, 71);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(530, 45);
            label1.TabIndex = 29;
            label1.Text = "CONCRETE SLAB ESTIMATE";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(466, 251);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(13, 18);
            labelControl4.TabIndex = 41;
            labelControl4.Text = "m";
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(236, 251);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(143, 18);
            labelControl5.TabIndex = 40;
            labelControl5.Text = "Thickness of slab, t =";
            // 
            // txtHeightSlab
            // 
            txtHeightSlab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtHeightSlab.Location = new System.Drawing.Point(385, 248);
            txtHeightSlab.Name = "txtHeightSlab";
            txtHeightSlab.Size = new System.Drawing.Size(75, 26);
            txtHeightSlab.TabIndex = 39;
            txtHeightSlab.Text = "0.50";
            txtHeightSlab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(466, 222);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(13, 18);
            labelControl6.TabIndex = 44;
            labelControl6.Text = "m";
            // 
            // labelControl7
            // 
            labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl7.Appearance.Options.UseFont = true;
            labelControl7.Location = new System.Drawing.Point(260, 222);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(119, 18);
            labelControl7.TabIndex = 43;
            labelControl7.Text = "Width of slab, b =";
            // 
            // txtWidthSlab
            // 
            txtWidthSlab.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtWidthSlab.Location = new System.Drawing.Point(385, 219);
            txtWidthSlab.Name = "txtWidthSlab";
            txtWidthSlab.Size = new System.Drawing.Size(75, 26);
            txtWidthSlab.TabIndex = 42;
            txtWidthSlab.Text = "0.30";
            txtWidthSlab.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblResultSlab
            // 
            lblResultSlab.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblResultSlab.Appearance.Options.UseFont = true;
            lblResultSlab.Location = new System.Drawing.Point(294, 433);
            lblResultSlab.Name = "lblResultSlab";
            lblResultSlab.Size = new System.Drawing.Size(360, 90);
            lblResultSlab.TabIndex = 45;
            lblResultSlab.Text = resources.GetString("lblResultSlab.Text");
            // 
            // lblLengthSlab
            // 
            lblLengthSlab.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblLengthSlab.Appearance.Options.UseFont = true;
            lblLengthSlab.Location = new System.Drawing.Point(830, 266);
            lblLengthSlab.Name = "lblLengthSlab";
            lblLengthSlab.Size = new System.Drawing.Size(113, 25);
            lblLengthSlab.TabIndex = 46;
            lblLengthSlab.Text = "L = 4.50 m";
            // 
            // lblThicknessSlab
            // 
            lblThicknessSlab.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblThicknessSlab.Appearance.Options.UseFont = true;
            lblThicknessSlab.Location = new System.Drawing.Point(650, 355);
            lblThicknessSlab.Name = "lblThicknessSlab";
            lblThicknessSlab.Size = new System.Drawing.Size(110, 25);
            lblThicknessSlab.TabIndex = 47;
            lblThicknessSlab.Text = "t = 0.50 m";
            // 
            // lblWidthSlab
            // 
            lblWidthSlab.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblWidthSlab.Appearance.Options.UseFont = true;
            lblWidthSlab.Location = new System.Drawing.Point(1251, 228);
            lblWidthSlab.Name = "lblWidthSlab";
            lblWidthSlab.Size = new System.Drawing.Size(114, 25);
            lblWidthSlab.TabIndex = 48;
            lblWidthSlab.Text = "b = 0.30 m";
            // 
            // cmbMixtureClassSlab
            // 
            cmbMixtureClassSlab.EditValue = "A";
            cmbMixtureClassSlab.Location = new System.Drawing.Point(385, 312);
            cmbMixtureClassSlab.Name = "cmbMixtureClassSlab";
            cmbMixtureClassSlab.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cmbMixtureClassSlab.Properties.Appearance.Options.UseFont = true;
            cmbMixtureClassSlab.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cmbMixtureClassSlab.Properties.Items.AddRange(new object[] { "AA", "A", "B", "C" });
            cmbMixtureClassSlab.Size = new System.Drawing.Size(75, 32);
            cmbMixtureClassSlab.TabIndex = 33;
            // 
            // pictureBox3
            // 
            pictureBox3.Image = (System.Drawing.Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new System.Drawing.Point(703, 59);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(761, 686);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 38;
            pictureBox3.TabStop = false;
            // 
            // frmSlabEstimate
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1495, 706);
            Controls.Add(lblWidthSlab);
            Controls.Add(lblThicknessSlab);
            Controls.Add(lblLengthSlab);
            Controls.Add(lblResultSlab);
            Controls.Add(labelControl6);
            Controls.Add(labelControl7);
            Controls.Add(txtWidthSlab);
            Controls.Add(labelControl4);
            Controls.Add(labelControl5);
            Controls.Add(txtHeightSlab);
            Controls.Add(label2);
            Controls.Add(rb50kgSlab);
            Controls.Add(rb40kgSlab);
            Controls.Add(labelControl3);
            Controls.Add(cmbMixtureClassSlab);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(txtLengthSlab);
            Controls.Add(label1);
            Controls.Add(pictureBox3);
            Name = "frmSlabEstimate";
            Text = "Concrete Slab Estimator";
            ((System.ComponentModel.ISupportInitialize)(cmbMixtureClassSlab.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

}
