/*
 * Builds a small calculator window whose four text boxes (fy, fc', Ød, λ) feed one routine that
 * recomputes every result whenever any box changes. InitializeCustomComponents lays out the
 * controls, wires each box to InputChanged and then calls CalculateDevelopmentLengths once, so the
 * form opens showing the results for the default inputs. Every calculation parses all four boxes
 * again and writes the whole result text to the read-only memo. The form keeps no other state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valroria
{
    public class frmDowelDevelopmentLength : XtraForm
    {
        private LabelControl lblFy, lblFc, lblDb, lblLambda;
        private TextEdit txtFy, txtFc, txtDb, txtLambda;
        private MemoEdit memoResults;
        /// <summary>
        /// Created by InitializeComponent and released in Dispose; the controls built in code are
        /// added to Controls rather than to this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first, so InitializeCustomComponents replaces the placeholder
        /// window title set there.
        /// </summary>
        public frmDowelDevelopmentLength()
        {
            InitializeComponent();
            InitializeCustomComponents();
        }

        private void InitializeCustomComponents()
        {
            this.Text = "Dowel Development Length Calculator";
            this.Size = new System.Drawing.Size(520, 460);
            this.StartPosition = FormStartPosition.CenterScreen;

            // Rows are 35 px apart, and each text box sits 3 px above its label's top so the two
            // line up. Rows land at 30, 65, 100 and 135, and the results box at 180 after the
            // extra 10 px gap.
            int left = 30, inputLeft = 150, top = 30, spacing = 35;

            Font regularFont = new Font("Segoe UI", 9F);

            lblFy = new LabelControl
            {
                Text = "fy (MPa):",
                Location = new Point(left, top),
                Font = regularFont
            };
            txtFy = new TextEdit
            {
                Location = new Point(inputLeft, top - 3),
                Width = 100,
                Text = "420"
            };
            // The handler is attached after the initializer sets the default Text, so filling in
            // the defaults does not start a calculation.
            txtFy.EditValueChanged += InputChanged;
            top += spacing;

            lblFc = new LabelControl
            {
                Text = "fc' (MPa):",
                Location = new Point(left, top),
                Font = regularFont
            };
            txtFc = new TextEdit
            {
                Location = new Point(inputLeft, top - 3),
                Width = 100,
                Text = "35"
            };
            txtFc.EditValueChanged += InputChanged;
            top += spacing;

            lblDb = new LabelControl
            {
                Text = "Ød (mm):",
                Location = new Point(left, top),
                Font = regularFont
            };
            txtDb = new TextEdit
            {
                Location = new Point(inputLeft, top - 3),
                Width = 100,
                Text = "25"
            };
            txtDb.EditValueChanged += InputChanged;
            top += spacing;

            lblLambda = new LabelControl
            {
                Text = "λ:",
                Location = new Point(left, top),
                Font = regularFont
            };
            txtLambda = new TextEdit
            {
                Location = new Point(inputLeft, top - 3),
                Width = 100,
                Text = "1"
            };
            txtLambda.EditValueChanged += InputChanged;
            top += spacing + 10;

            // Results display field
            memoResults = new MemoEdit
            {
                Location = new Point(left, top),
                Size = new Size(420, 180),
                Properties = { ReadOnly = true },
                Font = regularFont
            };

            this.Controls.AddRange(new Control[]
            {
                lblFy, txtFy,
                lblFc, txtFc,
                lblDb, txtDb,
                lblLambda, txtLambda,
                memoResults
            });

            // This runs after the memo exists, so the first figures shown come from the defaults
            // 420, 35, 25 and 1.
            CalculateDevelopmentLengths();
        }

        /// <summary>
        /// All four boxes share this handler; each edit recomputes everything from the current
        /// text.
        /// </summary>
        private void InputChanged(object sender, EventArgs e)
        {
            CalculateDevelopmentLengths();
        }

        private void CalculateDevelopmentLengths()
        {
            // The catch only sees parse failures. A λ or fc' of zero divides by zero in double
            // arithmetic, which gives infinity; that value is displayed instead of being caught.
            try
            {
                // double.Parse follows the current culture and throws on empty or non-numeric
                // text; the catch then replaces all the results with one message.
                double fy = double.Parse(txtFy.Text);
                double fc = double.Parse(txtFc.Text);
                double db = double.Parse(txtDb.Text);
                double lambda = double.Parse(txtLambda.Text);

                // With the defaults this is 420 × 25 = 10500, and every formula below reuses it.
                double fyDb = fy * db;

                // Compression
                double ldhc1 = 0.24 * fyDb / (lambda * Math.Sqrt(fc));
                // With the defaults, ldhc1 = 2520 / √35 ≈ 425.96 and ldhc2 = 451.5, so ldhc =
                // 451.5; in doubles 0.043 × 10500 falls just under 451.5, so it is shown as 451.
                double ldhc2 = 0.043 * fyDb;
                double ldhc = Math.Max(ldhc1, Math.Max(ldhc2, 200));

                // Tension - Straight Bar
                double ldht = fyDb / (1.7 * lambda * Math.Sqrt(fc));
                // With the defaults, 10500 / (1.7 × √35) ≈ 1044.0, which is above the 300 mm
                // floor.
                ldht = Math.Max(ldht, 300);

                // 90-deg Hook
                double ldh90 = Math.Max(0.24 * fyDb / (lambda * Math.Sqrt(fc)), 8 * db);

                // With Ød = 25 this is 150 mm; like lext, it depends on Ød alone.
                double bend90 = 6 * db;

                double lext = 12 * db;

                // ldh90 uses the same expression as ldhc1 but with a floor of 8 × Ød, so the
                // defaults give about 425.96 against 200 and show two decimals. ldhc and ldht are
                // rounded to whole millimetres by Math.Round, which rounds halves to even. bend90
                // and lext (150 and 300) print as computed.
                memoResults.Text =
                    $"ldhc (Compression): {Math.Round(ldhc)} mm\r\n" +
                    $"ldht (Tension - Straight): {Math.Round(ldht)} mm\r\n" +
                    $"ldh90 (90° Hook): {Math.Round(ldh90, 2)} mm\r\n" +
                    $"bend90: {bend90} mm\r\n" +
                    $"lext: {lext} mm";
            }
            catch
            {
                memoResults.Text = "Invalid input. Please check your entries.";
            }
        }

        /// <summary>
        /// Disposes the designer container; the child controls are disposed by the base form
        /// through its Controls collection.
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
        /// Sets only the container, the scaling mode and a placeholder title; all visible controls
        /// are created in InitializeCustomComponents.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "frmDowelDevelopmentLength";
        }
    }
}
