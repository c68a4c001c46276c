/*
 * Computes the service-load crack width of a rectangular reinforced concrete section in a WinForms
 * window. It reports whether the section cracks and whether the width stays within a fixed 0.41 mm
 * limit. The constructor builds the controls, hooks every text box and combo box placed directly
 * on the form to one handler, then writes default values. Any edit therefore reruns the whole
 * calculation from the current text of all fourteen inputs. CalculateCrackWidth parses the inputs
 * and derives steel areas, modular ratio, neutral axis, cracked inertia, cracking moment and steel
 * stress, then fills four result labels; any exception thrown replaces those results with the
 * error message.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Drawing;

namespace CrackWidthCalculator
{
    public class frmCrackWidth : Form
    {
        private LabelControl lblAst;
        private LabelControl lblAsc;
        private TextBox txtMa;
        private Label lblCrackCheck;
        private Label lblWrck;
        private Label lblWrckLimit;
        private Label label15;
        private Label lblSummary;
        private Label label14;
        private Label label13;
        private TextBox txtFc;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Editable combo box: the listed bar sizes are only suggestions, and whatever text is
        /// typed is parsed as a double.
        /// </summary>
        private ComboBox txtDt;
        private Label label3;
        private TextBox txtFy;
        private Label label4;
        private Label label5;
        private TextBox txtEs;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private TextBox txtCc;
        private Label label10;
        private Label label11;
        private TextBox txtH;
        private Label label12;
        private Label label16;
        private TextBox txtB;
        private Label label17;
        private Label label18;
        private TextBox txtCt;
        private Label label19;
        private Label label20;
        private TextBox txtD;
        private Label label21;
        private Label label26;
        private Label label27;
        private TextBox txtNt;
        private Label label28;
        private Label label31;
        private TextBox txtS;
        private Label label32;
        private Label label22;
        private TextBox txtNc;
        private Label label23;
        private Label label24;
        private Label label25;
        /// <summary>
        /// Unlike txtDt, this text goes through int.Parse, so a fractional diameter such as 12.5
        /// throws and shows the error path.
        /// </summary>
        private ComboBox txtDcc;
        private Label label29;
        private Label label30;
        private Label label33;
        private IContainer components = null;

        public frmCrackWidth()
        {
            InitializeComponent();
            // Handlers are hooked before defaults are written, so the value changes made in
            // LoadDefaults raise TextChanged and the form opens with results already computed.
            InitEvents();
            LoadDefaults();
        }

        /// <summary>
        /// Only the form's direct children are scanned; a control nested in a panel or group box
        /// would not trigger recalculation.
        /// </summary>
        private void InitEvents()
        {
            // Gán sự kiện TextChanged cho tất cả TextBox để tự động tính lại
            foreach (Control c in this.Controls)
            {
                if (c is TextBox || c is ComboBox)
                {
                    // The text boxes and the two bar-diameter combo boxes placed directly on the
                    // form are hooked.
                    c.TextChanged += InputChanged;
                }
            }
        }

        /// <summary>
        /// Most values equal what InitializeComponent already set; only txtH (500 to 400) and txtNt
        /// (4 to 6) actually change here, and those changes raise TextChanged.
        /// </summary>
        private void LoadDefaults()
        {
            // Gán các giá trị mặc định
            txtFc.Text = "35";
            txtFy.Text = "420";
            txtEs.Text = "200000";
            txtB.Text = "250";
            txtH.Text = "400";
            txtCc.Text = "58";
            txtCt.Text = "58";
            txtD.Text = "342";
            txtS.Text = "150";
            txtDt.Text = "16";
            txtNt.Text = "6";
            txtDcc.Text = "12";
            txtNc.Text = "2";
            txtMa.Text = "125";
        }

        /// <summary>
        /// Every keystroke in any hooked field recalculates; a half-typed or empty field makes
        /// parsing throw, which routes to the catch block until the text is a valid number again.
        /// </summary>
        private void InputChanged(object sender, EventArgs e)
        {
            CalculateCrackWidth();
        }

        /// <summary>
        /// Works in mm and MPa; Ma is entered in kN-m and scaled by 1e6 to N-mm for the steel
        /// stress, while Mcr is divided by 1e6 back to kN-m so the two moments compare in the same
        /// unit.
        /// </summary>
        private void CalculateCrackWidth()
        {
            try
            {
                // Lấy dữ liệu đầu vào
                double fc = double.Parse(txtFc.Text);
                // double.Parse and int.Parse follow the current culture, so the accepted decimal
                // separator depends on the system locale.
                double fy = double.Parse(txtFy.Text);
                double Es = double.Parse(txtEs.Text);
                double B = double.Parse(txtB.Text);
                double H = double.Parse(txtH.Text);
                double Cc = double.Parse(txtCc.Text);
                double Ct = double.Parse(txtCt.Text);
                double D = double.Parse(txtD.Text);
                double S = double.Parse(txtS.Text);
                double Dt = double.Parse(txtDt.Text);
                int Nt = int.Parse(txtNt.Text);
                int Dcc = int.Parse(txtDcc.Text);
                double Nc = double.Parse(txtNc.Text);
                double Ma = double.Parse(txtMa.Text); // Mô-men ngoại lực

                // Tính diện tích thép
                double Ast = Nt * (Math.PI * Math.Pow(Dt, 2) / 4);
                double Asc = Nc * (Math.PI * Math.Pow(Dcc, 2) / 4);

                // Module của bê tông
                double Ec = 4700 * Math.Sqrt(fc);
                // With the defaults fc = 35 and Es = 200000, Ec ≈ 27806 MPa and n ≈ 7.19.
                double n = Es / Ec;

                // Tính hệ số r
                double r = (n - 1) * Asc / ((n + 1) * Ast);

                // Vị trí trục trung hòa
                double y = (Ct * D + H * r * (Cc + D)) / (1 + r) / B;

                // Mô-men quán tính sau nứt (Icr)
                double Icr = (B * Math.Pow(y, 3) / 3) + (n - 1) * Asc * Math.Pow(y - Cc, 2) + n * Ast * Math.Pow(D - y, 2);

                // Ứng suất nứt theo ACI
                double fr = 0.62 * Math.Sqrt(fc);

                // Mô-men nứt (Mcr) theo ACI
                double Mcr = fr * (B * Math.Pow(H, 3) / 12) / (H / 2) / 1e6; // Đổi sang kN-m

                // Kiểm tra có xuất hiện vết nứt hay không
                string crackCheck = Ma > Mcr ? $"Cracks will occur: Ma = {Ma} > Mcr = {Mcr:F2}" : $"No cracks: Ma = {Ma} < Mcr = {Mcr:F2}";
                // Defaults trace: Ast ≈ 1206 mm², Asc ≈ 226 mm², r ≈ 0.142, y ≈ 148.9 mm, fr ≈
                // 3.67 MPa and Mcr ≈ 24.5 kN-m, so Ma = 125 exceeds Mcr and the label turns red.
                lblCrackCheck.Text = crackCheck;
                lblCrackCheck.ForeColor = Ma > Mcr ? Color.Red : Color.Green;

                // Ứng suất thép khi chịu mô-men Ma
                double fs = n * Ma * 1e6 * (D - y) / Icr;

                // Các tham số tính toán nứt
                double Beta = (H - y) / (D - y);
                // Defaults give 250 * 2 * 58 / 6 ≈ 4833 mm². Nt = 0 yields infinity rather than an
                // exception, because the int divides a double.
                double Acre = B * 2 * Ct / Nt;

                // Tính toán kích thước vết nứt theo công thức ACI
                double WrckValue = 1.1e-5 * Beta * fs * Math.Pow(Acre * Ct, 1.0 / 3.0);
                // Defaults: Icr ≈ 610e6 mm⁴, fs ≈ 284 MPa and Beta ≈ 1.30, giving Wrck ≈ 0.266 mm.
                // F3 rounds only the display; the comparison below uses the unrounded value.
                lblWrck.Text = WrckValue.ToString("F3") + " mm";

                // So sánh với giới hạn cho phép theo ACI 224R-01
                double allowableCrackWidth = 0.41;
                // The check is inclusive: a width of exactly 0.41 mm counts as OK.
                if (WrckValue <= allowableCrackWidth)
                {
                    lblWrckLimit.Text = "✓ OK: Crack width within allowable limit";
                    lblWrckLimit.ForeColor = Color.Green;
                }
                else
                {
                    lblWrckLimit.Text = "✗ NOT OK: Crack width exceeds ACI limit!";
                    lblWrckLimit.ForeColor = Color.Red;
                }

                // Hiển thị kết quả tóm tắt
                lblSummary.Text =
                    "\nSummary of Calculation:" +
                    $"\nAst = {Ast:F2} mm²" +
                    $"\nAsc = {Asc:F2} mm²" +
                    $"\nEc = {Ec:F0} MPa" +
                    $"\nModular ratio n = {n:F2}" +
                    $"\nr = {r:F4}" +
                    $"\nNeutral axis Y = {y:F2} mm" +
                    $"\nCracked I (Icr) = {Icr / 1e6:F2} x10⁶ mm⁴" +
                    $"\nfr = {fr:F2} MPa" +
                    $"\nMcr = {Mcr:F2} kNm" +
                    $"\nfs = {fs:F2} MPa" +
                    $"\nBeta = {Beta:F3}" +
                    $"\nA = {Acre:F2} mm²" +
                    $"\nWrck = {WrckValue:F3} mm";
            }
            catch (Exception ex)
            {
                // Xử lý lỗi hiển thị
                lblWrck.Text = "Error: " + ex.Message;
                // Clearing the other labels keeps stale results from sitting next to the error;
                // their ForeColor is left as it was.
                lblWrckLimit.Text = string.Empty;
                lblCrackCheck.Text = string.Empty;
                lblSummary.Text = string.Empty;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the components container on explicit disposal, then lets the Form base
            // class release its controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions every control directly on the form, reusing the shared regularFont
        /// and boldFont instances. The Controls.Add calls are what make each input visible to
        /// InitEvents, and initial texts that differ from LoadDefaults are overwritten there.
        /// </summary>
        private void InitializeComponent()
        {
            Font regularFont = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Font boldFont = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);

            this.label15 = new Label();
            this.lblSummary = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.txtFc = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtDt = new ComboBox();
            this.label3 = new Label();
            this.txtFy = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.txtEs = new TextBox();
            this.label6 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.txtCc = new TextBox();
            this.label10 = new Label();
            this.label11 = new Label();
            this.txtH = new TextBox();
            this.label12 = new Label();
            this.label16 = new Label();
            this.txtB = new TextBox();
            this.label17 = new Label();
            this.label18 = new Label();
            this.txtCt = new TextBox();
            this.label19 = new Label();
            this.label20 = new Label();
            this.txtD = new TextBox();
            this.label21 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.txtNt = new TextBox();
            this.label28 = new Label();
            this.label31 = new Label();
            this.txtS = new TextBox();
            this.label32 = new Label();
            this.label22 = new Label();
            this.txtNc = new TextBox();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.txtDcc = new ComboBox();
            this.txtMa = new TextBox();
            this.lblCrackCheck = new Label();
            this.lblWrck = new Label();
            this.lblWrckLimit = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label33 = new Label();
            this.SuspendLayout();
            //
            // label15
            //
            this.label15.AutoSize = true;
            this.label15.Font = new Font("Tahoma", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label15.Location = new Point(111, 36);
            this.label15.Name = "label15";
            this.label15.Size = new Size(944, 33);
            this.label15.TabIndex = 93;
            this.label15.Text = "CRACK WIDTH CALCULATOR AS PER ACI 224R-01 AND ACI 350M-06";
            //
            // lblSummary
            //
            this.lblSummary.AutoSize = true;
            this.lblSummary.Font = regularFont;
            this.lblSummary.Location = new Point(757, 130);
            this.lblSummary.Name = "lblSummary";
            this.lblSummary.Size = new Size(47, 18);
            this.lblSummary.TabIndex = 92;
            this.lblSummary.Text = "Result";
            this.lblSummary.TextAlign = ContentAlignment.MiddleLeft;
            //
            // label14
            //
            this.label14.AutoSize = true;
            this.label14.Font = regularFont;
            this.label14.Location = new Point(361, 477);
            this.label14.Name = "label14";
            this.label14.Size = new Size(178, 18);
            this.label14.TabIndex = 77;
            this.label14.Text = "mm, tension bar diameter";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Font = regularFont;
            this.label13.Location = new Point(355, 124);
            this.label13.Name = "label13";
            this.label13.Size = new Size(247, 18);
            this.label13.TabIndex = 76;
            this.label13.Text = "MPa, concrete compressive strength";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtFc
            //
            this.txtFc.Font = regularFont;
            this.txtFc.Location = new Point(261, 121);
            this.txtFc.Name = "txtFc";
            this.txtFc.Size = new Size(88, 26);
            this.txtFc.TabIndex = 71;
            this.txtFc.Text = "35";
            this.txtFc.TextAlign = HorizontalAlignment.Center;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Font = regularFont;
            this.label1.ImageAlign = ContentAlignment.MiddleRight;
            this.label1.Location = new Point(216, 124);
            this.label1.Name = "label1";
            this.label1.Size = new Size(39, 18);
            this.label1.TabIndex = 73;
            this.label1.Text = "f'c =";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Font = regularFont;
            this.label2.ImageAlign = ContentAlignment.MiddleRight;
            this.label2.Location = new Point(222, 477);
            this.label2.Name = "label2";
            this.label2.Size = new Size(39, 18);
            this.label2.TabIndex = 74;
            this.label2.Text = "Dt =";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtDt
            //
            this.txtDt.Font = regularFont;
            this.txtDt.FormattingEnabled = true;
            this.txtDt.Items.AddRange(new object[] { "8", "10", "12", "16", "20", "25", "28", "32" });
            this.txtDt.Location = new Point(267, 474);
            this.txtDt.Name = "txtDt";
            this.txtDt.Size = new Size(88, 26);
            this.txtDt.TabIndex = 78;
            this.txtDt.Text = "16";
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Font = regularFont;
            this.label3.Location = new Point(355, 156);
            this.label3.Name = "label3";
            this.label3.Size = new Size(168, 18);
            this.label3.TabIndex = 97;
            this.label3.Text = "MPa, steel yield strength";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtFy
            //
            this.txtFy.Font = regularFont;
            this.txtFy.Location = new Point(261, 153);
            this.txtFy.Name = "txtFy";
            this.txtFy.Size = new Size(88, 26);
            this.txtFy.TabIndex = 95;
            this.txtFy.Text = "420";
            this.txtFy.TextAlign = HorizontalAlignment.Center;
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Font = regularFont;
            this.label4.ImageAlign = ContentAlignment.MiddleRight;
            this.label4.Location = new Point(216, 156);
            this.label4.Name = "label4";
            this.label4.Size = new Size(37, 18);
            this.label4.TabIndex = 96;
            this.label4.Text = "fy =";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Font = regularFont;
            this.label5.Location = new Point(356, 189);
            this.label5.Name = "label5";
            this.label5.Size = new Size(212, 18);
            this.label5.TabIndex = 100;
            this.label5.Text = "MPa, steel modulus of elasticity";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtEs
            //
            this.txtEs.Font = regularFont;
            this.txtEs.Location = new Point(262, 186);
            this.txtEs.Name = "txtEs";
            this.txtEs.Size = new Size(88, 26);
            this.txtEs.TabIndex = 98;
            this.txtEs.Text = "200000";
            this.txtEs.TextAlign = HorizontalAlignment.Center;
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Font = regularFont;
            this.label6.ImageAlign = ContentAlignment.MiddleRight;
            this.label6.Location = new Point(217, 189);
            this.label6.Name = "label6";
            this.label6.Size = new Size(39, 18);
            this.label6.TabIndex = 99;
            this.label6.Text = "Es =";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Font = boldFont;
            this.label7.Location = new Point(217, 92);
            this.label7.Name = "label7";
            this.label7.Size = new Size(159, 18);
            this.label7.TabIndex = 101;
            this.label7.Text = "Material Properties:";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Font = boldFont;
            this.label8.Location = new Point(216, 225);
            this.label8.Name = "label8";
            this.label8.Size = new Size(152, 18);
            this.label8.TabIndex = 111;
            this.label8.Text = "Section Properties:";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Font = regularFont;
            this.label9.Location = new Point(355, 322);
            this.label9.Name = "label9";
            this.label9.Size = new Size(252, 18);
            this.label9.TabIndex = 110;
            this.label9.Text = "mm, cover to compression steel bars";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtCc
            //
            this.txtCc.Font = regularFont;
            this.txtCc.Location = new Point(261, 319);
            this.txtCc.Name = "txtCc";
            this.txtCc.Size = new Size(88, 26);
            this.txtCc.TabIndex = 108;
            this.txtCc.Text = "58";
            this.txtCc.TextAlign = HorizontalAlignment.Center;
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Font = regularFont;
            this.label10.ImageAlign = ContentAlignment.MiddleRight;
            this.label10.Location = new Point(215, 322);
            this.label10.Name = "label10";
            this.label10.Size = new Size(40, 18);
            this.label10.TabIndex = 109;
            this.label10.Text = "Cc =";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Font = regularFont;
            this.label11.Location = new Point(355, 290);
            this.label11.Name = "label11";
            this.label11.Size = new Size(133, 18);
            this.label11.TabIndex = 107;
            this.label11.Text = "mm, section height";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtH
            //
            this.txtH.Font = regularFont;
            this.txtH.Location = new Point(261, 287);
            this.txtH.Name = "txtH";
            this.txtH.Size = new Size(88, 26);
            this.txtH.TabIndex = 105;
            this.txtH.Text = "500";
            this.txtH.TextAlign = HorizontalAlignment.Center;
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Font = regularFont;
            this.label12.ImageAlign = ContentAlignment.MiddleRight;
            this.label12.Location = new Point(221, 290);
            this.label12.Name = "label12";
            this.label12.Size = new Size(34, 18);
            this.label12.TabIndex = 106;
            this.label12.Text = "H =";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            //
            // label16
            //
            this.label16.AutoSize = true;
            this.label16.Font = regularFont;
            this.label16.Location = new Point(355, 258);
            this.label16.Name = "label16";
            this.label16.Size = new Size(127, 18);
            this.label16.TabIndex = 104;
            this.label16.Text = "mm, section width";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtB
            //
            this.txtB.Font = regularFont;
            this.txtB.Location = new Point(261, 255);
            this.txtB.Name = "txtB";
            this.txtB.Size = new Size(88, 26);
            this.txtB.TabIndex = 102;
            this.txtB.Text = "250";
            this.txtB.TextAlign = HorizontalAlignment.Center;
            //
            // label17
            //
            this.label17.AutoSize = true;
            this.label17.Font = regularFont;
            this.label17.ImageAlign = ContentAlignment.MiddleRight;
            this.label17.Location = new Point(222, 258);
            this.label17.Name = "label17";
            this.label17.Size = new Size(33, 18);
            this.label17.TabIndex = 103;
            this.label17.Text = "B =";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            //
            // label18
            //
            this.label18.AutoSize = true;
            this.label18.Font = regularFont;
            this.label18.Location = new Point(355, 354);
            this.label18.Name = "label18";
            this.label18.Size = new Size(217, 18);
            this.label18.TabIndex = 114;
            this.label18.Text = "mm, cover to tension steel bars";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtCt
            //
            this.txtCt.Font = regularFont;
            this.txtCt.Location = new Point(261, 351);
            this.txtCt.Name = "txtCt";
            this.txtCt.Size = new Size(88, 26);
            this.txtCt.TabIndex = 112;
            this.txtCt.Text = "58";
            this.txtCt.TextAlign = HorizontalAlignment.Center;
            //
            // label19
            //
            this.label19.AutoSize = true;
            this.label19.Font = regularFont;
            this.label19.ImageAlign = ContentAlignment.MiddleRight;
            this.label19.Location = new Point(215, 354);
            this.label19.Name = "label19";
            this.label19.Size = new Size(38, 18);
            this.label19.TabIndex = 113;
            this.label19.Text = "Ct =";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Font = regularFont;
            this.label20.Location = new Point(355, 386);
            this.label20.Name = "label20";
            this.label20.Size = new Size(142, 18);
            this.label20.TabIndex = 117;
            this.label20.Text = "mm, effective depth";
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtD
            //
            this.txtD.Font = regularFont;
            this.txtD.Location = new Point(261, 383);
            this.txtD.Name = "txtD";
            this.txtD.Size = new Size(88, 26);
            this.txtD.TabIndex = 115;
            this.txtD.Text = "342";
            this.txtD.TextAlign = HorizontalAlignment.Center;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = regularFont;
            this.label21.ImageAlign = ContentAlignment.MiddleRight;
            this.label21.Location = new Point(219, 386);
            this.label21.Name = "label21";
            this.label21.Size = new Size(34, 18);
            this.label21.TabIndex = 116;
            this.label21.Text = "D =";
            this.label21.TextAlign = ContentAlignment.MiddleRight;
            //
            // label26
            //
            this.label26.AutoSize = true;
            this.label26.Font = boldFont;
            this.label26.Location = new Point(222, 412);
            this.label26.Name = "label26";
            this.label26.Size = new Size(180, 18);
            this.label26.TabIndex = 127;
            this.label26.Text = "Reinforcement Details:";
            this.label26.TextAlign = ContentAlignment.MiddleRight;
            //
            // label27
            //
            this.label27.AutoSize = true;
            this.label27.Font = regularFont;
            this.label27.Location = new Point(361, 509);
            this.label27.Name = "label27";
            this.label27.Size = new Size(192, 18);
            this.label27.TabIndex = 126;
            this.label27.Text = "pcs, number of tension bars";
            this.label27.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtNt
            //
            this.txtNt.Font = regularFont;
            this.txtNt.Location = new Point(267, 506);
            this.txtNt.Name = "txtNt";
            this.txtNt.Size = new Size(88, 26);
            this.txtNt.TabIndex = 124;
            this.txtNt.Text = "4";
            this.txtNt.TextAlign = HorizontalAlignment.Center;
            //
            // label28
            //
            this.label28.AutoSize = true;
            this.label28.Font = regularFont;
            this.label28.ImageAlign = ContentAlignment.MiddleRight;
            this.label28.Location = new Point(220, 509);
            this.label28.Name = "label28";
            this.label28.Size = new Size(39, 18);
            this.label28.TabIndex = 125;
            this.label28.Text = "Nt =";
            this.label28.TextAlign = ContentAlignment.MiddleRight;
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Font = regularFont;
            this.label31.Location = new Point(361, 445);
            this.label31.Name = "label31";
            this.label31.Size = new Size(118, 18);
            this.label31.TabIndex = 120;
            this.label31.Text = "mm, bar spacing";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtS
            //
            this.txtS.Font = regularFont;
            this.txtS.Location = new Point(267, 442);
            this.txtS.Name = "txtS";
            this.txtS.Size = new Size(88, 26);
            this.txtS.TabIndex = 118;
            this.txtS.Text = "150";
            this.txtS.TextAlign = HorizontalAlignment.Center;
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = regularFont;
            this.label32.ImageAlign = ContentAlignment.MiddleRight;
            this.label32.Location = new Point(229, 445);
            this.label32.Name = "label32";
            this.label32.Size = new Size(32, 18);
            this.label32.TabIndex = 119;
            this.label32.Text = "S =";
            this.label32.TextAlign = ContentAlignment.MiddleRight;
            //
            // label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = regularFont;
            this.label22.Location = new Point(361, 574);
            this.label22.Name = "label22";
            this.label22.Size = new Size(227, 18);
            this.label22.TabIndex = 133;
            this.label22.Text = "pcs, number of compression bars";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtNc
            //
            this.txtNc.Font = regularFont;
            this.txtNc.Location = new Point(267, 571);
            this.txtNc.Name = "txtNc";
            this.txtNc.Size = new Size(88, 26);
            this.txtNc.TabIndex = 131;
            this.txtNc.Text = "2";
            this.txtNc.TextAlign = HorizontalAlignment.Center;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = regularFont;
            this.label23.ImageAlign = ContentAlignment.MiddleRight;
            this.label23.Location = new Point(218, 574);
            this.label23.Name = "label23";
            this.label23.Size = new Size(41, 18);
            this.label23.TabIndex = 132;
            this.label23.Text = "Nc =";
            this.label23.TextAlign = ContentAlignment.MiddleRight;
            //
            // label24
            //
            this.label24.AutoSize = true;
            this.label24.Font = regularFont;
            this.label24.Location = new Point(361, 542);
            this.label24.Name = "label24";
            this.label24.Size = new Size(213, 18);
            this.label24.TabIndex = 129;
            this.label24.Text = "mm, compression bar diameter";
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            //
            // label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = regularFont;
            this.label25.ImageAlign = ContentAlignment.MiddleRight;
            this.label25.Location = new Point(211, 543);
            this.label25.Name = "label25";
            this.label25.Size = new Size(48, 18);
            this.label25.TabIndex = 128;
            this.label25.Text = "Dcc =";
            this.label25.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtDcc
            //
            this.txtDcc.Font = regularFont;
            this.txtDcc.FormattingEnabled = true;
            this.txtDcc.Items.AddRange(new object[] { "8", "10", "12", "16", "20", "25", "28", "32" });
            this.txtDcc.Location = new Point(267, 539);
            this.txtDcc.Name = "txtDcc";
            this.txtDcc.Size = new Size(88, 26);
            this.txtDcc.TabIndex = 130;
            this.txtDcc.Text = "12";
            //
            // txtMa
            //
            this.txtMa.Font = new Font("Tahoma", 11.25F);
            this.txtMa.Location = new Point(268, 603);
            this.txtMa.Name = "txtMa";
            this.txtMa.Size = new Size(88, 26);
            this.txtMa.TabIndex = 141;
            this.txtMa.Text = "125";
            this.txtMa.TextAlign = HorizontalAlignment.Center;
            //
            // lblCrackCheck
            //
            this.lblCrackCheck.AutoSize = true;
            this.lblCrackCheck.Font = new Font("Tahoma", 11.25F, FontStyle.Bold);
            this.lblCrackCheck.Location = new Point(757, 386);
            this.lblCrackCheck.Name = "lblCrackCheck";
            this.lblCrackCheck.Size = new Size(115, 18);
            this.lblCrackCheck.TabIndex = 200;
            this.lblCrackCheck.Text = "Crack Check: -";
            //
            // lblWrck
            //
            this.lblWrck.AutoSize = true;
            this.lblWrck.Font = boldFont;
            this.lblWrck.Location = new Point(757, 416);
            this.lblWrck.Name = "lblWrck";
            this.lblWrck.Size = new Size(101, 18);
            this.lblWrck.TabIndex = 201;
            this.lblWrck.Text = "w_cr = 0.00";
            //
            // lblWrckLimit
            //
            this.lblWrckLimit.AutoSize = true;
            this.lblWrckLimit.Font = new Font("Tahoma", 11.25F, FontStyle.Bold);
            this.lblWrckLimit.Location = new Point(757, 446);
            this.lblWrckLimit.Name = "lblWrckLimit";
            this.lblWrckLimit.Size = new Size(172, 18);
            this.lblWrckLimit.TabIndex = 202;
            this.lblWrckLimit.Text = "Crack Width Limit: OK";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = regularFont;
            this.label29.ImageAlign = ContentAlignment.MiddleRight;
            this.label29.Location = new Point(215, 606);
            this.label29.Name = "label29";
            this.label29.Size = new Size(44, 18);
            this.label29.TabIndex = 203;
            this.label29.Text = "Ma =";
            this.label29.TextAlign = ContentAlignment.MiddleRight;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Font = regularFont;
            this.label30.Location = new Point(362, 606);
            this.label30.Name = "label30";
            this.label30.Size = new Size(261, 18);
            this.label30.TabIndex = 204;
            this.label30.Text = "kN-m, applied flexture service moment";
            this.label30.TextAlign = ContentAlignment.MiddleRight;
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Font = boldFont;
            this.label33.Location = new Point(757, 92);
            this.label33.Name = "label33";
            this.label33.Size = new Size(97, 18);
            this.label33.TabIndex = 205;
            this.label33.Text = "Calculation:";
            this.label33.TextAlign = ContentAlignment.MiddleRight;
            //
            // frmCrackWidth
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1145, 735);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.txtNc);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtDcc);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtNt);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.txtS);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txtD);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtCt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtCc);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtH);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtB);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEs);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFy);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lblSummary);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtFc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDt);
            this.Controls.Add(this.txtMa);
            this.Controls.Add(this.lblCrackCheck);
            this.Controls.Add(this.lblWrck);
            this.Controls.Add(this.lblWrckLimit);
            this.Name = "frmCrackWidth";
            this.Text = "CRACK WIDTH CALCULATOR";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
