using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace valroria
{
    partial class frmCreateLCEnvelope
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
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.btnImportFromETABS = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMoveToListBox2 = new System.Windows.Forms.Button();
            this.btnMoveToListBox1 = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.txtLoadCombinationName = new System.Windows.Forms.TextBox();
            this.btnExportToETABS = new System.Windows.Forms.Button();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listBox2
            // 
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Location = new System.Drawing.Point(364, 96);
            this.listBox2.Name = "listBox2";
            this.listBox2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox2.Size = new System.Drawing.Size(226, 238);
            this.listBox2.TabIndex = 23;
            // 
            // listBox1
            // 
            this.listBox1.Location = new System.Drawing.Point(54, 96);
            this.listBox1.Name = "listBox1";
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(226, 238);
            this.listBox1.TabIndex = 25;
            // 
            // btnImportFromETABS
            // 
            this.btnImportFromETABS.Location = new System.Drawing.Point(54, 67);
            this.btnImportFromETABS.Name = "btnImportFromETABS";
            this.btnImportFromETABS.Size = new System.Drawing.Size(226, 23);
            this.btnImportFromETABS.TabIndex = 27;
            this.btnImportFromETABS.Text = "Import Load Combinations from ETABS";
            this.btnImportFromETABS.UseVisualStyleBackColor = true;
            this.btnImportFromETABS.Click += new System.EventHandler(this.btnImportFromETABS_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(85, 368);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "Envelope\'s Name:";
            // 
            // btnMoveToListBox2
            // 
            this.btnMoveToListBox2.Location = new System.Drawing.Point(297, 171);
            this.btnMoveToListBox2.Name = "btnMoveToListBox2";
            this.btnMoveToListBox2.Size = new System.Drawing.Size(48, 23);
            this.btnMoveToListBox2.TabIndex = 29;
            this.btnMoveToListBox2.Text = ">>";
            this.btnMoveToListBox2.UseVisualStyleBackColor = true;
            this.btnMoveToListBox2.Click += new System.EventHandler(this.btnMoveToListBox2_Click);
            // 
            // btnMoveToListBox1
            // 
            this.btnMoveToListBox1.Location = new System.Drawing.Point(297, 200);
            this.btnMoveToListBox1.Name = "btnMoveToListBox1";
            this.btnMoveToListBox1.Size = new System.Drawing.Size(48, 23);
            this.btnMoveToListBox1.TabIndex = 29;
            this.btnMoveToListBox1.Text = "<<";
            this.btnMoveToListBox1.UseVisualStyleBackColor = true;
            this.btnMoveToListBox1.Click += new System.EventHandler(this.btnMoveToListBox1_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(297, 229);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(48, 23);
            this.btnClear.TabIndex = 30;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // txtLoadCombinationName
            // 
            this.txtLoadCombinationName.Location = new System.Drawing.Point(183, 365);
            this.txtLoadCombinationName.Name = "txtLoadCombinationName";
            this.txtLoadCombinationName.Size = new System.Drawing.Size(280, 21);
            this.txtLoadCombinationName.TabIndex = 31;
            this.txtLoadCombinationName.Text = "Customize Envelope\'s Name";
            this.txtLoadCombinationName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnExportToETABS
            // 
            this.btnExportToETABS.Location = new System.Drawing.Point(487, 365);
            this.btnExportToETABS.Name = "btnExportToETABS";
            this.btnExportToETABS.Size = new System.Drawing.Size(103, 23);
            this.btnExportToETABS.TabIndex = 32;
            this.btnExportToETABS.Text = "Export to ETABS";
            this.btnExportToETABS.UseVisualStyleBackColor = true;
            this.btnExportToETABS.Click += new System.EventHandler(this.btnExportToETABS_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnImportFromETABS);
            this.groupControl1.Controls.Add(this.btnExportToETABS);
            this.groupControl1.Controls.Add(this.listBox1);
            this.groupControl1.Controls.Add(this.txtLoadCombinationName);
            this.groupControl1.Controls.Add(this.listBox2);
            this.groupControl1.Controls.Add(this.btnClear);
            this.groupControl1.Controls.Add(this.label1);
            this.groupControl1.Controls.Add(this.btnMoveToListBox1);
            this.groupControl1.Controls.Add(this.btnMoveToListBox2);
            this.groupControl1.Location = new System.Drawing.Point(124, 61);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(675, 458);
            this.groupControl1.TabIndex = 33;
            this.groupControl1.Text = "ETABS Tools";
            // 
            // frmCreateLCEnvelope
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 618);
            this.Controls.Add(this.groupControl1);
            this.MaximizeBox = false;
            this.Name = "frmCreateLCEnvelope";
            this.Text = "ETABS Load Combination\'s Envelope Creator";
            this.Load += new System.EventHandler(this.EnvelopeLoadCombination_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private ListBox listBox2;
        private ListBox listBox1;
        private Button btnImportFromETABS;
        private Label label1;
        private Button btnMoveToListBox2;
        private Button btnMoveToListBox1;
        private Button btnClear;
        private TextBox txtLoadCombinationName;
        private Button btnExportToETABS;
        private GroupControl groupControl1;
    }
}
