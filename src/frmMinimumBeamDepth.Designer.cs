namespace valroria
{
    partial class frmMinimumBeamDepth
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMinimumBeamDepth));
            this.label1 = new System.Windows.Forms.Label();
            this.lblResultDepth = new DevExpress.XtraEditors.LabelControl();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFy = new System.Windows.Forms.TextBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSpan = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.cmbSupportCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupportCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(118, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(937, 33);
            this.label1.TabIndex = 3;
            this.label1.Text = "Minimum depth of nonprestressed beams, Table 9.3.1.1, ACI 318-19";
            // 
            // lblResultDepth
            // 
            this.lblResultDepth.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultDepth.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblResultDepth.Appearance.Options.UseFont = true;
            this.lblResultDepth.Appearance.Options.UseForeColor = true;
            this.lblResultDepth.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblResultDepth.Location = new System.Drawing.Point(1030, 494);
            this.lblResultDepth.Name = "lblResultDepth";
            this.lblResultDepth.Size = new System.Drawing.Size(104, 18);
            this.lblResultDepth.TabIndex = 28;
            this.lblResultDepth.Text = "h = 1,300 mm";
            // 
            // lblResult
            // 
            this.lblResult.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblResult.Appearance.Options.UseFont = true;
            this.lblResult.Location = new System.Drawing.Point(838, 259);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(305, 108);
            this.lblResult.TabIndex = 26;
            this.lblResult.Text = "Minimum Beam Depth = Ls/16\r\nMinimum Beam Depth = (7.5*1000/16)\r\nMinimum Beam Dept" +
    "h = 468.75 mm\r\n\r\nAfter applying modifier (0.4 + fy/700) = 1.000\r\nMinimum Beam De" +
    "pth = 468.75 mm";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(959, 216);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(164, 18);
            this.labelControl3.TabIndex = 22;
            this.labelControl3.Text = "MPa, rebar yield strength";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(840, 216);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(29, 18);
            this.labelControl4.TabIndex = 21;
            this.labelControl4.Text = "fy =";
            // 
            // txtFy
            // 
            this.txtFy.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtFy.Location = new System.Drawing.Point(878, 213);
            this.txtFy.Name = "txtFy";
            this.txtFy.Size = new System.Drawing.Size(75, 26);
            this.txtFy.TabIndex = 20;
            this.txtFy.Text = "420";
            this.txtFy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(959, 184);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(140, 18);
            this.labelControl2.TabIndex = 19;
            this.labelControl2.Text = "m, span of the beam";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(838, 184);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 18);
            this.labelControl1.TabIndex = 18;
            this.labelControl1.Text = "Ls =";
            // 
            // txtSpan
            // 
            this.txtSpan.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.txtSpan.Location = new System.Drawing.Point(878, 181);
            this.txtSpan.Name = "txtSpan";
            this.txtSpan.Size = new System.Drawing.Size(75, 26);
            this.txtSpan.TabIndex = 17;
            this.txtSpan.Text = "7.5";
            this.txtSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(838, 389);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(226, 221);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 27;
            this.pictureBox3.TabStop = false;
            // 
            // cmbSupportCondition
            // 
            this.cmbSupportCondition.EditValue = "Simply supported";
            this.cmbSupportCondition.Location = new System.Drawing.Point(878, 143);
            this.cmbSupportCondition.Name = "cmbSupportCondition";
            this.cmbSupportCondition.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.cmbSupportCondition.Properties.Appearance.Options.UseFont = true;
            this.cmbSupportCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSupportCondition.Properties.Items.AddRange(new object[] {
            "Simply supported",
            "One end continuous",
            "Both ends continuous",
            "Cantilever"});
            this.cmbSupportCondition.Size = new System.Drawing.Size(226, 32);
            this.cmbSupportCondition.TabIndex = 29;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(739, 150);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(129, 18);
            this.labelControl5.TabIndex = 30;
            this.labelControl5.Text = "Support Condition =";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(123, 150);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(578, 415);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 31;
            this.pictureBox1.TabStop = false;
            // 
            // frmMinimumBeamDepth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1463, 688);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.cmbSupportCondition);
            this.Controls.Add(this.lblResultDepth);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblResult);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtFy);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtSpan);
            this.Controls.Add(this.label1);
            this.Name = "frmMinimumBeamDepth";
            this.Text = "Minimum Depth of Non-Prestressed Beams";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupportCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl lblResultDepth;
        private System.Windows.Forms.PictureBox pictureBox3;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.TextBox txtFy;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.TextBox txtSpan;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSupportCondition;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
