/*
 * Computes seismic base shear from a chosen zone, a structural system type and eight numeric text
 * inputs, then shows and prints a step-by-step breakdown. The constructor fills in default values,
 * and the Load handler attaches change handlers before running the first calculation. After that,
 * every text edit or radio switch reruns PerformCalculation. It returns silently on blank,
 * unparsable or unselected input; otherwise it writes the breakdown to lblResult and printText.
 * The print button previews printDocument, whose PrintPage handler draws printText line by line on
 * one page.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ETABSv1;


namespace valroria
{
    public class frmBaseShearCalculator : DevExpress.XtraEditors.XtraForm
    {
        System.Drawing.Printing.PrintDocument printDocument;
        /// <summary>
        /// Holds the last breakdown that finished; if a later input fails to parse, it keeps the
        /// previous result, so a printout can differ from what the fields now show.
        /// </summary>
        string printText;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtWt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtHn;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtCv;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtNv;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNa;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtR;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtI;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton cbSST3;
        private System.Windows.Forms.RadioButton cbSST2;
        private System.Windows.Forms.RadioButton cbSST1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rb4;
        private System.Windows.Forms.RadioButton rb3;
        private System.Windows.Forms.RadioButton rb2b;
        private System.Windows.Forms.RadioButton rb2a;
        private System.Windows.Forms.RadioButton rb1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblResult;
        private System.Windows.Forms.ToolStripButton tsPrint;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The defaults set here overwrite the designer texts, for example txtWt "3000" becomes
        /// "30000". No change handlers exist yet, so these assignments do not start a calculation.
        /// </summary>
        public frmBaseShearCalculator()
        {
            InitializeComponent();
            printDocument = new System.Drawing.Printing.PrintDocument();
            printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintDocument_PrintPage);
            this.Load += new EventHandler(BaseShearCalculator_Load);
            // Default selections
            rb4.Checked = true;  // Zone 4
            cbSST2.Checked = true;  // Concrete MRF
            // Pre-filled default values
            txtI.Text = "1.0";
            txtR.Text = "8.5";
            txtNa.Text = "1.0";
            txtNv.Text = "1.0";
            txtCv.Text = "0.64";
            txtCa.Text = "0.44";
            txtHn.Text = "10.0";
            txtWt.Text = "30000";
        }
        /// <summary>
        /// Handles the Load event of the BaseShearCalculator.
        /// </summary>
        private void BaseShearCalculator_Load(object sender, EventArgs e)
        {
            // Handlers must be attached before the first calculation so that later edits
            // recompute; attaching them only at Load keeps the constructor's default assignments
            // from running the calculation repeatedly.
            HookAutoCalculation(); // Attach event handlers for real-time updates
            PerformCalculation();  // Initial calculation on load
        }

        /// <summary>
        /// Hooks up all input fields and radio buttons to auto-calculation triggers.
        /// </summary>
        private void HookAutoCalculation()
        {
            // Attach event to all textboxes for real-time calculation
            txtI.TextChanged += InputChanged;
            txtR.TextChanged += InputChanged;
            txtNa.TextChanged += InputChanged;
            txtNv.TextChanged += InputChanged;
            txtCv.TextChanged += InputChanged;
            txtCa.TextChanged += InputChanged;
            txtHn.TextChanged += InputChanged;
            txtWt.TextChanged += InputChanged;

            // Attach event to radio buttons for instant updates
            rb1.CheckedChanged += InputChanged;
            rb2a.CheckedChanged += InputChanged;
            rb2b.CheckedChanged += InputChanged;
            rb3.CheckedChanged += InputChanged;
            rb4.CheckedChanged += InputChanged;

            cbSST1.CheckedChanged += InputChanged;
            cbSST2.CheckedChanged += InputChanged;
            cbSST3.CheckedChanged += InputChanged;
        }

        /// <summary>
        /// Event handler triggered when any input field or radio button changes.
        /// </summary>
        private void InputChanged(object sender, EventArgs e)
        {
            PerformCalculation();
        }

        /// <summary>
        /// Performs the base shear calculation in real-time and updates the UI.
        /// </summary>
        private void PerformCalculation()
        {
            // Ensure all text fields are filled before calculation
            if (string.IsNullOrWhiteSpace(txtI.Text) || string.IsNullOrWhiteSpace(txtR.Text) ||
                string.IsNullOrWhiteSpace(txtNa.Text) || string.IsNullOrWhiteSpace(txtNv.Text) ||
                string.IsNullOrWhiteSpace(txtCv.Text) || string.IsNullOrWhiteSpace(txtCa.Text) ||
                string.IsNullOrWhiteSpace(txtHn.Text) || string.IsNullOrWhiteSpace(txtWt.Text))
            {
                return; // Exit if any field is empty
            }

            // Determine Z (Zone Factor) based on selected seismic zone
            double Z;
            // The first checked button in this order wins; the Zone 4 default gives Z = 0.40.
            if (rb1.Checked) Z = 0.075;
            else if (rb2a.Checked) Z = 0.15;
            else if (rb2b.Checked) Z = 0.20;
            else if (rb3.Checked) Z = 0.30;
            else if (rb4.Checked) Z = 0.40;
            else return; // No valid selection

            // Extract numeric values from input fields
            double I, R, Na, Nv, Cv, Ca, Hn, Wt;
            // The invariant culture reads the dot of the defaults as the decimal point on every
            // system locale.
            if (!double.TryParse(txtI.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out I) ||
                !double.TryParse(txtR.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out R) ||
                !double.TryParse(txtNa.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Na) ||
                !double.TryParse(txtNv.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Nv) ||
                !double.TryParse(txtCv.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Cv) ||
                !double.TryParse(txtCa.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Ca) ||
                !double.TryParse(txtHn.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Hn) ||
                !double.TryParse(txtWt.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out Wt))
            {
                // NumberStyles.Float allows no thousands separator, so "30,000" or "1,5" fails and
                // the previous output stays on screen.
                return; // Exit while any field is not a number
            }

            // Determine period coefficient based on structural system type (SST)
            double Ct;
            // Returning when nothing is checked leaves the previous output unchanged, the same as
            // the other early exits.
            if (cbSST1.Checked) Ct = 0.0853;  // Steel MRF
            else if (cbSST2.Checked) Ct = 0.0731;  // Concrete MRF
            else if (cbSST3.Checked) Ct = 0.0488;  // Other Buildings
            else return; // No valid selection

            // Calculate Period (T) in seconds
            double T = Ct * Math.Pow(Hn, 0.75);

            // Base shear calculation (V) as per UBC 1997 Eq. (30-4)
            double Vbase = (Cv * I * Wt) / (R * T);

            // Calculate upper and lower bounds as per UBC 1997 formulas
            double Vmax = 2.5 * Ca * I * Wt / R;
            // With the defaults, 0.11·0.44·1·30000 = 1452.
            double Vmin1 = 0.11 * Ca * I * Wt;
            // With Zone 4 and the defaults, 0.8·0.40·1·1·30000 / 8.5 ≈ 1129.4, which is below
            // Vmin1.
            double Vmin2 = 0.8 * Z * Nv * I * Wt / R;

            // Determine final base shear (Vt) as per code
            double Vt = Math.Min(Math.Max(Vbase, Math.Max(Vmin1, Vmin2)), Vmax);

            // Check if top story shear (Ft) is needed
            double Ft;
            string ftMessage;
            // The comparison is strict, so T exactly 0.7 gives Ft = 0. With Ct = 0.0731, T passes
            // 0.7 only when Hn is above about 20.3.
            if (T > 0.7)
            {
                Ft = 0.07 * T * Vt;
                ftMessage = "Since T > 0.7, Ft is calculated as Ft = 0.07 * T * Vt.";
            }
            else
            {
                Ft = 0;
                ftMessage = "Since T <= 0.7, no top story shear is applied, and Ft = 0.";
            }

            // Construct the detailed breakdown for user visualization
            string resultText =
                "Calculation Breakdown:\n" +
                $"T = {Ct:F4} * {Hn:F2}^0.75 = T = {T:F3} sec\n" +
                $"V = ({Cv:F2} * {I:F2} * {Wt:F2}) / ({R:F2} * {T:F3}) = V = {Vbase:F2} kN\n" +
                $"Vmax = 2.5 * {Ca:F2} * {I:F2} * {Wt:F2} / {R:F2} = Vmax = {Vmax:F2} kN\n" +
                $"Vmin1 = 0.11 * {Ca:F2} * {I:F2} * {Wt:F2} = {Vmin1:F2} kN\n" +
                $"Vmin2 = (0.8 * {Z:F2} * {Nv:F2} * {I:F2} * {Wt:F2}) / {R:F2} = {Vmin2:F2} kN\n" +
                $"Vt = min(max(V, max(Vmin1, Vmin2)), Vmax) = {Vt:F2} kN\n" +
                $"Ft = 0.07 * {T:F3} * {Vt:F2} = {Ft:F2} kN\n" +
                ftMessage; // Additional message about Ft

            // Update UI elements
            lblResult.Text = resultText;
            // The Ft formula line is always included, even when Ft is 0, and the message follows
            // it. The F formats use the current culture, so the shown decimal separator can differ
            // from the dot that parsing requires. The '\n' separators are what
            // PrintDocument_PrintPage splits on.
            printText = resultText; // Store for printing
        }

        /// <summary>
        /// A new preview dialog is built on each click; rendering the preview raises PrintPage on
        /// the shared printDocument, which reads printText as it stands at that moment.
        /// </summary>
        private void tsPrint_Click(object sender, EventArgs e)
        {
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            printPreviewDialog.Document = printDocument;
            printPreviewDialog.ShowDialog();
        }
        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Text is drawn at a fixed 50-unit left and top margin, and each line moves down by
            // the font height plus 5.
            System.Drawing.Font font = new System.Drawing.Font("Segoe UI", 10);
            float margin = 50;
            float yPos = margin;
            float lineHeight = font.GetHeight(e.Graphics) + 5;  // Adjust spacing if needed

            // Splitting on '\n' matches how PerformCalculation joins the breakdown, so each
            // formula gets its own line.
            string[] lines = printText.Split(new[] { '\n' }, StringSplitOptions.None);

            foreach (var line in lines)
            {
                e.Graphics.DrawString(line, font, System.Drawing.Brushes.Black, margin, yPos);
                yPos += lineHeight;  // Move down for the next line
            }

            // The whole breakdown is drawn on one page, so no further PrintPage call follows.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless designer code assigns it; the base call disposes the
            // child controls either way.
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
            groupBox4 = new System.Windows.Forms.GroupBox();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            txtWt = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtHn = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtCa = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtCv = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtNv = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtNa = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            txtR = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtI = new System.Windows.Forms.TextBox();
            label1 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            cbSST3 = new System.Windows.Forms.RadioButton();
            cbSST2 = new System.Windows.Forms.RadioButton();
            cbSST1 = new System.Windows.Forms.RadioButton();
            groupBox1 = new System.Windows.Forms.GroupBox();
            rb4 = new System.Windows.Forms.RadioButton();
            rb3 = new System.Windows.Forms.RadioButton();
            rb2b = new System.Windows.Forms.RadioButton();
            rb2a = new System.Windows.Forms.RadioButton();
            rb1 = new System.Windows.Forms.RadioButton();
            label15 = new System.Windows.Forms.Label();
            lblResult = new System.Windows.Forms.Label();
            tsPrint = new System.Windows.Forms.ToolStripButton("Print", null, tsPrint_Click, "tsPrint");
            groupBox4.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(label10);
            groupBox4.Controls.Add(label9);
            groupBox4.Controls.Add(txtWt);
            groupBox4.Controls.Add(label8);
            groupBox4.Controls.Add(txtHn);
            groupBox4.Controls.Add(label7);
            groupBox4.Controls.Add(txtCa);
            groupBox4.Controls.Add(label6);
            groupBox4.Controls.Add(txtCv);
            groupBox4.Controls.Add(label5);
            groupBox4.Controls.Add(txtNv);
            groupBox4.Controls.Add(label4);
            groupBox4.Controls.Add(txtNa);
            groupBox4.Controls.Add(label3);
            groupBox4.Controls.Add(txtR);
            groupBox4.Controls.Add(label2);
            groupBox4.Controls.Add(txtI);
            groupBox4.Controls.Add(label1);
            groupBox4.Controls.Add(groupBox2);
            groupBox4.Controls.Add(groupBox1);
            groupBox4.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox4.Location = new System.Drawing.Point(131, 99);
            groupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox4.Size = new System.Drawing.Size(434, 510);
            groupBox4.TabIndex = 39;
            groupBox4.TabStop = false;
            groupBox4.Text = "Input data";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label10.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label10.Location = new System.Drawing.Point(360, 459);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(24, 20);
            label10.TabIndex = 69;
            label10.Text = "kN";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label9.Location = new System.Drawing.Point(360, 424);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(20, 20);
            label9.TabIndex = 68;
            label9.Text = "m";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWt
            // 
            txtWt.Location = new System.Drawing.Point(289, 455);
            txtWt.Name = "txtWt";
            txtWt.Size = new System.Drawing.Size(65, 26);
            txtWt.TabIndex = 67;
            txtWt.Text = "3000";
            txtWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label8.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label8.Location = new System.Drawing.Point(126, 459);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(157, 20);
            label8.TabIndex = 66;
            label8.Text = "Seismic dead load, W =";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHn
            // 
            txtHn.Location = new System.Drawing.Point(289, 420);
            txtHn.Name = "txtHn";
            txtHn.Size = new System.Drawing.Size(65, 26);
            txtHn.TabIndex = 65;
            txtHn.Text = "10.00";
            txtHn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label7.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label7.Location = new System.Drawing.Point(126, 424);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(157, 20);
            label7.TabIndex = 64;
            label7.Text = "Height of the building, Hn =";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCa
            // 
            txtCa.Location = new System.Drawing.Point(289, 385);
            txtCa.Name = "txtCa";
            txtCa.Size = new System.Drawing.Size(65, 26);
            txtCa.TabIndex = 63;
            txtCa.Text = "0.44";
            txtCa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label6.Location = new System.Drawing.Point(55, 389);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(228, 20);
            label6.TabIndex = 62;
            label6.Text = "Seismic Coefficient (acceleration), Ca =";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCv
            // 
            txtCv.Location = new System.Drawing.Point(289, 351);
            txtCv.Name = "txtCv";
            txtCv.Size = new System.Drawing.Size(65, 26);
            txtCv.TabIndex = 61;
            txtCv.Text = "0.64";
            txtCv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label5.Location = new System.Drawing.Point(86, 355);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(197, 20);
            label5.TabIndex = 60;
            label5.Text = "Seismic Coefficient (velocity), Cv =";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNv
            // 
            txtNv.Location = new System.Drawing.Point(289, 316);
            txtNv.Name = "txtNv";
            txtNv.Size = new System.Drawing.Size(65, 26);
            txtNv.TabIndex = 59;
            txtNv.Text = "1.0";
            txtNv.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label4.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label4.Location = new System.Drawing.Point(83, 320);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(200, 20);
            label4.TabIndex = 58;
            label4.Text = "Near-Source Factor (velocity), Nv =";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNa
            // 
            txtNa.Location = new System.Drawing.Point(289, 281);
            txtNa.Name = "txtNa";
            txtNa.Size = new System.Drawing.Size(65, 26);
            txtNa.TabIndex = 57;
            txtNa.Text = "1.0";
            txtNa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label3.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label3.Location = new System.Drawing.Point(52, 285);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(231, 20);
            label3.TabIndex = 56;
            label3.Text = "Near-Source Factor (acceleration), Na =";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtR
            // 
            txtR.Location = new System.Drawing.Point(289, 246);
            txtR.Name = "txtR";
            txtR.Size = new System.Drawing.Size(65, 26);
            txtR.TabIndex = 55;
            txtR.Text = "8.5";
            txtR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label2.Location = new System.Drawing.Point(83, 250);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(200, 20);
            label2.TabIndex = 54;
            label2.Text = "Response Modification Factor, R =";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtI
            // 
            txtI.Location = new System.Drawing.Point(289, 211);
            txtI.Name = "txtI";
            txtI.Size = new System.Drawing.Size(65, 26);
            txtI.TabIndex = 53;
            txtI.Text = "1.0";
            txtI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            label1.Location = new System.Drawing.Point(153, 215);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(130, 20);
            label1.TabIndex = 44;
            label1.Text = "Importance Factor, I =";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(cbSST3);
            groupBox2.Controls.Add(cbSST2);
            groupBox2.Controls.Add(cbSST1);
            groupBox2.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox2.Location = new System.Drawing.Point(17, 92);
            groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Size = new System.Drawing.Size(411, 112);
            groupBox2.TabIndex = 41;
            groupBox2.TabStop = false;
            groupBox2.Text = "Structural System Type, SST:";
            // 
            // cbSST3
            // 
            cbSST3.AutoSize = true;
            cbSST3.Location = new System.Drawing.Point(15, 79);
            cbSST3.Name = "cbSST3";
            cbSST3.Size = new System.Drawing.Size(146, 24);
            cbSST3.TabIndex = 3;
            cbSST3.TabStop = true;
            cbSST3.Text = "For all other buildings";
            cbSST3.UseVisualStyleBackColor = true;
            // 
            // cbSST2
            // 
            cbSST2.AutoSize = true;
            cbSST2.Location = new System.Drawing.Point(15, 52);
            cbSST2.Name = "cbSST2";
            cbSST2.Size = new System.Drawing.Size(346, 24);
            cbSST2.TabIndex = 2;
            cbSST2.TabStop = true;
            cbSST2.Text = "Reinforced Concrete Moment-Resisting Frame (RC MRF)";
            cbSST2.UseVisualStyleBackColor = true;
            // 
            // cbSST1
            // 
            cbSST1.AutoSize = true;
            cbSST1.Location = new System.Drawing.Point(15, 25);
            cbSST1.Name = "cbSST1";
            cbSST1.Size = new System.Drawing.Size(246, 24);
            cbSST1.TabIndex = 1;
            cbSST1.TabStop = true;
            cbSST1.Text = "Steel Moment-Resisting Frame (SMRF)";
            cbSST1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(rb4);
            groupBox1.Controls.Add(rb3);
            groupBox1.Controls.Add(rb2b);
            groupBox1.Controls.Add(rb2a);
            groupBox1.Controls.Add(rb1);
            groupBox1.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            groupBox1.Location = new System.Drawing.Point(17, 30);
            groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox1.Size = new System.Drawing.Size(411, 54);
            groupBox1.TabIndex = 35;
            groupBox1.TabStop = false;
            groupBox1.Text = "UBC 1997 Table 16-I: Seismic Zone Factor (Z):";
            // 
            // rb4
            // 
            rb4.AutoSize = true;
            rb4.Location = new System.Drawing.Point(328, 26);
            rb4.Name = "rb4";
            rb4.Size = new System.Drawing.Size(66, 24);
            rb4.TabIndex = 4;
            rb4.TabStop = true;
            rb4.Text = "Zone 4";
            rb4.UseVisualStyleBackColor = true;
            // 
            // rb3
            // 
            rb3.AutoSize = true;
            rb3.Location = new System.Drawing.Point(256, 26);
            rb3.Name = "rb3";
            rb3.Size = new System.Drawing.Size(66, 24);
            rb3.TabIndex = 3;
            rb3.TabStop = true;
            rb3.Text = "Zone 3";
            rb3.UseVisualStyleBackColor = true;
            // 
            // rb2b
            // 
            rb2b.AutoSize = true;
            rb2b.Location = new System.Drawing.Point(173, 26);
            rb2b.Name = "rb2b";
            rb2b.Size = new System.Drawing.Size(74, 24);
            rb2b.TabIndex = 2;
            rb2b.TabStop = true;
            rb2b.Text = "Zone 2B";
            rb2b.UseVisualStyleBackColor = true;
            // 
            // rb2a
            // 
            rb2a.AutoSize = true;
            rb2a.Location = new System.Drawing.Point(90, 26);
            rb2a.Name = "rb2a";
            rb2a.Size = new System.Drawing.Size(73, 24);
            rb2a.TabIndex = 1;
            rb2a.TabStop = true;
            rb2a.Text = "Zone 2A";
            rb2a.UseVisualStyleBackColor = true;
            // 
            // rb1
            // 
            rb1.AutoSize = true;
            rb1.Location = new System.Drawing.Point(15, 26);
            rb1.Name = "rb1";
            rb1.Size = new System.Drawing.Size(66, 24);
            rb1.TabIndex = 0;
            rb1.TabStop = true;
            rb1.Text = "Zone 1";
            rb1.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            label15.Location = new System.Drawing.Point(125, 49);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(622, 33);
            label15.TabIndex = 83;
            label15.Text = "BASE SHEAR CALCULATOR AS PER UBC 1997";
            // 
            // lblResult
            // 
            lblResult.AutoSize = true;
            lblResult.Font = new System.Drawing.Font("Arial Narrow", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblResult.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblResult.Location = new System.Drawing.Point(586, 129);
            lblResult.Name = "lblResult";
            lblResult.Size = new System.Drawing.Size(44, 20);
            lblResult.TabIndex = 84;
            lblResult.Text = "Result";
            lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmBaseShearCalculator
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1119, 710);
            Controls.Add(lblResult);
            Controls.Add(label15);
            Controls.Add(groupBox4);
            Controls.Add(new System.Windows.Forms.ToolStrip { Items = { tsPrint } });
            Name = "frmBaseShearCalculator";
            this.Text = "Base Shear Calculator";
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
