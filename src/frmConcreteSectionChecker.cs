/*
 * Builds a window that takes a rectangular concrete section's size, cover, bar diameters and bar
 * counts, draws the section to scale, and reports bar clear spacings and the longitudinal
 * reinforcement ratio. The constructor creates every editor in code, wires its change events and
 * loads default values. From then on, any edit, Enter key, button click or resize leads to a
 * repaint, a recalculation or both. The paint handler and the calculation each read the editors
 * afresh through GetInt and GetComboInt with the same fallback values, so the two outputs share no
 * state other than the controls themselves. Main starts the form as the application's window.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace valroria
{
    public partial class frmConcreteSectionChecker : XtraForm
    {
        /// <summary>
        /// The order is required: BuildUI creates the controls that HookEvents and ApplyDefaults
        /// touch, and those fields are null before it runs. ApplyDefaults sets values on editors
        /// whose change events are already wired inside BuildUI, so loading defaults may refresh
        /// several times. The final call guarantees one refresh even if no value changed.
        /// </summary>
        public frmConcreteSectionChecker()
        {
            Text = "Concrete Section Checker";
            StartPosition = FormStartPosition.CenterScreen;
            MinimumSize = new Size(1024, 640);
            BuildUI();
            HookEvents();
            ApplyDefaults();
            RefreshDrawingAndCalc();
        }

        #region BuildUI (layout + controls)

        private void BuildUI()
        {
            // Root: left inputs / right drawing + results
            TableLayoutPanel root = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            // The left column is a fixed 360 px for the inputs; the right column takes all
            // remaining width.
            root.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 360f));
            root.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            Controls.Add(root);

            // Left panel (inputs)
            panelLeft = new PanelControl
            {
                Dock = DockStyle.Fill,
                AutoScroll = true,
                Padding = new Padding(12)
            };

            // Right panel (drawing + results)
            panelRight = new PanelControl
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12)
            };

            root.Controls.Add(panelLeft, 0, 0);
            root.Controls.Add(panelRight, 1, 0);

            // Inputs layout: 2 columns table (label | editor)
            TableLayoutPanel inputs = new TableLayoutPanel
            {
                Dock = DockStyle.Top,
                AutoSize = true,
                ColumnCount = 2
            };
            // Captions get a fixed 180 px column and editors stretch across the rest of the left
            // panel.
            inputs.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180f));
            inputs.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            panelLeft.Controls.Add(inputs);

            // Create editors
            tbWidth = NewIntEdit();
            tbHeight = NewIntEdit();
            tbConcreteCover = NewIntEdit();

            cbTopBars = NewBarSizeCombo();
            cbBottomBars = NewBarSizeCombo();
            cbSideBars = NewBarSizeCombo();
            cbShearBarsY = NewBarSizeCombo();
            cbShearBarsX = NewBarSizeCombo();

            tbQtyTopBars1 = NewIntEdit();
            tbQtyTopBars2 = NewIntEdit();
            tbQtyTopBars3 = NewIntEdit();
            tbQtyBotBars1 = NewIntEdit();
            tbQtyBotBars2 = NewIntEdit();
            tbQtyBotBars3 = NewIntEdit();
            tbQtySideBars = NewIntEdit();
            tbQtyShearBarsY = NewIntEdit();
            tbQtyShearBarsX = NewIntEdit();

            // Add pairs: section header + editors
            // Geometry
            AddSectionTitle(inputs, "Geometry (mm)");
            // AddPair relies on the two-column table filling cells left to right, so each call
            // puts the caption in column 0 and the editor in column 1 of one row. A section title
            // spans both columns and so takes a row of its own.
            AddPair(inputs, "Width, b", tbWidth);
            AddPair(inputs, "Height, h", tbHeight);
            AddPair(inputs, "Clear cover", tbConcreteCover);

            // Bars
            AddSectionTitle(inputs, "Bar diameters (mm)");
            AddPair(inputs, "Top bars Ø", cbTopBars);
            AddPair(inputs, "Bottom bars Ø", cbBottomBars);
            AddPair(inputs, "Side bars Ø", cbSideBars);

            // Stirrups
            AddSectionTitle(inputs, "Stirrups / Ties (mm)");
            AddPair(inputs, "Closed tie (Y) Ø", cbShearBarsY);
            AddPair(inputs, "Cross-tie (X) Ø", cbShearBarsX);

            // Quantities
            AddSectionTitle(inputs, "Quantities");
            AddPair(inputs, "Top layer 1 qty", tbQtyTopBars1);
            AddPair(inputs, "Top layer 2 qty", tbQtyTopBars2);
            AddPair(inputs, "Top layer 3 qty", tbQtyTopBars3);
            AddPair(inputs, "Bottom layer 1 qty", tbQtyBotBars1);
            AddPair(inputs, "Bottom layer 2 qty", tbQtyBotBars2);
            AddPair(inputs, "Bottom layer 3 qty", tbQtyBotBars3);
            // This count is per face: the calculation multiplies it by two for area, and the
            // drawing places one bar on each side for every count.
            AddPair(inputs, "Side bars (per side)", tbQtySideBars);
            // Leg counts include the two vertical sides of the closed tie; the drawing treats
            // anything below 2 as 2 and adds interior cross-ties only above 2.
            AddPair(inputs, "Stirrups Y legs", tbQtyShearBarsY);
            AddPair(inputs, "Stirrups X legs", tbQtyShearBarsX);

            // Buttons
            FlowLayoutPanel buttons = new FlowLayoutPanel
            {
                Dock = DockStyle.Top,
                AutoSize = true,
                FlowDirection = FlowDirection.LeftToRight
            };
            btnDrawSection = new SimpleButton { Text = "Redraw" };
            btnDefaults = new SimpleButton { Text = "Reset Defaults" };
            buttons.Controls.Add(btnDrawSection);
            buttons.Controls.Add(btnDefaults);
            panelLeft.Controls.Add(buttons);

            // Right side: drawing (top) + results (bottom)
            TableLayoutPanel rightStack = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                RowCount = 2
            };
            // The drawing gets 70 percent of the right side's height and the result text the
            // remaining 30 percent.
            rightStack.RowStyles.Add(new RowStyle(SizeType.Percent, 70f));
            rightStack.RowStyles.Add(new RowStyle(SizeType.Percent, 30f));
            panelRight.Controls.Add(rightStack);

            // Drawing panel
            panelSection = new PanelControl
            {
                Dock = DockStyle.Fill,
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple,
                BackColor = Color.White
            };
            // All drawing happens in this handler, so anything that changes the picture must call
            // panelSection.Invalidate rather than draw directly.
            panelSection.Paint += panelSection_Paint;
            rightStack.Controls.Add(panelSection, 0, 0);

            // Results
            lblResult = new LabelControl
            {
                Dock = DockStyle.Fill,
                AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal
            };
            // A monospaced font keeps the multi-line result aligned; with HTML strings off, the
            // text is shown exactly as CalculateClearSpacing formats it.
            lblResult.Appearance.Font = new Font("Consolas", 9f);
            lblResult.AllowHtmlString = false;
            rightStack.Controls.Add(lblResult, 0, 1);
        }

        /// <summary>
        /// Creates a whole-number editor: the numeric mask with format n0 limits input to integers
        /// and also formats the displayed value. Every value change refreshes both outputs, and
        /// Enter refreshes again and is marked handled so the control does not process the key
        /// itself.
        /// </summary>
        private TextEdit NewIntEdit()
        {
            TextEdit te = new TextEdit();
            te.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            te.Properties.Mask.EditMask = "n0";
            te.Properties.Mask.UseMaskAsDisplayFormat = true;
            te.EditValueChanged += AnyInputChanged;
            te.KeyPress += (s, e) =>
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    RefreshDrawingAndCalc();
                    e.Handled = true;
                }
            };
            return te;
        }

        /// <summary>
        /// Diameters are stored as boxed ints and the text editor is disabled, so a user can only
        /// pick one of these ten values and GetComboInt's conversion succeeds for any picked item.
        /// Both selection and value-change events are wired, so one pick can run the refresh more
        /// than once.
        /// </summary>
        private ComboBoxEdit NewBarSizeCombo()
        {
            ComboBoxEdit cb = new ComboBoxEdit();
            cb.Properties.Items.AddRange(new object[] { 8, 10, 12, 16, 20, 25, 28, 32, 36, 40 });
            cb.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cb.SelectedIndexChanged += AnyInputChanged;
            cb.EditValueChanged += AnyInputChanged;
            return cb;
        }

        /// <summary>
        /// Adds a bold heading that spans both table columns; the extra top padding separates it
        /// from the previous group.
        /// </summary>
        private static void AddSectionTitle(TableLayoutPanel inputs, string text)
        {
            LabelControl title = new LabelControl { Text = text };
            title.Appearance.Font = new Font("Segoe UI", 10f, FontStyle.Bold);
            title.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            title.Dock = DockStyle.Top;
            title.Padding = new Padding(0, 12, 0, 6);
            inputs.Controls.Add(title);
            inputs.SetColumnSpan(title, 2);
        }

        /// <summary>
        /// The caption must be added before the editor so each lands in its own column of the same
        /// row. Docking the editor to fill its cell stretches it to the column width.
        /// </summary>
        private static void AddPair(TableLayoutPanel inputs, string label, Control editor)
        {
            LabelControl caption = new LabelControl
            {
                Text = label,
                Dock = DockStyle.Fill,
                Padding = new Padding(0, 6, 6, 6)
            };
            editor.Dock = DockStyle.Fill;
            editor.Margin = new Padding(0, 4, 0, 4);
            inputs.Controls.Add(caption);
            inputs.Controls.Add(editor);
        }
        #endregion

        #region Events & Logic

        /// <summary>
        /// Resize only requests a repaint, because the drawing scale depends on the panel's current
        /// size; the text result does not depend on size and is left as it is.
        /// </summary>
        private void HookEvents()
        {
            btnDrawSection.Click += (s, e) => RefreshDrawingAndCalc();
            // Reset writes the defaults and then refreshes explicitly, so the outputs are current
            // even if every value already equalled its default.
            btnDefaults.Click += (s, e) => { ApplyDefaults(); RefreshDrawingAndCalc(); };
            this.Resize += (s, e) => panelSection.Invalidate();
        }

        /// <summary>
        /// These values match the fallbacks used by GetInt and GetComboInt in the paint handler and
        /// the calculation, so an editor that cannot be read behaves as if it held its default.
        /// </summary>
        private void ApplyDefaults()
        {
            tbWidth.EditValue = 300;
            tbHeight.EditValue = 600;
            tbConcreteCover.EditValue = 40;

            cbTopBars.EditValue = 20;
            cbBottomBars.EditValue = 20;
            cbSideBars.EditValue = 12;
            cbShearBarsY.EditValue = 10;
            cbShearBarsX.EditValue = 10;

            tbQtyTopBars1.EditValue = 3;
            tbQtyTopBars2.EditValue = 0;
            tbQtyTopBars3.EditValue = 0;
            tbQtyBotBars1.EditValue = 3;
            tbQtyBotBars2.EditValue = 0;
            tbQtyBotBars3.EditValue = 0;
            tbQtySideBars.EditValue = 2;
            tbQtyShearBarsY.EditValue = 2;
            tbQtyShearBarsX.EditValue = 2;
        }

        private void AnyInputChanged(object sender, EventArgs e)
        {
            RefreshDrawingAndCalc();
        }

        /// <summary>
        /// Invalidate only queues a repaint, which the paint handler performs later on the UI
        /// thread; the calculation runs now and updates the label immediately.
        /// </summary>
        private void RefreshDrawingAndCalc()
        {
            panelSection.Invalidate();
            CalculateClearSpacing();
        }
        #endregion

        #region Drawing

        /// <summary>
        /// Reads all inputs, fits the section to the panel, and draws the concrete outline, closed
        /// tie, cross-ties and bars in screen pixels. Any exception is caught and its message is
        /// drawn in red instead of the section.
        /// </summary>
        private void panelSection_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            try
            {
                #region Parse inputs
                int b = GetInt(tbWidth, 300);
                int h = GetInt(tbHeight, 600);
                int cover = GetInt(tbConcreteCover, 40);

                int topDia = GetComboInt(cbTopBars, 20);
                int botDia = GetComboInt(cbBottomBars, 20);
                int sideDia = GetComboInt(cbSideBars, 12);
                int yDia = GetComboInt(cbShearBarsY, 10);
                int xDia = GetComboInt(cbShearBarsX, 10);

                // Legs are clamped to at least 2 and side bars to at least 0, so the loops below
                // never see smaller counts. Layer quantities are not clamped here because
                // DrawLayerBars and DrawBottomLayerBars skip zero or negative values.
                int stirrupLegsY = Math.Max(2, GetInt(tbQtyShearBarsY, 2));
                int stirrupLegsX = Math.Max(2, GetInt(tbQtyShearBarsX, 2));

                int qtyTopL1 = GetInt(tbQtyTopBars1, 3);
                int qtyTopL2 = GetInt(tbQtyTopBars2, 0);
                int qtyTopL3 = GetInt(tbQtyTopBars3, 0);
                int qtyBotL1 = GetInt(tbQtyBotBars1, 3);
                int qtyBotL2 = GetInt(tbQtyBotBars2, 0);
                int qtyBotL3 = GetInt(tbQtyBotBars3, 0);
                int qtySide = Math.Max(0, GetInt(tbQtySideBars, 2));
                #endregion

                int pw = panelSection.ClientSize.Width;
                int ph = panelSection.ClientSize.Height;
                // Below 20 px in either direction the method returns and nothing is drawn.
                if (pw < 20 || ph < 20) return;

                // Fit the section to the panel while preserving aspect
                float scaleX = (float)pw / b;
                float scaleY = (float)ph / h;
                // The smaller of the two ratios makes the whole section fit while keeping its
                // proportions, and the leftover space is split to centre it. Example: a 600 x 400
                // px panel with b = 300 and h = 600 gives scaleX 2 and scaleY 0.667, so scale is
                // 0.667, the outline is 200 x 400 px, offsetX is 200 and offsetY is 0.
                float scale = Math.Min(scaleX, scaleY);

                int scaledWidth = (int)(b * scale);
                int scaledHeight = (int)(h * scale);
                int offsetX = (pw - scaledWidth) / 2;
                int offsetY = (ph - scaledHeight) / 2;

                // Outer rectangle
                Rectangle outer = new Rectangle(offsetX, offsetY, scaledWidth, scaledHeight);
                using (Pen pen = new Pen(Color.Black, 2f))
                    g.DrawRectangle(pen, outer);

                // Stirrup (inner rectangle)
                int scaledCover = (int)(cover * scale);
                // The tie line width is half the tie diameter in pixels, never below 1 px. The pen
                // is centred on the cover line, so the drawn tie straddles the inner rectangle's
                // edge.
                int stirrupThPx = Math.Max(1, (int)(yDia * scale * 0.5f));
                Rectangle innerRect = new Rectangle(
                    offsetX + scaledCover,
                    offsetY + scaledCover,
                    scaledWidth - 2 * scaledCover,
                    scaledHeight - 2 * scaledCover
                );
                using (Pen pen = new Pen(Color.Red, stirrupThPx))
                    g.DrawRectangle(pen, innerRect);

                // Crossing stirrups (cross-ties)
                if (stirrupLegsY > 2)
                {
                    // Cross-ties are spaced evenly across the inner width, with the two outer legs
                    // being the tie's own sides, so only legs 1 to n-2 are drawn. Example: 4 legs
                    // over a 120 px inner width give spacing 40 and strips at 40 and 80 px from
                    // the inner left edge.
                    int lineSpacingX = (scaledWidth - (2 * scaledCover)) / (stirrupLegsY - 1);
                    int tieThPx = Math.Max(1, (int)(yDia * scale * 0.5f));
                    for (int i = 1; i < stirrupLegsY - 1; i++)
                    {
                        int lx = offsetX + scaledCover + i * lineSpacingX;
                        g.FillRectangle(Brushes.Red,
                                        lx, offsetY + scaledCover,
                                        tieThPx, scaledHeight - 2 * scaledCover);
                    }
                }
                if (stirrupLegsX > 2)
                {
                    // The same even spacing runs down the inner height, using the X tie diameter
                    // for strip thickness.
                    int lineSpacingY = (scaledHeight - (2 * scaledCover)) / (stirrupLegsX - 1);
                    int tieThPx = Math.Max(1, (int)(xDia * scale * 0.5f));
                    for (int i = 1; i < stirrupLegsX - 1; i++)
                    {
                        int ly = offsetY + scaledCover + i * lineSpacingY;
                        g.FillRectangle(Brushes.Red,
                                        offsetX + scaledCover, ly,
                                        scaledWidth - (2 * scaledCover), tieThPx);
                    }
                }

                // Top layers
                int topBarDiaPx = Math.Max(1, (int)(topDia * scale));
                // Layer indices 0, 1 and 2 stack the rows downwards from the top cover line;
                // DrawLayerBars computes the offset.
                DrawLayerBars(g, qtyTopL1, offsetX, offsetY, scaledWidth, scaledCover, topBarDiaPx, 0);
                DrawLayerBars(g, qtyTopL2, offsetX, offsetY, scaledWidth, scaledCover, topBarDiaPx, 1);
                DrawLayerBars(g, qtyTopL3, offsetX, offsetY, scaledWidth, scaledCover, topBarDiaPx, 2);

                // Bottom layers
                int botBarDiaPx = Math.Max(1, (int)(botDia * scale));
                // Bottom layers stack upwards from the bottom cover line by the same rule,
                // mirrored in DrawBottomLayerBars.
                DrawBottomLayerBars(g, qtyBotL1, offsetX, offsetY, scaledWidth, scaledHeight, scaledCover, botBarDiaPx, 0);
                DrawBottomLayerBars(g, qtyBotL2, offsetX, offsetY, scaledWidth, scaledHeight, scaledCover, botBarDiaPx, 1);
                DrawBottomLayerBars(g, qtyBotL3, offsetX, offsetY, scaledWidth, scaledHeight, scaledCover, botBarDiaPx, 2);

                // Side bars
                int sideDiaPx = Math.Max(1, (int)(sideDia * scale));
                if (qtySide > 0)
                {
                    // Side bars share the inner height less one bar diameter and are placed at i
                    // times the spacing for i = 1 to qty, which leaves equal gaps above the first
                    // bar and below the last. Example: an inner height of 320 px, an 8 px bar and
                    // 2 bars give spacing 312 / 3 = 104, so the bars sit at 104 and 208 px below
                    // the cover line; a single bar sits at 156, the middle.
                    int usableH = (scaledHeight - 2 * scaledCover) - sideDiaPx;
                    int spacingPx = qtySide > 1 ? usableH / (qtySide + 1) : (usableH / 2);
                    for (int i = 1; i <= Math.Max(1, qtySide); i++)
                    {
                        int sy = offsetY + scaledCover + i * spacingPx;
                        int lx = offsetX + scaledCover;
                        g.FillEllipse(Brushes.Green, lx, sy, sideDiaPx, sideDiaPx);
                        // The right bar's left edge is pulled in by its diameter so the bar ends
                        // at the right cover line, mirroring the left bar.
                        int sx = offsetX + scaledWidth - scaledCover - sideDiaPx;
                        g.FillEllipse(Brushes.Green, sx, sy, sideDiaPx, sideDiaPx);
                    }
                }
            }
            catch (Exception ex)
            {
                g.DrawString("Error: " + ex.Message, new Font("Segoe UI", 10f), Brushes.Red, new PointF(10, 10));
            }
        }

        private void DrawLayerBars(Graphics g, int qty,
                                   int offsetX, int offsetY, int scaledWidth,
                                   int cover, int barDia, int topLayerIndex)
        {
            if (qty <= 0) return;
            // Each further layer sits 1.5 bar diameters lower than the one above. Example: a 13 px
            // bar on layer index 1 is 19 px below the cover line, since 1.5 * 13 = 19.5 is
            // truncated.
            int barY = offsetY + cover + (int)(topLayerIndex * 1.5f * barDia);
            if (qty == 1)
            {
                // A single bar is centred horizontally.
                int cx = offsetX + scaledWidth / 2 - barDia / 2;
                g.FillEllipse(Brushes.Blue, cx, barY, barDia, barDia);
            }
            else
            {
                // Spacing is measured between the bars' left edges: the first bar touches the left
                // cover line, and the last bar's right edge falls on the right cover line, less
                // any remainder lost to integer division.
                int usableW = scaledWidth - 2 * cover - barDia;
                int spacing = usableW / (qty - 1);
                for (int i = 0; i < qty; i++)
                {
                    int x = offsetX + cover + i * spacing;
                    g.FillEllipse(Brushes.Blue, x, barY, barDia, barDia);
                }
            }
        }

        private void DrawBottomLayerBars(Graphics g, int qty,
                                         int offsetX, int offsetY,
                                         int scaledWidth, int scaledHeight,
                                         int cover, int barDia, int bottomLayerIndex)
        {
            if (qty <= 0) return;
            // barY is a top-left corner, so on layer 0 the bar's bottom edge rests on the bottom
            // cover line; each higher layer moves up by 1.5 diameters.
            int barY = offsetY + scaledHeight - cover - barDia - (int)(bottomLayerIndex * 1.5f * barDia);
            if (qty == 1)
            {
                int cx = offsetX + scaledWidth / 2 - barDia / 2;
                g.FillEllipse(Brushes.Blue, cx, barY, barDia, barDia);
            }
            else
            {
                int usableW = scaledWidth - 2 * cover - barDia;
                int spacing = usableW / (qty - 1);
                for (int i = 0; i < qty; i++)
                {
                    int x = offsetX + cover + i * spacing;
                    g.FillEllipse(Brushes.Blue, x, barY, barDia, barDia);
                }
            }
        }
        #endregion

        #region Calculation

        /// <summary>
        /// Works in millimetres from the raw inputs, independent of the drawing scale, and writes
        /// the text result. Clear spacings use the closed-tie diameter as the tie thickness on each
        /// side. The area totals all three top and bottom layers plus the side bars on both faces.
        /// Any exception replaces the whole result with its message.
        /// </summary>
        private void CalculateClearSpacing()
        {
            try
            {
                int b = GetInt(tbWidth, 300);
                int h = GetInt(tbHeight, 600);
                int cover = GetInt(tbConcreteCover, 40);

                int topDia = GetComboInt(cbTopBars, 20);
                int botDia = GetComboInt(cbBottomBars, 20);
                int sideDia = GetComboInt(cbSideBars, 12);
                int yDia = GetComboInt(cbShearBarsY, 10);

                int qtyTopL1 = GetInt(tbQtyTopBars1, 3);
                int qtyTopL2 = GetInt(tbQtyTopBars2, 0);
                int qtyTopL3 = GetInt(tbQtyTopBars3, 0);
                int qtyBotL1 = GetInt(tbQtyBotBars1, 3);
                int qtyBotL2 = GetInt(tbQtyBotBars2, 0);
                int qtyBotL3 = GetInt(tbQtyBotBars3, 0);
                int qtySide = GetInt(tbQtySideBars, 2);

                // Layers with 0 or 1 bar report 0, because there is no gap between bars to
                // measure.
                int clearTopL1 = HorizontalClearSpacing(b, cover, topDia, yDia, qtyTopL1);
                int clearTopL2 = HorizontalClearSpacing(b, cover, topDia, yDia, qtyTopL2);
                int clearTopL3 = HorizontalClearSpacing(b, cover, topDia, yDia, qtyTopL3);

                int clearBotL1 = HorizontalClearSpacing(b, cover, botDia, yDia, qtyBotL1);
                int clearBotL2 = HorizontalClearSpacing(b, cover, botDia, yDia, qtyBotL2);
                int clearBotL3 = HorizontalClearSpacing(b, cover, botDia, yDia, qtyBotL3);

                int sideClear = VerticalClearSpacingForSideBars(h, cover, topDia, botDia, sideDia, yDia, qtySide);

                // Example with the defaults: one 20 mm bar has an area of π·400/4 ≈ 314.16 mm², so
                // three top bars give ≈ 942.48 mm², and the bottom layer gives the same. Two 12 mm
                // side bars per face add 4 × 113.10 ≈ 452.39 mm². That gives As ≈ 2337.35 mm²
                // against Ag = 300 × 600 = 180000 mm², so ρ ≈ 1.30 %.
                double areaTop = (qtyTopL1 * BarArea(topDia)) + (qtyTopL2 * BarArea(topDia)) + (qtyTopL3 * BarArea(topDia));
                double areaBot = (qtyBotL1 * BarArea(botDia)) + (qtyBotL2 * BarArea(botDia)) + (qtyBotL3 * BarArea(botDia));
                // qtySide counts bars on one face, hence the factor 2.
                double areaSide = 2 * qtySide * BarArea(sideDia);
                double areaTotalLong = areaTop + areaBot + areaSide;
                double areaSection = b * h;
                // The division is in double, so a zero section area yields infinity or NaN rather
                // than an exception.
                double ratio = areaTotalLong / areaSection;

                // The result lines are joined with newline characters; the P2 format shows ρ as a
                // percentage with two decimals, for example 0.012985 as about 1.30 %.
                lblResult.Text =
                    $"Top Bars Layer 1 clear = {clearTopL1} mm\n" +
                    $"Top Bars Layer 2 clear = {clearTopL2} mm\n" +
                    $"Top Bars Layer 3 clear = {clearTopL3} mm\n" +
                    $"Bottom Bars Layer 1 clear = {clearBotL1} mm\n" +
                    $"Bottom Bars Layer 2 clear = {clearBotL2} mm\n" +
                    $"Bottom Bars Layer 3 clear = {clearBotL3} mm\n" +
                    $"Side Bars vertical clear = {sideClear} mm\n\n" +
                    $"As (total) = {areaTotalLong:0.##} mm²\n" +
                    $"Ag = {areaSection:0.##} mm²\n" +
                    $"Reinf. ratio ρ = {ratio:P2}";
            }
            catch (Exception ex)
            {
                lblResult.Text = "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Gives the clear gap between adjacent bars in one layer: the width left after both
        /// covers, both tie thicknesses and all bar diameters, shared among qty − 1 gaps by integer
        /// division. Example: b 300, cover 40, tie 10 and three 20 mm bars give 300 − 80 − 20 − 60
        /// = 140, so 70 mm. The result is negative when the bars do not fit.
        /// </summary>
        private int HorizontalClearSpacing(int b, int cover, int barDia, int stirrupThk, int qty)
        {
            if (qty <= 1)
                return 0;
            int usable = b - (2 * cover) - (2 * stirrupThk) - (qty * barDia);
            return usable / (qty - 1);
        }

        /// <summary>
        /// Gives the vertical gap between side bars on one face, measured between the top and
        /// bottom bar rows. The height left after both covers, both tie thicknesses, one top bar
        /// diameter and one bottom bar diameter is split into qtySide + 1 gaps. Example with
        /// defaults: 600 − 80 − 20 − 20 − 20 − 24 = 436, and 436 / 3 = 145 mm after truncation. A
        /// single side bar does not subtract its own diameter and halves the remaining height.
        /// </summary>
        private int VerticalClearSpacingForSideBars(int h, int cover,
                                                    int topDia, int botDia,
                                                    int sideDia, int stirrupThk,
                                                    int qtySide)
        {
            if (qtySide <= 0) return 0;
            if (qtySide == 1)
            {
                int singleVert = h - (2 * cover) - (2 * stirrupThk) - topDia - botDia;
                return (singleVert / 2);
            }
            else
            {
                int totalVert = h - (2 * cover) - (2 * stirrupThk) - topDia - botDia - (qtySide * sideDia);
                return totalVert / (qtySide + 1);
            }
        }

        /// <summary>
        /// Circle area π d²/4 in mm²; for example, 12 mm gives about 113.10.
        /// </summary>
        private static double BarArea(int diaMm) => Math.PI * diaMm * diaMm / 4.0;

        /// <summary>
        /// Converts the editor's value to text and parses it as a whole number; null, or text that
        /// is not a plain integer, returns the fallback. Negative numbers parse and are returned as
        /// they are.
        /// </summary>
        private static int GetInt(TextEdit te, int fallback)
        {
            if (te.EditValue == null) return fallback;
            if (int.TryParse(Convert.ToString(te.EditValue), out int v)) return v;
            return fallback;
        }

        /// <summary>
        /// Any value Convert.ToInt32 cannot handle throws, and the catch turns it into the
        /// fallback.
        /// </summary>
        private static int GetComboInt(ComboBoxEdit cb, int fallback)
        {
            try
            {
                if (cb.EditValue == null) return fallback;
                return Convert.ToInt32(cb.EditValue);
            }
            catch { return fallback; }
        }
        #endregion

        #region Entry point
        /// <summary>
        /// Windows Forms requires a single-threaded apartment on the UI thread; Run blocks until
        /// this form closes.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            System.Windows.Forms.Application.Run(new frmConcreteSectionChecker());
        }
        #endregion
    }
}
