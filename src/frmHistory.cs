/*
 * Shows a fixed block of credits and a version list in a read-only, scrollable text box that fills
 * the window. The constructor only builds the controls. The Load handler puts in the text, resizes
 * the box and form to the measured text height, then scrolls back to the top. The form height is
 * limited to the working area of the screen the form is on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valroria
{
    public class frmHistory : XtraForm
    {
        /// <summary>
        /// This is the form's only child control, docked to fill the window and set read-only with
        /// a vertical scroll bar.
        /// </summary>
        private TextBox txtVersionHistory;
        private System.ComponentModel.IContainer components = null;

        public frmHistory()
        {
            InitializeComponent();
            // The text and sizing are applied in the Load handler, which runs once, before the
            // form is first shown.
            this.Load += new EventHandler(Version_History_Load);
        }

        private void Version_History_Load(object sender, EventArgs e)
        {
            // The text is built as one fixed string. Each line ends in \r\n because a multiline
            // TextBox breaks lines only on a carriage return followed by a line feed. The empty
            // pieces add nothing to the text.
            string historyText = "\r\n" +
                "       DEVELOPER:\r\n" +
                "" +
                "________________________________________\r\n" +
                "       ENGR. JORDAN M. SAMPLE, RMP          \r\n" +
                "       Structural Engineer \r\n" +
                "       Cum Laude (UEP, Feb2014)\r\n" +
                "\r\n" +
                "       MASTER DEGREES:\r\n" +
                "       MSCE-SE 9.0 Earned Units - GS, PUP Philippines\r\n" +
                "       MCE-SE 33.0 Earned Units - GS, UEP Philippines\r\n" +
                "\r\n" +
                "       AFFILIATIONS:\r\n" +
                "       Saudi Council of Engineers (SCE) Registered\r\n" +
                "       PICE-EPSA Life Member\r\n" +
                "       SEAD Regular Member  \r\n" +
                "       ASEP Associate Member                  \r\n" +
                "       NAMPAP Regular Member\r\n" +
                "       APEP Regular Member \r\n" +
                "________________________________________\r\n" +
                "\r\n" +
                "VERSION HISTORY:\r\n" +
                "        Version 1.2.9 (12-Aug-2025)\r\n" +
                "         - Update Concrete Section Checker\r\n" +
                "\r\n" +
                "        Version 1.2.8 (11-Aug-2025)\r\n" +
                "         - STAAD Column Rebar Extractor\r\n" +
                "         - STAAD Shearwall Rebar Extractor\r\n" +
                "         - Web Application Tab\r\n" +
                "            * Simple Beam with Uniformly Distributed Load\r\n" +
                "         - Update Concrete Section Checker\r\n" +
                "\r\n" +
                "        Version 1.2.7 (01-Aug-2025)\r\n" +
                "         - Dowel Development Length\r\n" +
                "\r\n" +
                "        Version 1.2.6 (31-Jul-2025)\r\n" +
                "         - Lot Bearing Plotter add pdf & cad exporter\r\n" +
                "\r\n" +
                "        Version 1.2.5 (29-Jul-2025)\r\n" +
                "         - Lot Bearing Plotter update interface\r\n" +
                "\r\n" +
                "        Version 1.2.4 (27-Jul-2025)\r\n" +
                "         - Interface update\r\n" +
                "         - Removal of Excel Spreadsheets\r\n" +
                "\r\n" +
                "        Version 1.2.3 (26-Jul-2025)\r\n" +
                "         - CE Tools Tab\r\n" +
                "            - Lot Bearing Plotter\r\n" +
                "\r\n" +
                "        Version 1.2.1 (25-Jul-2025)\r\n" +
                "         - Estimate Tab\r\n" +
                "            - Concrete Proportion (Concrete Mixture)\r\n" +
                "            - Concrete Beam Estimator\r\n" +
                "            - Concrete Column Estimator\r\n" +
                "            - Concrete Slab Estimator\r\n" +
                "\r\n" +
                "        Version 1.2.0 (22-Jul-2025)\r\n" +
                "            - STAAD node labels extractor\r\n" +
                "            - STAAD Intermediate Height Calculator\r\n" +
                "\r\n" +
                "        Version 1.1.9 (08-Jul-2025)\r\n" +
                "            - Automatic calculation upon changing the input data\r\n" +
                "            - Regrouping of tools\r\n" +
                "\r\n" +
                "        Version 1.1.8 (07-Jul-2025)\r\n" +
                "            - Minimum depth of nonprestressed beam calculator\r\n" +
                "\r\n" +
                "        Version 1.1.7 (06-Jul-2025)\r\n" +
                "            - Portion of slab as flanges calculator\r\n" +
                "\r\n" +
                "        Version 1.1.6 (06-Jul-2025)\r\n" +
                "            - Terms and conditions\r\n" +
                "            - Update Interface\r\n" +
                "\r\n" +
                "        Version 1.1.5 (06-Jul-2025)\r\n" +
                "            - Added Precast Spreadsheet section\r\n" +
                "                -Steel Baseplate & Anchorage Design\r\n" +
                "                -Seismic Story Drift Check v.1\r\n" +
                "                -Shearwall Design (STAAD)\r\n" +
                "                -Shearwall Design Dowel Design v.1.1\r\n" +
                "                -U-Value of Slab Calculation\r\n" +
                "                -U-Value of Wall Calculation\r\n" +
                "                -Wall Fire Rating Calculation v.1.1\r\n" +
                "\r\n" +
                "        Version 1.1.4 (05-Jul-2025)\r\n" +
                "            - Offline license verification\r\n" +
                "            - Added Precast Spreadsheet section\r\n" +
                "                -PVL Loop Connection\r\n" +
                "\r\n" +
                "        Version 1.1.3 (05-Feb-2025)\r\n" +
                "            - HCS Strand Elongation\r\n" +
                "            - Reinforcement Quantity Calculator Update\r\n" +
                "\r\n" +
                "        Version 1.1.2 (20-Dec-2024)\r\n" +
                "            - Crack Width Calculator Spreadsheet\r\n" +
                "            - P-Delta Checker Spreadsheet\r\n" +
                "\r\n" +
                "        Version 1.1.1 (17-Dec-2024)\r\n" +
                "            - Lot Bearing Plotter Spreadsheet\r\n" +
                "            - Analysis & Design Parameters as per NSCP 2015 Spreadsheet\r\n" +
                "\r\n" +
                "        Version 1.1.0 (17-Nov-2024)\r\n" +
                "            - Upgraded Interface of all the application\r\n" +
                "            - Torsional Irregularity Check Spreadsheet\r\n" +
                "            - Storey Drift Check Spreadsheet\r\n" +
                "            - Dynamic Base Shear Scaling Spreadsheet\r\n" +
                "        \r\n" +
                "        Version 1.0.9 (19-Oct-/2024)\r\n" +
                "            - Concrete Section Checker (software)\r\n" +
                "            - Update download link of the spreadsheets\r\n" +
                "\r\n" +
                "        Version 1.0.8 (17-Oct-/2024)\r\n" +
                "            - Base Shear Calculator (software)\r\n" +
                "            - Wall weight to linear load (software)\r\n" +
                "            - ETABS tools: Create Load Combination Envelope (software)\r\n" +
                "            - Download link of the spreadsheets\r\n" +
                "            - Registration Form\r\n" +
                "\r\n" +
                "        Version 1.0.7 (20-Sept-/2024)\r\n" +
                "            - Wall weight to surface load (software)\r\n" +
                "\r\n" +
                "        Version 1.0.6 (14-Sept-2024)\r\n" +
                "            - Update detailed and simplified design of shear (software)\r\n" +
                "            - Update UI Metro Framework of dashboard form\r\n" +
                "            - Update UI Metro Framework of rebar calculator form\r\n" +
                "            - Update UI Metro Framework of beam section design form\r\n" +
                "\r\n" +
                "        Version 1.0.5 (13-Sept-2024) - update the application:\r\n" +
                "            - Simplified design of shear (software)\r\n" +
                "\r\n" +
                "        Version 1.0.4 - update the application:\r\n" +
                "            - Flexure design (software)\r\n" +
                "\r\n" +
                "        Version 1.0.3 - added the following spreadsheets\r\n" +
                "            - Analysis NSCP 2015 Parameters\r\n" +
                "            - Equipment Estimator\r\n" +
                "            - Beam Section Checker v.1.2\r\n" +
                "            - Base Shear Calculator - UBC97 v.1.0\r\n" +
                "            - Beam Section Designer v.1.3\r\n" +
                "            - Design of Purlins v.1.2\r\n" +
                "            - Lot Bearing Plotter v.1.3\r\n" +
                "            - Fix bug - rebar unit weight\r\n" +
                "\r\n" +
                "        Version 1.0.2 - update rebar calculator (software)\r\n" +
                "            - Longitudinal Rebar Calculator\r\n" +
                "            - Shear Rebar Calculator\r\n" +
                "            - Combined Shear Rebar Calculator\r\n" +
                "            - Rebar Unit Weight Calculator\r\n" +
                "\r\n" +
                "        Version 1.0.1 - release rebar calculator (portable)\r\n" +
                "            - Combined Shear Rebar Calculator\r\n" +
                "            - Rebar Unit Weight Calculator\r\n" +
                "\r\n" +
                "      Version 1.0.0 - release rebar calculator (portable)\r\n" +
                "            - Longitudinal Rebar Calculator\r\n" +
                "            - Shear Rebar Calculator\r\n" +
                "";

            // Assigning Text replaces any earlier content, so running the handler again would not
            // add a second copy.
            txtVersionHistory.Text = historyText;
            // Sizing must come after the text is set, because the measurement reads the box's
            // current Text.
            AdjustFormAndTextBoxSize();

            // Putting the caret at index 0 and calling ScrollToCaret brings the view back to the
            // first line. DeselectAll then clears any selection, so the text opens at the top
            // without highlighting.
            txtVersionHistory.SelectionStart = 0;
            txtVersionHistory.SelectionLength = 0;
            txtVersionHistory.ScrollToCaret();
            txtVersionHistory.DeselectAll();
        }

        /// <summary>
        /// Measures the whole text with GDI+ MeasureString, wrapped at the box's client width, and
        /// uses the resulting pixel height to size the box and then the form.
        /// </summary>
        private void AdjustFormAndTextBoxSize()
        {
            using (Graphics g = txtVersionHistory.CreateGraphics())
            {
                // Passing ClientSize.Width as the layout width makes long lines wrap, so the
                // height counts wrapped lines as well as the \r\n breaks. Math.Ceiling then rounds
                // the fractional height up to whole pixels.
                SizeF size = g.MeasureString(txtVersionHistory.Text, txtVersionHistory.Font, txtVersionHistory.ClientSize.Width);
                int lines = (int)Math.Ceiling(size.Height);
                // The box is docked to fill, so the next layout pass sizes it from the form's
                // client area. The form height set below is what sets its final size.
                txtVersionHistory.Height = lines;
                // The form's Height includes the title bar and borders, so 50 px is added on top
                // of the text height, up to the screen's working height; the text box scrolls.
                this.Height = Math.Min(txtVersionHistory.Height + 50, Screen.FromControl(this).WorkingArea.Height);
            }
        }

        /// <summary>
        /// Disposes the designer container; the text box, being in Controls, is disposed by the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout holds layout while the properties are set, and ResumeLayout(false)
        /// followed by PerformLayout applies it once. The 657 × 472 client size is only the
        /// starting size; the Load handler later replaces the form's height.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtVersionHistory = new TextBox();
            this.SuspendLayout();
            // 
            // txtVersionHistory
            // 
            this.txtVersionHistory.Dock = DockStyle.Fill;
            this.txtVersionHistory.Location = new Point(0, 0);
            this.txtVersionHistory.Multiline = true;
            this.txtVersionHistory.Name = "txtVersionHistory";
            this.txtVersionHistory.ReadOnly = true;
            this.txtVersionHistory.ScrollBars = ScrollBars.Vertical;
            this.txtVersionHistory.Size = new Size(657, 472);
            this.txtVersionHistory.TabIndex = 1;
            // 
            // frmHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(657, 472);
            this.Controls.Add(this.txtVersionHistory);
            this.Name = "frmHistory";
            this.Text = "Update History";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
