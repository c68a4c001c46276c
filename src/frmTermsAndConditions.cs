/*
 * Builds a read-only terms-and-conditions window in code. The constructor runs the designer setup,
 * then creates a rich text box filling the form and a close button docked along the bottom, and
 * hooks the Load event. When the form loads, a fixed RTF document is put into the box and the view
 * is returned to its start.
 */
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace valroria
{
    public partial class frmTermsAndConditions : XtraForm
    {
        private System.Windows.Forms.RichTextBox txtTermsAndAgreement;
        private SimpleButton btnClose;

        public frmTermsAndConditions()
        {
            InitializeComponent();
            // Creates the box that TermsAndAgreement_Load writes to, so it must run before Load
            // fires or the handler would meet a null field.
            InitializeCustomComponents();
            this.Load += TermsAndAgreement_Load;
        }




        private void InitializeCustomComponents()
        {
            // RichTextBox
            txtTermsAndAgreement = new System.Windows.Forms.RichTextBox();
            txtTermsAndAgreement.ReadOnly = true;
            txtTermsAndAgreement.Dock = System.Windows.Forms.DockStyle.Fill;
            txtTermsAndAgreement.BackColor = Color.White;
            txtTermsAndAgreement.ForeColor = Color.Black;
            txtTermsAndAgreement.Font = new Font("Segoe UI", 11);

            // SimpleButton
            btnClose = new SimpleButton();
            btnClose.Text = "Close";
            btnClose.Dock = DockStyle.Bottom;
            btnClose.Height = 40;
            // The lambda only closes the form and sets no dialog result.
            btnClose.Click += (s, e) => this.Close();

            // Add controls
            this.Controls.Add(txtTermsAndAgreement);
            // Adding the filled box before the bottom button lets docking place the button's
            // 40-pixel strip first, so the box fills only the space above it.
            this.Controls.Add(btnClose);
        }





        private void TermsAndAgreement_Load(object sender, EventArgs e)
        {
            // \fs22 is in half-points, giving 11 pt to match the control font, and the doubled
            // quotes in this verbatim string yield literal quote marks.
            string rtf = @"{\rtf1\ansi\deff0
{\fonttbl{\f0\fswiss Segoe UI;}}
\viewkind4\uc1\pard\f0\fs22
\b Terms and Conditions of Use\b0\par
\b Effective Date: Upon using the application\b0\par
\b Application Name: Northwind Engineering Tools\b0\par
\b Developer: Engr. Alex Sample\b0\par
\par
\b 1. License Activation and User Identification\b0\par
By installing or using this application, you agree that:\par
    - Your PC ID and your Gmail address will be used to verify and activate your license.\par
    - This information is used solely for licensing and user validation.\par
    - You must not attempt to bypass or modify the licensing mechanism.\par
\par
\b 2. Limitation of Liability\b0\par
    - The application is provided ""as is"", without warranty of any kind.\par
    - The developer is not liable for data loss, malfunction, or financial losses.\par
\par
\b 3. User Responsibility\b0\par
    - You are responsible for legal and technical compliance.\par
    - Redistribution or reverse engineering is not allowed without permission.\par
\par
\b 4. Amendments\b0\par
    - Terms may be updated. Continued use implies acceptance.\par
\par
\b 5. Acceptance\b0\par
By using the application, you confirm that you accept these terms.\par
}";

            txtTermsAndAgreement.Rtf = rtf;
            // A zero-length selection at index 0 puts the caret at the start, so ScrollToCaret has
            // that position to scroll to.
            txtTermsAndAgreement.SelectionStart = 0;
            txtTermsAndAgreement.SelectionLength = 0;
            txtTermsAndAgreement.ScrollToCaret();  // ← this will scroll back to the top
            txtTermsAndAgreement.DeselectAll();    // optional: clears selection
        }

    }
}
