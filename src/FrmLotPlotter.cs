/*
 * Turns a grid of traverse legs, each a bearing and a distance, into a closed lot outline. The
 * outline is drawn with pan and zoom, summed into area and perimeter, printed as a one-page report
 * and sent to a running or new AutoCAD instance over COM. Grid edits, additions and removals call
 * RecalculateAndRefresh, where ComputeCoordinates walks the parsable rows from (0, 0) into the
 * shared _points list and closes it back to the start. The status labels, the on-screen paint, the
 * printed sketch and the CAD drawing all read that list, while the printed and CAD tables call
 * GetRowInfo, which walks the grid again and keeps each leg's end coordinates. Zoom and pan live
 * in fields that the mouse handlers write and the paint handler reads, and the wheel handler
 * relies on _fitOrigin, which only a paint sets.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Autodesk.AutoCAD.Interop;
using Autodesk.AutoCAD.Interop.Common;

namespace valroria
{
    /// <summary>
    /// The controls are built in the constructor; InitializeComponent only sets the form's scaling,
    /// size and title.
    /// </summary>
    public class FrmLotPlotter : XtraForm
    {
        private readonly DataGridView _grid;
        private readonly Panel _drawingPanel;
        private readonly Button _addRowButton;
        private readonly SplitContainer _splitContainer;
        private readonly StatusStrip _statusStrip;
        private readonly ToolStripStatusLabel _areaStatusLabel;
        private readonly ToolStripStatusLabel _perimeterStatusLabel;
        /// <summary>
        /// Replaced by a new PrintDocument on every PrintReport call, so the PrintPage handler is
        /// attached once per document.
        /// </summary>
        private PrintDocument _printDocument;

        /// <summary>
        /// Traverse vertices in world units, X as easting and Y as northing, starting at (0, 0).
        /// Once it holds more than one point, the last point is the start or lies within 1e-6 of
        /// it, so loops over i and i + 1 include the closing edge.
        /// </summary>
        private readonly List<PointF> _points = new List<PointF>();
        /// <summary>
        /// Multiplies the fit-to-panel scale; 1 shows the whole outline inside the panel margins,
        /// and the wheel handler keeps it between 0.1 and 50.
        /// </summary>
        private float _zoomFactor = 1f;
        /// <summary>
        /// Screen-pixel shift added after centering, changed by dragging and by the wheel handler
        /// so zooming stays anchored at the cursor.
        /// </summary>
        private PointF _panOffset = new PointF(0, 0);
        private PointF _fitOrigin; // the sketch's origin before the pan, from the last paint
        /// <summary>
        /// Last drag position; each MouseMove adds the difference to _panOffset, so the outline
        /// follows the cursor pixel for pixel.
        /// </summary>
        private Point _lastMousePos;
        /// <summary>
        /// True only between a left-button press and release on the drawing panel.
        /// </summary>
        private bool _isPanning = false;
        private System.ComponentModel.IContainer components = null;

        public FrmLotPlotter()
        {
            // Runs first so the form's size and title are set before the controls below are docked
            // into it.
            InitializeComponent();

            // The left pane holds the buttons and the grid, and the right pane holds the sketch;
            // the left pane cannot be dragged narrower than 220 pixels.
            _splitContainer = new SplitContainer
            {
                Parent = this,
                Dock = DockStyle.Fill,
                Orientation = Orientation.Vertical,
                SplitterWidth = 6,
                Panel1MinSize = 220
            };

            _drawingPanel = new Panel
            {
                Parent = _splitContainer.Panel2,
                Dock = DockStyle.Fill,
                BackColor = Color.White
            };
            // DoubleBuffered is a protected Control property, so it is set through reflection to
            // keep the many repaints during dragging and zooming from flickering; the
            // null-conditional call skips it if the lookup finds nothing.
            _drawingPanel.GetType().GetProperty("DoubleBuffered",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                ?.SetValue(_drawingPanel, true);

            _drawingPanel.Paint += DrawingPanelOnPaint;
            _drawingPanel.MouseWheel += DrawingPanelOnMouseWheel;
            _drawingPanel.MouseDown += DrawingPanelOnMouseDown;
            _drawingPanel.MouseMove += DrawingPanelOnMouseMove;
            _drawingPanel.MouseUp += DrawingPanelOnMouseUp;
            // Giving the panel focus when the pointer enters lets it receive the MouseWheel events
            // that drive zooming.
            _drawingPanel.MouseEnter += (s, e) => _drawingPanel.Focus();

            TableLayoutPanel leftPanelLayout = new TableLayoutPanel
            {
                Parent = _splitContainer.Panel1,
                Dock = DockStyle.Fill,
                ColumnCount = 1,
                RowCount = 2
            };
            // The first row is a fixed 35-pixel strip for the buttons; the grid takes the rest.
            leftPanelLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35));
            leftPanelLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));

            FlowLayoutPanel headerPanel = new FlowLayoutPanel
            {
                Dock = DockStyle.Fill,
                FlowDirection = FlowDirection.LeftToRight,
                AutoSize = true
            };

            _addRowButton = new Button
            {
                Text = "Add Line",
                AutoSize = true,
                FlatStyle = FlatStyle.System
            };
            // The lambda reads _grid at click time, after it has been assigned further down; the
            // new row raises RowsAdded, which renumbers and replots.
            _addRowButton.Click += (s, e) => _grid.Rows.Add();
            headerPanel.Controls.Add(_addRowButton);

            Button printButton = new Button
            {
                Text = "Print Report",
                AutoSize = true,
                FlatStyle = FlatStyle.System
            };
            printButton.Click += (s, e) => PrintReport();
            headerPanel.Controls.Add(printButton);

            // The header strip is placed in the layout before the export button is added to it;
            // that button still shows as the third in the strip.
            leftPanelLayout.Controls.Add(headerPanel, 0, 0);

            Button exportToCadButton = new Button
            {
                Text = "Export to CAD",
                AutoSize = true,
                FlatStyle = FlatStyle.System
            };
            exportToCadButton.Click += (s, e) => ExportSketchToAutoCAD();
            headerPanel.Controls.Add(exportToCadButton);

            // AllowUserToAddRows keeps a blank placeholder row at the bottom, which every loop
            // over the rows skips through IsNewRow.
            _grid = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill,
                AllowUserToAddRows = true,
                AllowUserToDeleteRows = true,
                RowHeadersVisible = false,
                BorderStyle = BorderStyle.None,
                GridColor = Color.LightGray,
                AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells,
                RowTemplate = { Height = 26 }
            };

            // With header visual styles on, the header back color set next would not show.
            _grid.EnableHeadersVisualStyles = false;
            _grid.ColumnHeadersDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(230, 230, 240),
                ForeColor = Color.Black,
                Font = new Font("Segoe UI", 9, FontStyle.Bold),
                Alignment = DataGridViewContentAlignment.MiddleCenter
            };
            _grid.DefaultCellStyle = new DataGridViewCellStyle
            {
                Font = new Font("Segoe UI", 9),
                BackColor = Color.White,
                ForeColor = Color.Black,
                SelectionBackColor = Color.FromArgb(0, 120, 215),
                SelectionForeColor = Color.White
            };
            _grid.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle
            {
                BackColor = Color.FromArgb(245, 248, 255)
            };

            // Filled only by UpdateRowNumbers; users cannot type here.
            _grid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = "Node",
                Name = "Node",
                ReadOnly = true,
                ValueType = typeof(int),
                Width = 45

            });

            // Takes a quadrant bearing such as "N 18 8 E" or a decimal azimuth; TryParseBearing
            // decides which.
            _grid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = "Bearing (°/Quadrant)",
                Name = "Bearing",
                ValueType = typeof(string)
            });
            _grid.Columns.Add(new DataGridViewTextBoxColumn
            {
                HeaderText = "Distance",
                Name = "Distance",
                ValueType = typeof(double)
            });
            // Clicks on these buttons are handled in GridOnCellContentClick.
            _grid.Columns.Add(new DataGridViewButtonColumn
            {
                HeaderText = "",
                Name = "Delete",
                Text = "Delete",
                UseColumnTextForButtonValue = true,
                Width = 60
            });

            _grid.CellContentClick += GridOnCellContentClick;
            // Any committed cell change recomputes the outline, the status labels and the sketch.
            _grid.CellValueChanged += (s, e) => RecalculateAndRefresh();
            // Additions and removals renumber first so the Node column stays 1..n, then replot.
            _grid.RowsAdded += (s, e) => { UpdateRowNumbers(); RecalculateAndRefresh(); };
            _grid.RowsRemoved += (s, e) => { UpdateRowNumbers(); RecalculateAndRefresh(); };

            leftPanelLayout.Controls.Add(_grid, 0, 1);

            _statusStrip = new StatusStrip { Dock = DockStyle.Bottom };
            _areaStatusLabel = new ToolStripStatusLabel { Text = "Area: 0 m²" };
            _perimeterStatusLabel = new ToolStripStatusLabel { Text = "Perimeter: 0 m" };
            _statusStrip.Items.Add(_areaStatusLabel);
            // An empty label with Spring set takes the spare width, pushing the perimeter label to
            // the right end.
            _statusStrip.Items.Add(new ToolStripStatusLabel { Spring = true });
            _statusStrip.Items.Add(_perimeterStatusLabel);
            Controls.Add(_statusStrip);

            // Clears any rows before seeding; the placeholder row for new entries remains.
            _grid.Rows.Clear();

            // Twelve sample legs in degrees-minutes quadrant form, each with a distance.
            var seedRows = new (string bearing, double dist)[]
            {
        ("N 18 8 E", 102.08),
        ("N 13 35 E", 152.28),
        ("N 30 37 E", 250.70),
        ("N 89 51 E", 150.00),
        ("S 28 0 E", 85.61),
        ("S 4 59 E", 224.58),
        ("N 88 52 W", 119.55),
        ("S 9 38 W", 50.01),
        ("S 58 51 W", 91.43),
        ("S 31 24 W", 104.05),
        ("S 79 17 W", 148.48),
        ("N 0 39 W", 51.37)
            };

            foreach (var row in seedRows)
            {
                // Node is left null for UpdateRowNumbers to fill; each Add raises RowsAdded, so
                // the outline is recomputed after every seeded row.
                _grid.Rows.Add(null, row.bearing, row.dist);
            }

            UpdateRowNumbers();
            RecalculateAndRefresh();
        }

        private void PrintReport()
        {
            // Builds a fresh document each time and shows it in a maximized preview. The preview
            // calls PrintDocumentOnPrintPage to render the page, and printing from the preview
            // runs the same handler.
            _printDocument = new PrintDocument();
            _printDocument.DocumentName = "Lot Report";
            _printDocument.PrintPage += PrintDocumentOnPrintPage;

            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                preview.Document = _printDocument;
                preview.WindowState = FormWindowState.Maximized;
                preview.ShowDialog();
            }
        }

        private void PrintDocumentOnPrintPage(object sender, PrintPageEventArgs e)
        {
            // Lays out the report on one page inside the margins: a centered title, a five-column
            // table from GetRowInfo, the sketch, and a centered area and perimeter line. Each
            // block moves the top cursor down by its own height, so the blocks stack in the order
            // they are drawn.
            float left = e.MarginBounds.Left;
            float top = e.MarginBounds.Top;
            float width = e.MarginBounds.Width;

            using Font titleFont = new Font("Segoe UI", 12, FontStyle.Bold);
            using Font headerFont = new Font("Segoe UI", 10, FontStyle.Bold);
            using Font cellFont = new Font("Segoe UI", 9, FontStyle.Regular);

            // Title
            string title = "Lot Report";
            SizeF titleSize = e.Graphics.MeasureString(title, titleFont);
            e.Graphics.DrawString(title, titleFont, Brushes.Black, left + (width - titleSize.Width) / 2, top);
            top += titleSize.Height + 10;

            // These are the cumulative end coordinates of each parsed leg, so a row whose bearing
            // or distance fails to parse is absent from the table.
            var rows = GetRowInfo(); // Computed E/N values

            // Table header
            string[] headers = { "Node", "Bearing", "Distance (m)", "Easting (m)", "Northing (m)" };
            // Five equal columns; with a 650-unit margin width each is 130 wide, and text is drawn
            // into its cell rectangle inset by 2 on each side.
            int colCount = headers.Length;
            float[] colWidths = new float[colCount];
            for (int c = 0; c < colCount; c++) colWidths[c] = width / colCount;
            // Header height is the header font's line height plus 6 for padding; data rows below
            // use the cell font plus 4.
            float rowHeight = e.Graphics.MeasureString("Sample", headerFont).Height + 6;

            e.Graphics.FillRectangle(Brushes.LightGray, left, top, width, rowHeight);
            float x = left;
            for (int c = 0; c < colCount; c++)
            {
                e.Graphics.DrawString(headers[c], headerFont, Brushes.Black, new RectangleF(x + 2, top + 2, colWidths[c] - 4, rowHeight - 4));
                x += colWidths[c];
            }
            top += rowHeight;

            // Table rows
            float dataRowHeight = e.Graphics.MeasureString("Sample", cellFont).Height + 4;
            using (SolidBrush altRowBrush = new SolidBrush(Color.FromArgb(245, 248, 255)))
            {
                for (int r = 0; r < rows.Count; r++)
                {
                    var info = rows[r];
                    x = left;

                    // Stripes match the grid: even rows are white and odd rows use the grid's pale
                    // blue alternating color.
                    Brush bg = (r % 2 == 0) ? Brushes.White : altRowBrush;
                    e.Graphics.FillRectangle(bg, x, top, width, dataRowHeight);

                    e.Graphics.DrawString(info.Node.ToString(), cellFont, Brushes.Black, new RectangleF(x + 2, top + 2, colWidths[0] - 4, dataRowHeight - 4));
                    x += colWidths[0];
                    e.Graphics.DrawString(info.Bearing, cellFont, Brushes.Black, new RectangleF(x + 2, top + 2, colWidths[1] - 4, dataRowHeight - 4));
                    x += colWidths[1];
                    e.Graphics.DrawString(info.Distance.ToString("F2"), cellFont, Brushes.Black, new RectangleF(x + 2, top + 2, colWidths[2] - 4, dataRowHeight - 4));
                    x += colWidths[2];
                    e.Graphics.DrawString(info.Easting.ToString("F2"), cellFont, Brushes.Black, new RectangleF(x + 2, top + 2, colWidths[3] - 4, dataRowHeight - 4));
                    x += colWidths[3];
                    e.Graphics.DrawString(info.Northing.ToString("F2"), cellFont, Brushes.Black, new RectangleF(x + 2, top + 2, colWidths[4] - 4, dataRowHeight - 4));

                    top += dataRowHeight;
                }
            }

            top += 20; // extra spacing before sketch
            // The sketch starts 20 below the last table row and takes 35 percent of the margin
            // height; a 900-unit margin height gives 315.
            float sketchHeight = e.MarginBounds.Height * 0.35f;
            RectangleF sketchBounds = new RectangleF(left, top, width, sketchHeight);
            DrawSketchForPrint(e.Graphics, sketchBounds);
            top += sketchHeight + 10;

            // Both read _points from the last recalculation, so these totals match the status bar.
            double area = ComputeArea();
            double perimeter = ComputePerimeter();
            string summary = $"Area: {area:F3} m²    Perimeter: {perimeter:F3} m";
            SizeF summarySize = e.Graphics.MeasureString(summary, headerFont);
            e.Graphics.DrawString(summary, headerFont, Brushes.Black, left + (width - summarySize.Width) / 2, top);

            // The report is a single page.
            e.HasMorePages = false;
        }

        private void UpdateRowNumbers()
        {
            // Numbers every real row from 1 in grid order, including rows whose bearing or
            // distance does not parse. A Node here can therefore differ from the report's node
            // numbers, which count only parsed legs.
            int counter = 1;
            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (row.IsNewRow) continue;
                row.Cells["Node"].Value = counter++;
            }
        }

        // ---------- Row Delete Button Handler ----------
        private void GridOnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on column headers arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            // The placeholder row for new entries cannot be removed, so a click on its button does
            // nothing.
            if (_grid.Columns[e.ColumnIndex].Name == "Delete" && !_grid.Rows[e.RowIndex].IsNewRow)
            {
                // Removing the row also raises RowsRemoved, which runs the same renumbering and
                // recalculation.
                _grid.Rows.RemoveAt(e.RowIndex);
                UpdateRowNumbers();
                RecalculateAndRefresh();
            }
        }

        // ---------- Recalculate ----------
        private void RecalculateAndRefresh()
        {
            // ComputeCoordinates must run first because the labels and the paint handler read
            // _points.
            ComputeCoordinates();
            UpdateAreaAndPerimeterLabels();
            _drawingPanel?.Invalidate();
        }

        private void ComputeCoordinates()
        {
            // Starts at (0, 0) and adds one point for each row whose bearing and distance both
            // parse; rows that fail are skipped and the chain continues from the previous point.
            // With no usable row, the list holds only the origin.
            _points.Clear();
            double e = 0, n = 0;
            _points.Add(new PointF((float)e, (float)n));

            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (row.IsNewRow) continue;

                object bearingObj = row.Cells["Bearing"]?.Value;
                object distObj = row.Cells["Distance"]?.Value;

                // Empty cells, such as in a row just added with the button, are skipped.
                if (bearingObj == null || distObj == null)
                    continue;

                if (!TryParseBearing(bearingObj, out double bearingDeg))
                    continue;

                // Distance is read with the invariant culture, so a dot is the decimal separator.
                if (!double.TryParse(Convert.ToString(distObj, CultureInfo.InvariantCulture),
                        NumberStyles.Float, CultureInfo.InvariantCulture, out double dist))
                    continue;

                // Azimuth runs clockwise from north, so the sine gives the east part and the
                // cosine the north part. For "N 18 8 E" at 102.08, the azimuth is 18.1333°, deltaE
                // ≈ 0.3112 × 102.08 ≈ 31.77 and deltaN ≈ 0.9503 × 102.08 ≈ 97.01.
                double radians = bearingDeg * Math.PI / 180.0;
                double deltaE = Math.Sin(radians) * dist;
                double deltaN = Math.Cos(radians) * dist;

                e += deltaE;
                n += deltaN;
                _points.Add(new PointF((float)e, (float)n));
            }

            // Closes the ring when the traverse ends more than 1e-6 from the start; with one
            // parsed leg the list becomes origin, end, origin.
            if (_points.Count > 1)
            {
                var first = _points[0];
                var last = _points[_points.Count - 1];
                if (Math.Abs(first.X - last.X) > 1e-6 || Math.Abs(first.Y - last.Y) > 1e-6)
                    _points.Add(first);
            }
        }
        /// <summary>
        /// Converts a bearing to an azimuth in degrees clockwise from north. Text starting with N
        /// or S is read as a quadrant bearing, and anything else must be a plain decimal read with
        /// the invariant culture, so "45" and "45°" both give 45. Returns false on null, blank or
        /// unreadable text.
        /// </summary>
        private static bool TryParseBearing(object value, out double bearingDegrees)
        {
            bearingDegrees = 0;
            if (value == null) return false;

            string s = Convert.ToString(value, CultureInfo.InvariantCulture);
            if (string.IsNullOrWhiteSpace(s)) return false;

            // Uppercasing makes "n 18 8 e" read the same as "N 18 8 E".
            s = s.Trim().ToUpperInvariant();
            // Degree, minute and second marks become spaces, so "N 18°8'E" splits into the same
            // tokens as "N 18 8 E".
            s = s.Replace("°", " ").Replace("'", " ").Replace("''", " ").Replace("″", " ").Replace("’", " ");

            // Quadrant style.
            if (s.StartsWith("N") || s.StartsWith("S"))
            {
                string[] tokens = s.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                // Needs the two letters and at least one number; "N18E" without spaces is one
                // token and fails.
                if (tokens.Length < 3) return false;

                // Only the first character of the first and last tokens is used, so "NORTH 18
                // EAST" also passes.
                char ns = tokens[0][0];
                char ew = tokens[tokens.Length - 1][0];
                // Everything between the letters is the angle as degrees, then minutes, then
                // seconds; tokens past the third are ignored.
                string[] angleTokens = tokens.Skip(1).Take(tokens.Length - 2).ToArray();

                double deg = 0, min = 0, sec = 0;
                // A part that does not parse counts as 0, since TryParse leaves its result at 0 on
                // failure.
                if (angleTokens.Length >= 1) double.TryParse(angleTokens[0], NumberStyles.Float, CultureInfo.InvariantCulture, out deg);
                if (angleTokens.Length >= 2) double.TryParse(angleTokens[1], NumberStyles.Float, CultureInfo.InvariantCulture, out min);
                if (angleTokens.Length >= 3) double.TryParse(angleTokens[2], NumberStyles.Float, CultureInfo.InvariantCulture, out sec);

                // For "N 88 52 W" this gives 88 + 52/60 = 88.8667.
                double angle = deg + min / 60.0 + sec / 3600.0;

                // Quadrant to azimuth: NE is the angle itself, SE is 180 minus it, SW is 180 plus
                // it, and NW is 360 minus it. "S 28 0 E" gives 152 and "N 88 52 W" gives 271.1333;
                // any other last letter fails.
                if (ns == 'N' && ew == 'E') bearingDegrees = angle;
                else if (ns == 'S' && ew == 'E') bearingDegrees = 180.0 - angle;
                else if (ns == 'S' && ew == 'W') bearingDegrees = 180.0 + angle;
                else if (ns == 'N' && ew == 'W') bearingDegrees = 360.0 - angle;
                else return false;

                return true;
            }

            // Azimuth style (decimal only)
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out bearingDegrees);
        }

        // ==============================
        // AREA & PERIMETER
        // ==============================
        private double ComputeArea()
        {
            // Shoelace formula over consecutive pairs of the closed ring, which includes the edge
            // back to the start without wraparound indexing. The absolute value makes the result
            // independent of winding order. For (0,0), (10,0), (10,10), (0,10), (0,0) the sum is
            // 200, giving 100.
            if (_points.Count < 3) return 0;
            double sum = 0;
            for (int i = 0; i < _points.Count - 1; i++)
            {
                var p1 = _points[i];
                var p2 = _points[i + 1];
                sum += (p1.X * p2.Y) - (p2.X * p1.Y);
            }
            return Math.Abs(sum) / 2.0;
        }

        private double ComputePerimeter()
        {
            // Adds the length of each edge including the closing one, so any misclosure of the
            // traverse counts toward the total; one leg of 10 due north gives 20.
            double sum = 0;
            for (int i = 0; i < _points.Count - 1; i++)
            {
                double dx = _points[i + 1].X - _points[i].X;
                double dy = _points[i + 1].Y - _points[i].Y;
                sum += Math.Sqrt(dx * dx + dy * dy);
            }
            return sum;
        }

        private void UpdateAreaAndPerimeterLabels()
        {
            // Refreshes the status bar to three decimals from the current _points.
            double area = ComputeArea();
            double perimeter = ComputePerimeter();
            _areaStatusLabel.Text = $"Area: {area:F3} m²";
            _perimeterStatusLabel.Text = $"Perimeter: {perimeter:F3} m";
        }

        /// <summary>
        /// Area-weighted centroid of the closed ring, used to place the area label. Each edge's
        /// cross product weights its endpoint sums, and dividing by three times the summed cross
        /// products equals dividing by six times the area. For the 10 by 10 square the sums are
        /// 3000 and 200, giving (5, 5).
        /// </summary>
        private PointF ComputeCentroid()
        {
            // With fewer than three points this returns the first point, or a zero PointF when the
            // list is empty.
            if (_points.Count < 3) return _points.FirstOrDefault();
            double cx = 0, cy = 0, signedArea = 0;
            for (int i = 0; i < _points.Count - 1; i++)
            {
                double x0 = _points[i].X, y0 = _points[i].Y;
                double x1 = _points[i + 1].X, y1 = _points[i + 1].Y;
                double a = x0 * y1 - x1 * y0;
                signedArea += a;
                cx += (x0 + x1) * a;
                cy += (y0 + y1) * a;
            }
            // A near-zero signed area, such as an outline that goes out and back along one line,
            // would mean dividing by zero, so the first point is returned instead.
            if (Math.Abs(signedArea) < 1e-6) return _points[0];
            cx /= (3.0 * signedArea);
            cy /= (3.0 * signedArea);
            return new PointF((float)cx, (float)cy);
        }


        // ==============================
        // DRAWING
        // ==============================
        private void DrawingPanelOnPaint(object sender, PaintEventArgs e)
        {
            // Fewer than two points means no leg has parsed, so nothing is drawn.
            if (_points.Count < 2) return;

            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // The bounding box in world units fits the outline and shifts it so its west and north
            // extents sit at the drawing origin.
            float minX = _points.Min(p => p.X), maxX = _points.Max(p => p.X);
            float minY = _points.Min(p => p.Y), maxY = _points.Max(p => p.Y);

            float width = maxX - minX;
            float height = maxY - minY;
            // An outline with zero width or height, for example all legs due north or south, would
            // make the fit scale infinite, so nothing is drawn.
            if (width == 0 || height == 0) return;

            float margin = 20f;
            // Usable area inside a 20-pixel margin on each side.
            float availWidth = _drawingPanel.Width - 2 * margin;
            float availHeight = _drawingPanel.Height - 2 * margin;

            // Determine scale factor to keep proportions
            float scaleX = availWidth / width;
            float scaleY = availHeight / height;
            // The smaller ratio keeps the aspect; a 200 by 100 outline in a 440 by 340 usable area
            // gets min(2.2, 3.4) = 2.2.
            float fitScale = Math.Min(scaleX, scaleY);

            // Apply zoom factor
            float scale = fitScale * _zoomFactor;

            // Compute offset to keep drawing centered
            float offsetX = margin + (_drawingPanel.Width - 2 * margin - width * fitScale) / 2 + _panOffset.X;
            // Centering uses the unzoomed fit scale, so zoom grows the outline from its fitted
            // top-left corner, and the wheel handler adjusts the pan to hold the cursor point
            // still.
            float offsetY = margin + (_drawingPanel.Height - 2 * margin - height * fitScale) / 2 + _panOffset.Y;
            // Saved without the pan so the wheel handler can find where the zoom anchor lies.
            _fitOrigin = new PointF(offsetX - _panOffset.X, offsetY - _panOffset.Y);

            // Convert points
            PointF[] pts = new PointF[_points.Count];
            for (int i = 0; i < _points.Count; i++)
            {
                float x = offsetX + (_points[i].X - minX) * scale;
                // Y is measured down from maxY, which puts north at the top of the screen.
                float y = offsetY + (maxY - _points[i].Y) * scale;
                pts[i] = new PointF(x, y);
            }

            // Fill polygon
            using (var path = new GraphicsPath())
            {
                // AddPolygon closes the figure itself, so the duplicated closing point adds
                // nothing.
                path.AddPolygon(pts);
                using (var brush = new HatchBrush(HatchStyle.ForwardDiagonal,
                    Color.FromArgb(120, Color.LightGreen), Color.FromArgb(50, Color.LightCyan)))
                {
                    g.FillPath(brush, path);
                }
            }

            // Draw edges, labels, and vertices
            using (var pen = new Pen(Color.Green, 2f))
            using (var vertexBrush = new SolidBrush(Color.Red))
            using (var textBrush = new SolidBrush(Color.DarkSlateGray))
            {
                for (int i = 0; i < pts.Length - 1; i++)
                {
                    var p1 = pts[i];
                    var p2 = pts[i + 1];

                    g.DrawLine(pen, p1, p2);
                    g.FillEllipse(vertexBrush, p1.X - 3, p1.Y - 3, 6, 6);
                    // Each edge draws the dot at its start, and the final edge also dots its end.
                    if (i == pts.Length - 2)
                        g.FillEllipse(vertexBrush, p2.X - 3, p2.Y - 3, 6, 6);

                    // Edge length
                    double dx = _points[i + 1].X - _points[i].X;
                    // The label shows the world length from _points, not the screen length, so
                    // zooming does not change it.
                    double dy = _points[i + 1].Y - _points[i].Y;
                    double len = Math.Sqrt(dx * dx + dy * dy);
                    float mx = (p1.X + p2.X) / 2, my = (p1.Y + p2.Y) / 2;

                    // calculate perpendicular offset for text so it is near the line
                    float lineDx = p2.X - p1.X;
                    float lineDy = p2.Y - p1.Y;
                    // A zero-length screen edge would divide by zero in the unit normal, so its
                    // label stays at the midpoint.
                    float lineLength = (float)Math.Sqrt(lineDx * lineDx + lineDy * lineDy);
                    float perpX = 0, perpY = 0;
                    if (lineLength > 1e-6)
                    {
                        perpX = (-lineDy / lineLength) * 10; // push out to left side of line
                        perpY = (lineDx / lineLength) * 10;
                    }
                    g.DrawString($"{len:F2}", Font, textBrush, mx + perpX, my + perpY);
                }

                // Numbers each point except the last, which is the start again. Label 1 is the
                // origin, so label k + 1 marks where report row k ends.
                for (int i = 0; i < pts.Length - 1; i++)
                {
                    var p = pts[i];
                    string id = (i + 1).ToString();
                    g.DrawString(id, Font, textBrush, p.X + 6, p.Y - 12);
                }

                // Center area
                double centerArea = ComputePolygonArea();
                // ComputePolygonArea and ComputePolygonCentroid give the same results as
                // ComputeArea and ComputeCentroid.
                PointF cen = ComputePolygonCentroid();
                float cx = offsetX + (cen.X - minX) * scale;
                float cy = offsetY + (maxY - cen.Y) * scale;

                string areaText = $"Area = {centerArea:F2} m²";
                SizeF sz = g.MeasureString(areaText, Font);
                // A translucent white box, 4 pixels wider and 2 taller on each side, keeps the
                // text readable over the hatch.
                RectangleF bg = new RectangleF(cx - sz.Width / 2 - 4, cy - sz.Height / 2 - 2, sz.Width + 8, sz.Height + 4);
                using (var bgBrush = new SolidBrush(Color.FromArgb(200, Color.White)))
                    g.FillRectangle(bgBrush, bg);
                g.DrawString(areaText, Font, textBrush, cx - sz.Width / 2, cy - sz.Height / 2);
            }
        }

        // ==============================
        // ZOOM & PAN
        // ==============================
        private void DrawingPanelOnMouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel step in or out multiplies or divides the zoom by 1.1.
            float zoomOld = _zoomFactor;
            if (e.Delta > 0) _zoomFactor *= 1.1f;
            else if (e.Delta < 0) _zoomFactor /= 1.1f;

            // At a limit the ratio below becomes 1, so the pan stays put.
            _zoomFactor = Math.Max(0.1f, Math.Min(_zoomFactor, 50f));

            // Keeping a world point under the cursor means its distance from _fitOrigin plus pan
            // scales by the zoom ratio; solving that for the new pan gives the next two lines.
            float scaleFactor = _zoomFactor / zoomOld;
            // Scales the pan offset about the cursor by the zoom ratio. For example, origin
            // (20, 20), pan (0, 0), cursor (100, 50) and zoom going from 1 to 1.1 give pan (−8, −3).
            _panOffset.X = e.X - _fitOrigin.X - (e.X - _fitOrigin.X - _panOffset.X) * scaleFactor;
            _panOffset.Y = e.Y - _fitOrigin.Y - (e.Y - _fitOrigin.Y - _panOffset.Y) * scaleFactor;

            _drawingPanel.Invalidate();
        }

        private void DrawingPanelOnMouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, and the hand cursor shows it.
            if (e.Button == MouseButtons.Left)
            {
                _isPanning = true;
                _lastMousePos = e.Location;
                _drawingPanel.Cursor = Cursors.Hand;
            }
        }

        private void DrawingPanelOnMouseMove(object sender, MouseEventArgs e)
        {
            if (_isPanning)
            {
                // Adds the pixel movement since the last event, then stores the current position
                // so the next move adds only the new part.
                _panOffset.X += e.X - _lastMousePos.X;
                _panOffset.Y += e.Y - _lastMousePos.Y;
                _lastMousePos = e.Location;
                _drawingPanel.Invalidate();
            }
        }

        private void DrawingPanelOnMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isPanning = false;
                _drawingPanel.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// One report row: a parsed leg's node number, the bearing as typed, its distance, and the
        /// easting and northing where the leg ends.
        /// </summary>
        private class RowInfo
        {
            public int Node { get; set; }
            public string Bearing { get; set; }
            public double Distance { get; set; }
            public double Easting { get; set; }
            public double Northing { get; set; }
        }

        private List<RowInfo> GetRowInfo()
        {
            // Walks the grid like ComputeCoordinates but keeps each parsed leg as a row, computed
            // in double from (0, 0). No closing row is added, and the node counter advances only
            // for parsed legs.
            List<RowInfo> rows = new List<RowInfo>();
            double e = 0, n = 0;
            int nodeCounter = 1;

            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (row.IsNewRow) continue;

                // The bearing text is kept as typed for the tables, while TryParseBearing
                // normalizes its own copy.
                string bearingText = Convert.ToString(row.Cells["Bearing"]?.Value);
                if (!double.TryParse(Convert.ToString(row.Cells["Distance"]?.Value, CultureInfo.InvariantCulture),
                        NumberStyles.Float, CultureInfo.InvariantCulture, out double dist))
                    continue;

                if (!TryParseBearing(bearingText, out double bearingDeg))
                    continue;

                double rad = bearingDeg * Math.PI / 180.0;
                double deltaE = Math.Sin(rad) * dist;
                double deltaN = Math.Cos(rad) * dist;

                e += deltaE;
                n += deltaN;

                // Easting and Northing are running totals, so the last row shows how far the
                // traverse ends from the start.
                rows.Add(new RowInfo
                {
                    Node = nodeCounter++,
                    Bearing = bearingText,
                    Distance = dist,
                    Easting = e,
                    Northing = n
                });
            }

            return rows;
        }

        private void DrawSketchForPrint(Graphics g, RectangleF bounds)
        {
            // Print version of the paint handler. It fits the outline into the given page
            // rectangle with a 10-unit margin and no zoom or pan, then draws the hatch, edges,
            // dots, node numbers and a centered area label, but no edge lengths.
            if (_points.Count < 2) return;

            float minX = _points.Min(p => p.X), maxX = _points.Max(p => p.X);
            float minY = _points.Min(p => p.Y), maxY = _points.Max(p => p.Y);

            float width = maxX - minX;
            float height = maxY - minY;
            if (width == 0 || height == 0) return;

            float margin = 10f;
            float availWidth = bounds.Width - 2 * margin;
            float availHeight = bounds.Height - 2 * margin;

            float scaleX = availWidth / width;
            float scaleY = availHeight / height;
            float scale = Math.Min(scaleX, scaleY);

            // Center the sketch within bounds
            float offsetX = bounds.X + margin + (bounds.Width - 2 * margin - width * scale) / 2;
            float offsetY = bounds.Y + margin + (bounds.Height - 2 * margin - height * scale) / 2;

            PointF[] pts = new PointF[_points.Count];
            for (int i = 0; i < _points.Count; i++)
            {
                float x = offsetX + (_points[i].X - minX) * scale;
                float y = offsetY + (maxY - _points[i].Y) * scale;
                pts[i] = new PointF(x, y);
            }

            // Fill polygon
            using (var path = new GraphicsPath())
            {
                path.AddPolygon(pts);
                using (var brush = new HatchBrush(HatchStyle.ForwardDiagonal,
                    Color.FromArgb(120, Color.LightGreen), Color.FromArgb(50, Color.LightCyan)))
                {
                    g.FillPath(brush, path);
                }
            }

            // Draw edges, vertices, and node numbers
            using (var pen = new Pen(Color.Green, 2f))
            using (var vertexBrush = new SolidBrush(Color.Red))
            using (var textBrush = new SolidBrush(Color.DarkSlateGray))
            {
                for (int i = 0; i < pts.Length - 1; i++)
                {
                    var p1 = pts[i];
                    var p2 = pts[i + 1];

                    g.DrawLine(pen, p1, p2);
                    g.FillEllipse(vertexBrush, p1.X - 3, p1.Y - 3, 6, 6);
                    if (i == pts.Length - 2)
                        g.FillEllipse(vertexBrush, p2.X - 3, p2.Y - 3, 6, 6);
                }

                for (int i = 0; i < pts.Length - 1; i++)
                {
                    var p = pts[i];
                    string id = (i + 1).ToString();
                    g.DrawString(id, Font, textBrush, p.X + 4, p.Y - 14);
                }

                // Centered area label
                double area = ComputeArea();
                // Uses the same _points ring as the screen, so the printed label matches the
                // status bar.
                PointF cen = ComputeCentroid();
                float cx = offsetX + (cen.X - minX) * scale;
                float cy = offsetY + (maxY - cen.Y) * scale;
                string areaText = $"Area = {area:F2} m²";
                SizeF sz = g.MeasureString(areaText, Font);
                RectangleF bg = new RectangleF(cx - sz.Width / 2 - 4, cy - sz.Height / 2 - 2, sz.Width + 8, sz.Height + 4);

                using (var bgBrush = new SolidBrush(Color.FromArgb(200, Color.White)))
                    g.FillRectangle(bgBrush, bg);

                g.DrawString(areaText, Font, textBrush, cx - sz.Width / 2, cy - sz.Height / 2);
            }
        }

        private void ExportSketchToAutoCAD()
        {
            // At least one parsed leg is needed to draw anything.
            if (_points == null || _points.Count < 2)
            {
                MessageBox.Show("No valid sketch points available for export.", "Export to AutoCAD",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                AcadApplication acadApp = null;

                // Try to get running AutoCAD or start a new instance
                try
                {
                    // Attaches to an AutoCAD instance that is already running; if none is
                    // registered, the call throws and a new instance is started.
                    acadApp = (AcadApplication)Marshal.GetActiveObject("AutoCAD.Application");
                }
                catch
                {
                    // If the ProgID is not registered the type is null, CreateInstance throws, and
                    // the outer catch reports it.
                    Type acadType = Type.GetTypeFromProgID("AutoCAD.Application");
                    acadApp = (AcadApplication)Activator.CreateInstance(acadType, true);
                }

                if (acadApp == null)
                {
                    MessageBox.Show("AutoCAD is not installed or failed to start.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Made visible before drawing so the user sees the new document.
                acadApp.Visible = true;
                AcadDocument doc = acadApp.Documents.Add();
                AcadModelSpace acadModel = doc.ModelSpace;

                // Create layers
                AcadLayers layers = doc.Layers;
                AcadLayer sketchLayer;
                // Item throws when the layer is missing, so the catch creates it; a later export
                // reuses and restyles the existing layer.
                try { sketchLayer = layers.Item("SketchLayer"); } catch { sketchLayer = layers.Add("SketchLayer"); }
                sketchLayer.color = AcColor.acGreen;
                sketchLayer.Lineweight = ACAD_LWEIGHT.acLnWt025;

                AcadLayer textLayer;
                try { textLayer = layers.Item("TextLayer"); } catch { textLayer = layers.Add("TextLayer"); }
                textLayer.color = AcColor.acRed;
                textLayer.Lineweight = ACAD_LWEIGHT.acLnWt030;

                // Prepare points for AutoCAD (Variant array)
                double[,] vertices = new double[_points.Count, 2];
                // Copies _points, including the closing point, as x, y pairs.
                for (int i = 0; i < _points.Count; i++)
                {
                    vertices[i, 0] = _points[i].X;
                    vertices[i, 1] = _points[i].Y;
                }

                // AddLightWeightPolyline takes the 2D vertices as one flat array.
                object pointArray = ConvertToVariant2D(vertices);
                AcadLWPolyline polyline = acadModel.AddLightWeightPolyline(pointArray);
                // Closed draws the edge from the last vertex back to the first.
                polyline.Closed = true;
                polyline.Layer = "SketchLayer";
                polyline.color = ACAD_COLOR.acGreen;
                polyline.Lineweight = ACAD_LWEIGHT.acLnWt025;
                polyline.Update();

                // Labels + Vertices + Edge distances
                for (int i = 0; i < _points.Count - 1; i++)
                {
                    // Walks the edges of the closed ring, so every point but the last gets a label
                    // and a circle here.
                    PointF p1 = _points[i];
                    PointF p2 = _points[i + 1];

                    // Node number
                    AcadText nodeLabel = acadModel.AddText((i + 1).ToString(), new double[] { p1.X + 1, p1.Y + 1, 0 }, 1.5);
                    // The node number sits 1 unit right of and above its point, at a text height
                    // of 1.5.
                    nodeLabel.Layer = "TextLayer";

                    // Node point
                    AcadCircle node = acadModel.AddCircle(new double[] { p1.X, p1.Y, 0 }, 0.5);
                    node.Layer = "SketchLayer";

                    // Edge distance
                    double dx = p2.X - p1.X;
                    double dy = p2.Y - p1.Y;
                    double dist = Math.Sqrt(dx * dx + dy * dy);
                    double midX = (p1.X + p2.X) / 2;
                    double midY = (p1.Y + p2.Y) / 2;

                    // The edge length text is placed 0.75 units above the edge midpoint.
                    AcadText distLabel = acadModel.AddText(dist.ToString("F2"),
                        new double[] { midX, midY + 0.75, 0 }, 1.5);
                    distLabel.Layer = "TextLayer";
                }

                // Close node
                PointF last = _points[_points.Count - 1];
                // The final point of the ring gets its circle here, since the loop only circles
                // edge starts.
                AcadCircle lastNode = acadModel.AddCircle(new double[] { last.X, last.Y, 0 }, 0.5);
                lastNode.Layer = "SketchLayer";

                // Area label
                PointF centroid = ComputeCentroid();
                // The area label is placed at the centroid with a text height of 2.
                double area = ComputeArea();
                AcadText areaLabel = acadModel.AddText($"Area = {area:F2} m²", new double[] { centroid.X, centroid.Y, 0 }, 2.0);
                areaLabel.Layer = "TextLayer";

                // ---------------- Add Bearing Table ----------------
                var rows = GetRowInfo(); // reuse from print logic

                // Figure out where to place the table (to the right of sketch)
                float tableStartX = _points.Max(p => p.X) + 5;
                // The table starts 5 units beyond the outline's east and north extents. With
                // extents of X 300 and Y 400, the headers sit at X 305, 320, 335, 350 and 365 and
                // at Y 405, and the rows follow every 2.5 units below.
                float tableStartY = _points.Max(p => p.Y) + 5;
                double lineHeight = 2.5;
                double colWidth = 15;

                string[] headers = { "Node", "Bearing", "Dist (m)", "E (m)", "N (m)" };
                for (int c = 0; c < headers.Length; c++)
                {
                    AcadText headerTxt = acadModel.AddText(headers[c],
                        new double[] { tableStartX + c * colWidth, tableStartY, 0 }, 2.5);
                    headerTxt.Layer = "TextLayer";
                    headerTxt.color = ACAD_COLOR.acRed;
                }

                // Table rows
                for (int r = 0; r < rows.Count; r++)
                {
                    // Row r sits (r + 1) × 2.5 units below the headers and takes its color from
                    // TextLayer.
                    var row = rows[r];
                    string[] rowData =
                    {
                        row.Node.ToString(),
                        row.Bearing,
                        row.Distance.ToString("F2"),
                        row.Easting.ToString("F2"),
                        row.Northing.ToString("F2")
                    };

                    for (int c = 0; c < rowData.Length; c++)
                    {
                        AcadText txt = acadModel.AddText(rowData[c],
                            new double[] { tableStartX + c * colWidth, tableStartY - (r + 1) * lineHeight, 0 }, 2.5);
                        txt.Layer = "TextLayer";
                        txt.color = ACAD_COLOR.acByLayer;
                    }
                }
                MessageBox.Show("Sketch and bearing table exported to AutoCAD.", "Export Complete",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Reports COM errors and failures to start AutoCAD.
                MessageBox.Show("Export failed:\n" + ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Helper to convert 2D array to variant array for AddLightWeightPolyline
        private object ConvertToVariant2D(double[,] vertices)
        {
            // Flattens n rows of (x, y) into 2n doubles ordered x0, y0, x1, y1; three points give
            // six values.
            int count = vertices.GetLength(0);
            double[] flat = new double[count * 2];
            for (int i = 0; i < count; i++)
            {
                flat[i * 2] = vertices[i, 0];
                flat[i * 2 + 1] = vertices[i, 1];
            }
            return flat;
        }

        private PointF ComputePolygonCentroid()
        {
            // Same formula as ComputeCentroid, but it halves the summed cross products to get the
            // signed area and then divides by six times that area, so the results match.
            if (_points.Count < 3)
                return _points.FirstOrDefault();

            double cx = 0, cy = 0, signedArea = 0;
            for (int i = 0; i < _points.Count - 1; i++)
            {
                double x0 = _points[i].X, y0 = _points[i].Y;
                double x1 = _points[i + 1].X, y1 = _points[i + 1].Y;
                double a = x0 * y1 - x1 * y0;
                signedArea += a;
                cx += (x0 + x1) * a;
                cy += (y0 + y1) * a;
            }

            if (Math.Abs(signedArea) < 1e-6)
                return _points[0];

            signedArea *= 0.5;
            cx /= (6 * signedArea);
            cy /= (6 * signedArea);

            return new PointF((float)cx, (float)cy);
        }

        private double ComputePolygonArea()
        {
            // Same shoelace sum as ComputeArea.
            if (_points.Count < 3) return 0;
            double sum = 0;
            for (int i = 0; i < _points.Count - 1; i++)
            {
                PointF p1 = _points[i];
                PointF p2 = _points[i + 1];
                sum += (p1.X * p2.Y) - (p2.X * p1.Y);
            }
            return Math.Abs(sum) / 2.0;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the components container when present, then the base form, which disposes
            // its child controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(725, 465);
            this.Name = "FrmLotPlotter";
            this.Text = "Lot Bearing Plotter";
            this.ResumeLayout(false);
        }
    }
}
