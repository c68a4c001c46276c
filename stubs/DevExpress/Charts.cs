// Stand-in for the DevExpress WinForms library (a commercial UI suite that no registry serves):
// a chart control that keeps its series and draws their points as lines.
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Line }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, double[] values)
        {
            Argument = argument;
            Values = values;
        }

        public object Argument { get; }
        public double[] Values { get; }
    }

    public class Series
    {
        public Series(string name, ViewType view)
        {
            Name = name;
            View = view;
        }

        public string Name { get; }
        public ViewType View { get; }
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class AxisTitle
    {
        public DefaultBoolean Visibility { get; set; }
        public string Text { get; set; }
    }

    public class Axis
    {
        public AxisTitle Title { get; } = new AxisTitle();
    }

    public class XYDiagram
    {
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>Draws each series as a polyline of (argument, first value), scaled to fit.</summary>
    public class ChartControl : Control
    {
        private static readonly Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Purple };

        public ChartControl()
        {
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public List<Series> Series { get; } = new List<Series>();
        public XYDiagram Diagram { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var points = Series.SelectMany(s => s.Points).ToList();
            if (points.Count == 0) return;
            // Each argument must convert to a double or painting throws; DevExpress also takes
            // text and date arguments on qualitative and date-time axes.
            double minX = points.Min(p => System.Convert.ToDouble(p.Argument)), maxX = points.Max(p => System.Convert.ToDouble(p.Argument));
            double minY = points.Min(p => p.Values[0]), maxY = points.Max(p => p.Values[0]);
            var plot = new Rectangle(50, 10, Width - 70, Height - 50);
            if (plot.Width <= 0 || plot.Height <= 0) return;
            e.Graphics.DrawRectangle(Pens.Gray, plot);
            PointF Map(SeriesPoint p) => new PointF(
                plot.Left + (float)((System.Convert.ToDouble(p.Argument) - minX) / (maxX - minX == 0 ? 1 : maxX - minX) * plot.Width),
                plot.Bottom - (float)((p.Values[0] - minY) / (maxY - minY == 0 ? 1 : maxY - minY) * plot.Height));
            for (int i = 0; i < Series.Count; i++)
            {
                if (Series[i].Points.Count < 2) continue;
                using (var pen = new Pen(palette[i % palette.Length], 2f))
                    e.Graphics.DrawLines(pen, Series[i].Points.Select(Map).ToArray());
                e.Graphics.DrawString(Series[i].Name, Font, Brushes.Black, plot.Right - 160, plot.Top + 4 + 14 * i);
            }
            if (Diagram?.AxisX.Title.Visibility == DefaultBoolean.True)
                e.Graphics.DrawString(Diagram.AxisX.Title.Text, Font, Brushes.Black, plot.Left + plot.Width / 2, plot.Bottom + 20);
            if (Diagram?.AxisY.Title.Visibility == DefaultBoolean.True)
                e.Graphics.DrawString(Diagram.AxisY.Title.Text, Font, Brushes.Black, 2, plot.Top + plot.Height / 2);
        }
    }
}
