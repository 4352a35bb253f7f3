// Stand-in for the DevExpress chart control: keeps series of points and draws each as a step line.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Holds chart series of points in change-notifying collections and repaints the chart control
    /// when a series or its points change. It draws only the first value of each point against its
    /// argument, over a plot with fixed margins.
    /// </summary>
    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values)
        {
            Argument = argument;
            Values = values ?? new double[0];
        }

        public object Argument { get; }
        public double[] Values { get; }
    }

    public class SeriesPointCollection : NotifyCollection<SeriesPoint>
    {
    }

    public class Series
    {
        public string Name { get; set; }
        public SeriesPointCollection Points { get; } = new SeriesPointCollection();
    }

    public class SeriesCollection : NotifyCollection<Series>
    {
    }

    public class Range
    {
        public object MinValue { get; private set; }
        public object MaxValue { get; private set; }
        /// <summary>
        /// AutoSideMargins is stored but never read when drawing, unlike DevExpress, where it adds
        /// space at the ends of the range.
        /// </summary>
        public bool AutoSideMargins { get; set; } = true;

        public void SetMinMaxValues(object minValue, object maxValue)
        {
            MinValue = minValue;
            MaxValue = maxValue;
        }
    }

    public class AxisX
    {
        public Range WholeRange { get; } = new Range();
    }

    public abstract class Diagram
    {
    }

    public class XYDiagram : Diagram
    {
        public AxisX AxisX { get; } = new AxisX();
    }

    /// <summary>Draws every series as a step line over the X range of the diagram's AxisX.WholeRange.</summary>
    public class ChartControl : Control
    {
        static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkViolet };

        public ChartControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series.Added += s => s.Points.Changed += Invalidate;
            Series.Changed += Invalidate;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public Diagram Diagram { get; set; } = new XYDiagram();

        static double ToX(object argument)
        {
            if (argument is DateTime)
                return ((DateTime)argument).ToOADate();
            return argument == null ? 0 : Convert.ToDouble(argument);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            var plot = new Rectangle(40, 10, Width - 50, Height - 40);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            g.DrawRectangle(Pens.Gray, plot);

            List<SeriesPoint> all = Series.SelectMany(s => s.Points).Where(p => p.Values.Length > 0).ToList();
            Range range = (Diagram as XYDiagram)?.AxisX.WholeRange;
            double minX, maxX;
            if (range != null && range.MinValue != null && range.MaxValue != null)
            {
                minX = ToX(range.MinValue);
                maxX = ToX(range.MaxValue);
            }
            else if (all.Count > 0)
            {
                minX = all.Min(p => ToX(p.Argument));
                maxX = all.Max(p => ToX(p.Argument));
            }
            else
            {
                return;
            }
            if (range != null && range.MinValue is DateTime && range.MaxValue is DateTime)
            {
                g.DrawString(((DateTime)range.MinValue).ToString("g"), Font, Brushes.Black, plot.Left, plot.Bottom + 4);
                string last = ((DateTime)range.MaxValue).ToString("g");
                g.DrawString(last, Font, Brushes.Black, plot.Right - g.MeasureString(last, Font).Width, plot.Bottom + 4);
            }
            if (all.Count == 0)
                return;
            double minY = Math.Min(0, all.Min(p => p.Values[0]));
            double maxY = all.Max(p => p.Values[0]);
            if (maxY <= minY)
                maxY = minY + 1;
            if (maxX <= minX)
                maxX = minX + 1;

            g.SetClip(plot);
            for (int i = 0; i < Series.Count; i++)
            {
                PointF[] points = Series[i].Points.Where(p => p.Values.Length > 0)
                    .Select(p => new PointF(
                        (float)(plot.Left + (ToX(p.Argument) - minX) / (maxX - minX) * plot.Width),
                        (float)(plot.Bottom - (p.Values[0] - minY) / (maxY - minY) * plot.Height)))
                    .ToArray();
                // Each value holds until the next point, so the relays' on/off changes show as steps.
                points = points.SelectMany((p, k) => k == 0 ? new[] { p } : new[] { new PointF(p.X, points[k - 1].Y), p }).ToArray();
                using (var pen = new Pen(Palette[i % Palette.Length], 2))
                {
                    if (points.Length > 1)
                        g.DrawLines(pen, points);
                    else if (points.Length == 1)
                        g.DrawEllipse(pen, points[0].X - 2, points[0].Y - 2, 4, 4);
                    g.DrawString(Series[i].Name ?? "", Font, pen.Brush, plot.Left + 4 + i * 100, plot.Top + 2);
                }
            }
        }
    }
}
