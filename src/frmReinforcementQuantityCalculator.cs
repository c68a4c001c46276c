/*
 * Builds a column design screen in code and recomputes it on request. InitializeUI creates the
 * input editors, an update button, a chart and a read-only summary memo. UpdateDesign parses every
 * input into a ColumnSection and loads, builds a ColumnDesigner, plots its interaction points
 * about both axes, runs the biaxial ratio check and writes a text report. The constructor must
 * call InitializeUI before UpdateDesign, since the editor fields it reads are only assigned there.
 * Recalculation happens once on opening and afterwards only when the button is clicked, not on
 * each edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Text;

namespace valroria
{
    public partial class frmReinforcementQuantityCalculator : XtraForm
    {
        /// <summary>
        /// Editor fields created by InitializeUI rather than the designer file; they stay null
        /// until it runs.
        /// </summary>
        private TextEdit txtWidth;
        private TextEdit txtHeight;
        private TextEdit txtFc;
        private TextEdit txtFy;
        private TextEdit txtCover;
        private TextEdit txtBarDia;
        private SpinEdit spinBarsX;
        private SpinEdit spinBarsY;
        private TextEdit txtPu;
        private TextEdit txtMux;
        private TextEdit txtMuy;
        private MemoEdit memoSummary;
        private ChartControl chart;
        private SimpleButton btnUpdate;
        /// <summary>
        /// Holds the designer from the last update whose inputs all parsed; a failed parse leaves
        /// it unchanged.
        /// </summary>
        private ColumnDesigner designer;

        public frmReinforcementQuantityCalculator()
        {
            InitializeComponent();       // reserved for WinForms designer code
            // Runs after InitializeComponent so the title and size set here replace the ones
            // assigned there.
            InitializeUI();              // construct controls manually
            // Gives the form a chart and report for the default inputs (400 × 400 mm section, 4 ×
            // 4 bars, Pu 1000 kN) before the first click.
            UpdateDesign();              // compute initial values
        }

        private void InitializeUI()
        {
            this.Text = "Rectangular Column Design (DevExpress)";
            this.Width = 1200;
            this.Height = 700;

            // Left panel for inputs
            PanelControl inputPanel = new PanelControl
            {
                Dock = DockStyle.Left,
                Width = 320
            };
            this.Controls.Add(inputPanel);

            // Running y position for the next input row: each row adds 28 pixels, and the last row
            // adds 40 to leave a gap above the button.
            int top = 10;
            // Section width
            inputPanel.Controls.Add(CreateLabel("Section width b (mm):", 10, top));
            txtWidth = CreateTextEdit("400", 160, top);
            inputPanel.Controls.Add(txtWidth);
            top += 28;

            // Section height
            inputPanel.Controls.Add(CreateLabel("Section height h (mm):", 10, top));
            txtHeight = CreateTextEdit("400", 160, top);
            inputPanel.Controls.Add(txtHeight);
            top += 28;

            // fc'
            inputPanel.Controls.Add(CreateLabel("fc' (MPa):", 10, top));
            txtFc = CreateTextEdit("30", 160, top);
            inputPanel.Controls.Add(txtFc);
            top += 28;

            // fy
            inputPanel.Controls.Add(CreateLabel("fy (MPa):", 10, top));
            txtFy = CreateTextEdit("500", 160, top);
            inputPanel.Controls.Add(txtFy);
            top += 28;

            // cover
            inputPanel.Controls.Add(CreateLabel("Cover to bar centre (mm):", 10, top));
            txtCover = CreateTextEdit("40", 160, top);
            inputPanel.Controls.Add(txtCover);
            top += 28;

            // bar diameter
            inputPanel.Controls.Add(CreateLabel("Bar diameter (mm):", 10, top));
            txtBarDia = CreateTextEdit("16", 160, top);
            inputPanel.Controls.Add(txtBarDia);
            top += 28;

            // bars in X
            inputPanel.Controls.Add(CreateLabel("Number of bars (X):", 10, top));
            spinBarsX = new SpinEdit();
            spinBarsX.Left = 160;
            spinBarsX.Top = top;
            spinBarsX.Width = 120;
            // Whole numbers only, from 2 to 12; UpdateDesign casts the decimal Value to int, so
            // these limits also bound BarsX and BarsY.
            spinBarsX.Properties.IsFloatValue = false;
            spinBarsX.Properties.MinValue = 2;
            spinBarsX.Properties.MaxValue = 12;
            spinBarsX.EditValue = 4;
            inputPanel.Controls.Add(spinBarsX);
            top += 28;

            // bars in Y
            inputPanel.Controls.Add(CreateLabel("Number of bars (Y):", 10, top));
            spinBarsY = new SpinEdit();
            spinBarsY.Left = 160;
            spinBarsY.Top = top;
            spinBarsY.Width = 120;
            spinBarsY.Properties.IsFloatValue = false;
            spinBarsY.Properties.MinValue = 2;
            spinBarsY.Properties.MaxValue = 12;
            spinBarsY.EditValue = 4;
            inputPanel.Controls.Add(spinBarsY);
            top += 28;

            // Pu
            inputPanel.Controls.Add(CreateLabel("Pu (kN):", 10, top));
            txtPu = CreateTextEdit("1000", 160, top);
            inputPanel.Controls.Add(txtPu);
            top += 28;

            // Mux
            inputPanel.Controls.Add(CreateLabel("Mux (kN‑m):", 10, top));
            txtMux = CreateTextEdit("100", 160, top);
            inputPanel.Controls.Add(txtMux);
            top += 28;

            // Muy
            inputPanel.Controls.Add(CreateLabel("Muy (kN‑m):", 10, top));
            txtMuy = CreateTextEdit("50", 160, top);
            inputPanel.Controls.Add(txtMuy);
            top += 40;

            // Update button
            btnUpdate = new SimpleButton
            {
                Text = "Update Design",
                Left = 10,
                Top = top,
                Width = 270
            };
            // Recalculation is tied only to this click; editing a box alone does not refresh the
            // chart or summary.
            btnUpdate.Click += (s, e) => UpdateDesign();
            inputPanel.Controls.Add(btnUpdate);

            // Chart at top right
            chart = new ChartControl
            {
                Dock = DockStyle.Top,
                Height = 350
            };
            // Set axis titles via Diagram
            XYDiagram diagram = new XYDiagram();
            // Axial strength is the argument (horizontal) axis and moment the value axis, matching
            // how UpdateDesign adds points as (axial, moment).
            diagram.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisX.Title.Text = "φPn (kN)";
            diagram.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.True;
            diagram.AxisY.Title.Text = "φMn (kN‑m)";
            chart.Diagram = diagram;

            this.Controls.Add(chart);

            // Memo for summary at bottom right
            memoSummary = new MemoEdit
            {
                Dock = DockStyle.Fill,
                Properties =
                {
                    ReadOnly = true,
                    WordWrap = true
                }
            };
            // The Fill memo takes whatever area the left panel and the top chart leave. Windows Forms
            // docks from the back of the z-order to the front, so the panel goes to the back and the
            // memo to the front; the order of adding, and so the tab order, stays as it is.
            this.Controls.Add(memoSummary);
            inputPanel.SendToBack();
            memoSummary.BringToFront();
        }

        private DevExpress.XtraEditors.LabelControl CreateLabel(string text, int x, int y)
        {
            return new DevExpress.XtraEditors.LabelControl
            {
                Text = text,
                Left = x,
                Top = y,
                Width = 140,
                Height = 20
            };
        }

        /// <summary>
        /// Every numeric input shares this 120-pixel text editor; its text is parsed later by
        /// UpdateDesign, not checked here.
        /// </summary>
        private TextEdit CreateTextEdit(string text, int x, int y)
        {
            TextEdit te = new TextEdit
            {
                Text = text,
                Left = x,
                Top = y,
                Width = 120
            };
            return te;
        }

        /// <summary>
        /// Reads inputs, rebuilds the ColumnDesigner, updates the chart and summary.
        /// </summary>
        private void UpdateDesign()
        {
            // Build ColumnSection from inputs
            ColumnSection sec;
            double Pu, Mux, Muy;
            try
            {
                sec = new ColumnSection
                {
                    Width = Convert.ToDouble(txtWidth.Text),
                    Height = Convert.ToDouble(txtHeight.Text),
                    Fc = Convert.ToDouble(txtFc.Text),
                    Fy = Convert.ToDouble(txtFy.Text),
                    Cover = Convert.ToDouble(txtCover.Text),
                    BarDia = Convert.ToDouble(txtBarDia.Text),
                    BarsX = (int)spinBarsX.Value,
                    BarsY = (int)spinBarsY.Value
                };
                // Read load
                Pu = Convert.ToDouble(txtPu.Text);
                Mux = Convert.ToDouble(txtMux.Text);
                Muy = Convert.ToDouble(txtMuy.Text);

                // Built last in the try so the field is replaced only when every input has parsed.
                designer = new ColumnDesigner(sec);
            }
            catch
            {
                // invalid input
                return;
            }

            // Compute interaction points for both axes
            var ptsX = designer.ComputeInteractionDiagram(ColumnDesigner.Axis.X);
            var ptsY = designer.ComputeInteractionDiagram(ColumnDesigner.Axis.Y);

            // Update chart: X‑axis series
            chart.Series.Clear();
            // Series are cleared and rebuilt on every update so repeated clicks do not stack
            // curves; each tuple from the designer supplies the axial value as the point's
            // argument and the moment as its single value.
            Series sX = new Series("φMn vs φPn (Mx)", ViewType.Line);
            foreach (var (axialX, momentX) in ptsX)
                sX.Points.Add(new SeriesPoint(axialX, new double[] { momentX }));
            chart.Series.Add(sX);

            // Y‑axis series
            Series sY = new Series("φMn vs φPn (My)", ViewType.Line);
            foreach (var (axialY, momentY) in ptsY)
                sY.Points.Add(new SeriesPoint(axialY, new double[] { momentY }));
            chart.Series.Add(sY);

            // Perform biaxial check via Bresler
            double ratio = designer.BiaxialInteractionCheck(Pu, Mux, Muy, alpha: 1.5);

            // Build summary text
            var sb = new StringBuilder();
            // The report is plain text with fixed formats: F1 for section, strength and load
            // values and F3 for the ratio.
            sb.AppendLine("Column Section and Material Properties:");
            sb.AppendLine($"  Width b = {designer.Section.Width:F1} mm");
            sb.AppendLine($"  Height h = {designer.Section.Height:F1} mm");
            sb.AppendLine($"  Concrete strength fc' = {designer.Section.Fc:F1} MPa");
            sb.AppendLine($"  Steel yield strength fy = {designer.Section.Fy:F1} MPa");
            sb.AppendLine($"  Cover to bar centre = {designer.Section.Cover:F1} mm");
            sb.AppendLine($"  Bar diameter = {designer.Section.BarDia:F1} mm");
            sb.AppendLine($"  Bars in X = {designer.Section.BarsX}, Bars in Y = {designer.Section.BarsY}");
            sb.AppendLine($"  Total reinforcement area Ast = {designer.Section.TotalSteelArea:F1} mm²");
            sb.AppendLine();

            // Pn and φPn,max come straight from the designer; the φ and α in parentheses on the
            // line below are literal text, not values read from it, so they must be edited by hand
            // if the designer's factors change.
            double Pn = designer.NominalAxialStrength();
            double phiPnMax = designer.FactoredAxialStrengthMax();
            sb.AppendLine("Nominal and Factored Axial Strengths:");
            sb.AppendLine($"  Nominal Pn = {Pn:F1} kN");
            sb.AppendLine($"  Factored φPn,max = {phiPnMax:F1} kN (ϕ = 0.65, α = 0.80)");
            sb.AppendLine();

            sb.AppendLine("Applied Factored Loads:");
            // Loads are echoed as parsed, in kN and kN‑m, without unit conversion.
            sb.AppendLine($"  Pu = {Pu:F1} kN, Mux = {Mux:F1} kN‑m, Muy = {Muy:F1} kN‑m");
            sb.AppendLine();

            // Uniaxial checks (for context)
            double MnxAtPu = ColumnDesigner.InterpolateMoment(ptsX, Pu);
            double MnyAtPu = ColumnDesigner.InterpolateMoment(ptsY, Pu);
            sb.AppendLine("Uniaxial Moment Capacities at this Pu (interpolated):");
            sb.AppendLine($"  φMnx(Pu) = {MnxAtPu:F1} kN‑m about x‑axis");
            sb.AppendLine($"  φMny(Pu) = {MnyAtPu:F1} kN‑m about y‑axis");
            sb.AppendLine();

            sb.AppendLine("Biaxial Check using Bresler Load Contour Method:");
            sb.AppendLine("  (Mux/φMnx)^α + (Muy/φMny)^α ≤ 1.0 with α = 1.5");
            sb.AppendLine($"  Calculated ratio = {ratio:F3}");
            // A ratio of exactly 1.0 counts as adequate; anything above it is reported as
            // inadequate.
            sb.AppendLine(ratio <= 1.0
                ? "  → Adequate (OK)"
                : "  → Inadequate (NG)");
            sb.AppendLine();
            sb.AppendLine("Notes and ACI References:");
            sb.AppendLine("  • Po = 0.85 fc'(Ag\u00A0–\u00A0Ast) + fy\u00A0Ast.");
            sb.AppendLine("  • φ = 0.65 for compression‑controlled sections.");
            sb.AppendLine("  • α‑factor for tied columns = 0.80.");
            sb.AppendLine("  • ε_cu = 0.003 and β1 per Table\u00A022.2.2.4.3.");
            sb.AppendLine("  • Bresler contour: (Mx/Mnx)^α + (My/Mny)^α = 1, α ≈ 1.5.");

            // EditValue replaces the whole memo content, so each update shows only the latest
            // report.
            memoSummary.EditValue = sb.ToString();
        }
    }
}
