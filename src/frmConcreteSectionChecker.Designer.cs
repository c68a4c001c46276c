namespace valroria
{
    partial class frmConcreteSectionChecker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmConcreteSectionChecker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 412);
            this.Name = "frmConcreteSectionChecker";
            this.Text = "frmConcreteSectionChecker";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelLeft;
        private DevExpress.XtraEditors.PanelControl panelRight;
        private DevExpress.XtraEditors.PanelControl panelSection;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.SimpleButton btnDefaults;
        private DevExpress.XtraEditors.SimpleButton btnDrawSection;
        private DevExpress.XtraEditors.TextEdit tbWidth;
        private DevExpress.XtraEditors.TextEdit tbHeight;
        private DevExpress.XtraEditors.TextEdit tbConcreteCover;
        private DevExpress.XtraEditors.ComboBoxEdit cbTopBars;
        private DevExpress.XtraEditors.ComboBoxEdit cbBottomBars;
        private DevExpress.XtraEditors.ComboBoxEdit cbSideBars;
        private DevExpress.XtraEditors.ComboBoxEdit cbShearBarsY;
        private DevExpress.XtraEditors.ComboBoxEdit cbShearBarsX;
        private DevExpress.XtraEditors.TextEdit tbQtyTopBars1;
        private DevExpress.XtraEditors.TextEdit tbQtyTopBars2;
        private DevExpress.XtraEditors.TextEdit tbQtyTopBars3;
        private DevExpress.XtraEditors.TextEdit tbQtyBotBars1;
        private DevExpress.XtraEditors.TextEdit tbQtyBotBars2;
        private DevExpress.XtraEditors.TextEdit tbQtyBotBars3;
        private DevExpress.XtraEditors.TextEdit tbQtySideBars;
        private DevExpress.XtraEditors.TextEdit tbQtyShearBarsY;
        private DevExpress.XtraEditors.TextEdit tbQtyShearBarsX;
    }
}
