/*
 * Opens each complete tool form, changes its inputs as a user would, and checks the text, labels,
 * chart points and printed output it produces. Open only shows a form and hands it back, so each
 * test can wrap it in using. Most tests read a result right after setting a field, which relies on
 * the form recomputing on each input change; the column design test presses btnUpdate instead. One
 * test switches the thread culture to a comma-decimal one and checks that the built-in defaults
 * still give the same values, then restores the culture.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CrackWidthCalculator;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using Xunit;

namespace valroria.Tests
{
    /// <summary>The complete tool forms, each opened as the dashboard opens it and driven through its inputs.</summary>
    public class ToolFormTests
    {
        private static T Open<T>(T form) where T : Form
        {
            form.Show();
            return form;
        }

        [Fact]
        public void ColumnDesignSummarisesSectionAndChecksBiaxialLoad()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmReinforcementQuantityCalculator()))
                {
                    var update = Ui.Field<SimpleButton>(form, "btnUpdate");
                    // These layout checks require the update button to lie inside its parent
                    // panel's client area and the summary memo to overlap neither the chart nor
                    // that panel.
                    Assert.True(update.Parent.ClientRectangle.Contains(update.Bounds), "the button lies inside its panel");
                    Rectangle memoBounds = Ui.Field<MemoEdit>(form, "memoSummary").Bounds;
                    Assert.False(memoBounds.IntersectsWith(Ui.Field<ChartControl>(form, "chart").Bounds));
                    Assert.False(memoBounds.IntersectsWith(update.Parent.Bounds));

                    Ui.Field<TextEdit>(form, "txtWidth").Text = "500";
                    Ui.Field<TextEdit>(form, "txtHeight").Text = "500";
                    Ui.Field<TextEdit>(form, "txtBarDia").Text = "20";
                    Ui.Field<SimpleButton>(form, "btnUpdate").PerformClick();

                    string summary = Ui.Field<MemoEdit>(form, "memoSummary").Text;
                    // Ast = 5026.5 mm² is 16 × 314.16, the area of sixteen Ø20 bars. With the 30
                    // and 500 used on the squash line below, Pn = 0.85 × 30 × (250000 − 5026.5) +
                    // 500 × 5026.5 N = 8760.1 kN, using net concrete area.
                    Assert.Contains("Total reinforcement area Ast = 5026.5 mm²", summary);
                    Assert.Contains("Nominal Pn = 8760.1 kN", summary);
                    Assert.Contains("→ Adequate (OK)", summary);
                    var chart = Ui.Field<ChartControl>(form, "chart");
                    // The interaction chart is made of two series of 30 points each.
                    Assert.Equal(2, chart.Series.Count);
                    Assert.All(chart.Series, s => Assert.Equal(30, s.Points.Count));
                    // The compression block ends at the far face: no point passes 0.65 × (0.85 fc' Ag + fy Ast).
                    double squash = 0.65 * (0.85 * 30 * 500 * 500 + 500 * 5026.5) / 1000;
                    // The bound uses gross area: 0.65 × (6,375,000 + 2,513,250) N ≈ 5777.4 kN.
                    Assert.All(chart.Series, s => Assert.All(s.Points, p => Assert.True((double)p.Argument <= squash)));

                    // Raising Mux to 2000 makes the same section fail the check.
                    Ui.Field<TextEdit>(form, "txtMux").Text = "2000";
                    Ui.Field<SimpleButton>(form, "btnUpdate").PerformClick();
                    string inadequate = Ui.Field<MemoEdit>(form, "memoSummary").Text;
                    Assert.Contains("→ Inadequate (NG)", inadequate);

                    // A load that does not parse leaves the chart and the summary as they were.
                    var series = chart.Series.ToList();
                    Ui.Field<TextEdit>(form, "txtWidth").Text = "600";
                    Ui.Field<TextEdit>(form, "txtPu").Text = "";
                    Ui.Field<SimpleButton>(form, "btnUpdate").PerformClick();
                    Assert.Equal(inadequate, Ui.Field<MemoEdit>(form, "memoSummary").Text);
                    Assert.Equal(series, chart.Series);
                }
            });
        }

        [Fact]
        public void LotPlotterClosesTraverseSkipsUnreadableBearingAndPrints()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new FrmLotPlotter()))
                {
                    var grid = Ui.Field<DataGridView>(form, "_grid");
                    // Rows are cleared first, so only the three legs below form the traverse.
                    grid.Rows.Clear();
                    // The middle bearing "Q 12 W" has no readable quadrant and is skipped along
                    // with its 99 m. Going north 30 m and then east 40 m leaves a closing leg of
                    // √(30² + 40²) = 50 m. That gives area = 30 × 40/2 = 600 m² and perimeter = 30
                    // + 40 + 50 = 120 m.
                    foreach (var (bearing, distance) in new[] { ("N 0 0 E", 30.0), ("Q 12 W", 99.0), ("S 90 0 E", 40.0) })
                    {
                        int row = grid.Rows.Add();
                        grid.Rows[row].Cells["Bearing"].Value = bearing;
                        grid.Rows[row].Cells["Distance"].Value = distance;
                    }

                    Assert.Equal("Area: 600.000 m²", Ui.Field<ToolStripStatusLabel>(form, "_areaStatusLabel").Text);
                    Assert.Equal("Perimeter: 120.000 m", Ui.Field<ToolStripStatusLabel>(form, "_perimeterStatusLabel").Text);

                    // Printing goes to an 850 × 1100 bitmap through hand-built PrintPageEventArgs
                    // with 50-pixel margins, so no printer is involved.
                    using (var page = new Bitmap(850, 1100))
                    using (Graphics g = Graphics.FromImage(page))
                    {
                        g.Clear(Color.White);
                        var args = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                        Ui.Call(form, "PrintDocumentOnPrintPage", null, args);
                        // The whole sketch must fit on one page.
                        Assert.False(args.HasMorePages);
                        // Every second pixel in each direction is sampled. A sample counts as
                        // green when its green channel beats both red and blue by more than 60,
                        // and more than 100 such samples show the outline was drawn.
                        int green = 0;
                        for (int x = 0; x < page.Width; x += 2)
                            for (int y = 0; y < page.Height; y += 2)
                            {
                                Color c = page.GetPixel(x, y);
                                if (c.G > c.R + 60 && c.G > c.B + 60) green++;
                            }
                        Assert.True(green > 100, "the sketch's green outline is drawn on the page");
                    }
                }
            });
        }

        [Fact]
        public void MinimumBeamDepthFollowsSupportConditionAndSteelGrade()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmMinimumBeamDepth()))
                {
                    // A 3 m cantilever gives 3000/8 = 375 mm at the default steel grade.
                    Ui.Field<TextBox>(form, "txtSpan").Text = "3";
                    Ui.Field<ComboBoxEdit>(form, "cmbSupportCondition").SelectedItem = "Cantilever";
                    Assert.Equal("375.00 mm", Ui.Field<LabelControl>(form, "lblResultDepth").Text);

                    // fy = 560 scales the depth by 1.2 to 450 mm, which matches a 0.4 + fy/700
                    // factor: 0.4 + 0.8.
                    Ui.Field<TextBox>(form, "txtFy").Text = "560";
                    Assert.Equal("450.00 mm", Ui.Field<LabelControl>(form, "lblResultDepth").Text);

                    // An empty span puts its message in lblResult, a different label from the
                    // depth result.
                    Ui.Field<TextBox>(form, "txtSpan").Text = "";
                    Assert.Equal("Please enter valid input values.", Ui.Field<LabelControl>(form, "lblResult").Text);
                }
            });
        }

        [Fact]
        public void DowelDevelopmentLengthsAndInvalidInput()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmDowelDevelopmentLength()))
                {
                    var memo = Ui.Field<MemoEdit>(form, "memoResults");
                    // These are the defaults. bend90 and lext stay the same in the λ case below.
                    Assert.Equal("ldhc (Compression): 451 mm\r\nldht (Tension - Straight): 1044 mm\r\n" +
                                 "ldh90 (90° Hook): 425.96 mm\r\nbend90: 150 mm\r\nlext: 300 mm", memo.Text);

                    // λ = 0.75 divides the straight tension and hook lengths by 0.75: 1044/0.75 =
                    // 1392 and 425.96/0.75 ≈ 567.94.
                    Ui.Field<TextEdit>(form, "txtLambda").Text = "0.75";
                    Assert.Equal("ldhc (Compression): 568 mm\r\nldht (Tension - Straight): 1392 mm\r\n" +
                                 "ldh90 (90° Hook): 567.94 mm\r\nbend90: 150 mm\r\nlext: 300 mm", memo.Text);

                    // An empty f'c replaces all five lines with one error.
                    Ui.Field<TextEdit>(form, "txtFc").Text = "";
                    Assert.Equal("Invalid input. Please check your entries.", memo.Text);
                }
            });
        }

        [Fact]
        public void SlabEstimateUsesClassAndBagSize()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmSlabEstimate()))
                {
                    // 1 × 1 × 2 = 2 m³; the default class at 9 bags of 40 kg per m³ gives 18 bags.
                    Ui.Field<TextBox>(form, "txtWidthSlab").Text = "1";
                    Ui.Field<TextBox>(form, "txtHeightSlab").Text = "1";
                    Ui.Field<TextBox>(form, "txtLengthSlab").Text = "2";
                    var result = Ui.Field<LabelControl>(form, "lblResultSlab");
                    Assert.Contains("Cement: 9*Vc = 9*(2.000) = 18.000 bags (40kg)", result.Text);

                    // Class AA with 50 kg bags gives 9.5 × 2 = 19 bags, 0.5 × 2 = 1 m³ of sand and
                    // 1 × 2 = 2 m³ of gravel.
                    Ui.Field<ComboBoxEdit>(form, "cmbMixtureClassSlab").SelectedItem = "AA";
                    Ui.Field<RadioButton>(form, "rb50kgSlab").Checked = true;
                    Assert.Contains("Cement: 9.5*Vc = 9.5*(2.000) = 19.000 bags (50kg)", result.Text);
                    Assert.Contains("Sand: 0.5*Vc = 0.5*(2.000) = 1.000 m³", result.Text);
                    Assert.Contains("Gravel: 1*Vc = 1*(2.000) = 2.000 m³", result.Text);
                }
            });
        }

        [Fact]
        public void BaseShearFollowsZoneSystemAndPeriod()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmBaseShearCalculator()))
                {
                    Ui.Field<RadioButton>(form, "rb2a").Checked = true;
                    Ui.Field<RadioButton>(form, "cbSST1").Checked = true;
                    string result = Ui.Field<Label>(form, "lblResult").Text;
                    // T = 0.0853 × 10^0.75 ≈ 0.0853 × 5.623 = 0.480 s, so the T ≤ 0.7 branch is
                    // reported. Vmin2 = 3600/8.5 = 423.53 kN.
                    Assert.Contains("T = 0.0853 * 10.00^0.75 = T = 0.480 sec", result);
                    Assert.Contains("Vmin2 = (0.8 * 0.15 * 1.00 * 1.00 * 30000.00) / 8.50 = 423.53 kN", result);
                    Assert.Contains("Vt = min(max(V, max(Vmin1, Vmin2)), Vmax) = 3882.35 kN", result);
                    Assert.Contains("Since T <= 0.7", result);

                    // hn = 30 gives T = 0.0853 × 30^0.75 ≈ 1.093 s, above 0.7, so an Ft line
                    // appears. Ft = 0.07 × 1.093 × 2065.82 ≈ 158.1 kN; the unrounded T makes it
                    // 158.12.
                    Ui.Field<TextBox>(form, "txtHn").Text = "30";
                    result = Ui.Field<Label>(form, "lblResult").Text;
                    Assert.Contains("Vt = min(max(V, max(Vmin1, Vmin2)), Vmax) = 2065.82 kN", result);
                    Assert.Contains("Ft = 0.07 * 1.093 * 2065.82 = 158.12 kN", result);

                    // The Print button must belong to its owner strip's items, have a drawn size,
                    // and raise exactly one dialog when clicked.
                    var print = Ui.Field<ToolStripButton>(form, "tsPrint");
                    Assert.Contains(print, print.Owner.Items.Cast<ToolStripItem>());
                    Assert.False(print.Size.IsEmpty, "the Print button is drawn");
                    Assert.Single(Ui.Dialogs(print.PerformClick));
                }
            });
        }

        [Fact]
        public void DecimalDefaultsReadAlikeUnderACommaLocale()
        {
            Ui.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // de-DE writes a comma as the decimal separator. The finally block puts the old
                // culture back, so later tests on this thread are unaffected.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    // Each form's defaults must give the same numbers as under the usual culture,
                    // only written with commas, as in 3882,35 here against 3882.35 above.
                    using (var shear = Open(new frmBaseShearCalculator()))
                        Assert.Contains("Vt = min(max(V, max(Vmin1, Vmin2)), Vmax) = 3882,35 kN", Ui.Field<Label>(shear, "lblResult").Text);
                    using (var depth = Open(new frmMinimumBeamDepth()))
                        Assert.Equal("468,75 mm", Ui.Field<LabelControl>(depth, "lblResultDepth").Text);
                    using (var slab = Open(new frmSlabEstimate()))
                        Assert.Equal("b = 0,30 m", Ui.Field<LabelControl>(slab, "lblWidthSlab").Text);
                    using (var proportion = Open(new frmConcreteProportion()))
                        Assert.Contains("= 9*(1,000) =", Ui.Field<LabelControl>(proportion, "lblResult").Text);
                    using (var wall = Open(new frmWallLoadsCalculator()))
                        Assert.Contains("= 20 × 0,2 × 3 = 12 kN/m", Ui.Field<MemoEdit>(wall, "memoResults").Text);
                }
                finally { Thread.CurrentThread.CurrentCulture = culture; }
            });
        }

        [Fact]
        public void CrackWidthRecomputesForBarDiameter()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmCrackWidth()))
                {
                    // Icr counts the transformed tension steel, and Mcr = fr·Ig/yt of the gross section.
                    Assert.Equal("0.266 mm", Ui.Field<Label>(form, "lblWrck").Text);
                    // The default width of 0.266 mm is within its limit.
                    Assert.StartsWith("✓ OK", Ui.Field<Label>(form, "lblWrckLimit").Text);
                    Assert.StartsWith("Cracks will occur: Ma = 125 > Mcr = 24.45", Ui.Field<Label>(form, "lblCrackCheck").Text);

                    // The bar diameter is typed into the txtDt combo box; 20 narrows the computed
                    // width to 0.220 mm.
                    Ui.Field<ComboBox>(form, "txtDt").Text = "20";
                    Assert.Equal("0.220 mm", Ui.Field<Label>(form, "lblWrck").Text);

                    // Ma = 250 widens the crack past its limit.
                    Ui.Field<TextBox>(form, "txtMa").Text = "250";
                    Assert.StartsWith("✗ NOT OK", Ui.Field<Label>(form, "lblWrckLimit").Text);

                    // Ma = 20 falls below Mcr = 24.45, so the section is reported uncracked; Mcr
                    // is the same as before because it depends only on the section, not on Ma.
                    Ui.Field<TextBox>(form, "txtMa").Text = "20";
                    Assert.StartsWith("No cracks: Ma = 20 < Mcr = 24.45", Ui.Field<Label>(form, "lblCrackCheck").Text);
                }
            });
        }

        [Fact]
        public void SectionCheckerReportsClearSpacing()
        {
            Ui.Run(() =>
            {
                using (var form = Open(new frmConcreteSectionChecker()))
                {
                    // The default layout gives 70 mm clear between top bars of layer 1, 145 mm
                    // vertical clear between side bars, and ρ = 1.30.
                    string result = Ui.Field<LabelControl>(form, "lblResult").Text;
                    Assert.Contains("Top Bars Layer 1 clear = 70 mm", result);
                    Assert.Contains("Side Bars vertical clear = 145 mm", result);
                    Assert.Contains("Reinf. ratio ρ = 1.30", result);

                    // EditValue is set to ints rather than strings. Four top bars narrow their
                    // clear spacing to 40 mm, and a single Ø16 side bar gives 230 mm vertical
                    // clear.
                    Ui.Field<TextEdit>(form, "tbQtyTopBars1").EditValue = 4;
                    Ui.Field<ComboBoxEdit>(form, "cbSideBars").EditValue = 16;
                    Ui.Field<TextEdit>(form, "tbQtySideBars").EditValue = 1;
                    result = Ui.Field<LabelControl>(form, "lblResult").Text;
                    Assert.Contains("Top Bars Layer 1 clear = 40 mm", result);
                    Assert.Contains("Side Bars vertical clear = 230 mm", result);
                }
            });
        }

        [Fact]
        public void HistoryAndTermsShowTheirText()
        {
            Ui.Run(() =>
            {
                using (var history = Open(new frmHistory()))
                using (var terms = Open(new frmTermsAndConditions()))
                {
                    // Only known headings are checked in the plain history text and in the
                    // rich-text terms.
                    string text = Ui.Field<TextBox>(history, "txtVersionHistory").Text;
                    Assert.Contains("Version 1.2.9 (12-Aug-2025)", text);
                    Assert.Contains("Version 1.0.0 - release rebar calculator (portable)", text);
                    string rtf = Ui.Field<RichTextBox>(terms, "txtTermsAndAgreement").Text;
                    Assert.Contains("Terms and Conditions of Use", rtf);
                    Assert.Contains("Application Name: Northwind Engineering Tools", rtf);
                }
            });
        }
    }
}
