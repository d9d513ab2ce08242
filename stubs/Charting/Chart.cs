// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono ships as a skeleton that throws.
// It holds only the members SMART's chart forms call, and draws the chart itself with System.Drawing:
// points, bars, columns, a line or pie slices of the series, with the chart's and the axis titles, in the control and in SaveImage.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point,
        Line,
        Bar,
        Column,
        Pie
    }

    /// <summary>
    /// Only Png is defined here, unlike the library's enum, which also offers formats such as Jpeg,
    /// Bmp and Gif.
    /// </summary>
    public enum ChartImageFormat
    {
        Png
    }

    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class Legend : ChartNamedElement
    {
    }

    public class Title : ChartNamedElement
    {
        public Title(string text)
        {
            Text = text;
        }

        public string Text { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea(string name)
        {
            Name = name;
        }

        public Axis AxisX { get; } = new Axis();

        public Axis AxisY { get; } = new Axis();
    }

    public class DataPointCollection
    {
        internal readonly List<KeyValuePair<object, double>> Items = new List<KeyValuePair<object, double>>();

        public void AddXY(object xValue, double yValue)
        {
            Items.Add(new KeyValuePair<object, double>(xValue, yValue));
        }
    }

    public class Series : ChartNamedElement
    {
        public SeriesChartType ChartType { get; set; }

        public int MarkerSize { get; set; } = 5;

        /// <summary>
        /// A series starts SteelBlue here, unlike the library, where its color stays empty until
        /// the chart's palette assigns one.
        /// </summary>
        public Color Color { get; set; } = Color.SteelBlue;

        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>Elements looked up by name; every change redraws the chart.</summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Control owner;

        internal ChartNamedElementCollection(Control owner)
        {
            this.owner = owner;
        }

        public T this[string name] => this.First(element => element.Name == name);

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] PieColors =
        {
            Color.SteelBlue, Color.DarkOrange, Color.SeaGreen, Color.Firebrick, Color.MediumPurple,
            Color.Goldenrod, Color.Teal, Color.HotPink, Color.SlateGray, Color.OliveDrab
        };

        public Chart()
        {
            // Legends are kept but never drawn by this stub, unlike the library, which draws each
            // Legend added to the chart.
            Legends = new ChartNamedElementCollection<Legend>(this);
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            Titles = new ChartNamedElementCollection<Title>(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public ChartNamedElementCollection<Legend> Legends { get; }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }

        public ChartNamedElementCollection<Series> Series { get; }

        public ChartNamedElementCollection<Title> Titles { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// The format argument is ignored and PNG is always written, unlike the library, which
        /// saves in the format asked for.
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    Draw(graphics, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        private void Draw(Graphics g, Rectangle bounds)
        {
            g.Clear(Color.White);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Only the first chart area is drawn, and every series goes into it; the library draws
            // each area with its own series.
            ChartArea area = ChartAreas.FirstOrDefault();
            List<KeyValuePair<object, double>> points = Series.SelectMany(series => series.Points.Items).ToList();
            if (area == null || points.Count == 0)
            {
                return;
            }
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + 70, bounds.Top + 20, bounds.Right - 20, bounds.Bottom - 50);
            if (plot.Width < 10 || plot.Height < 10)
            {
                return;
            }
            using (var brush = new SolidBrush(ForeColor))
            {
                var top = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                // All titles are joined with spaces on one line, unlike the library, which lays
                // out each Title as its own element.
                g.DrawString(string.Join(" ", Titles.Select(title => title.Text)), Font, brush, bounds.Left + bounds.Width / 2f, bounds.Top + 10, top);
            }
            if (Series[0].ChartType == SeriesChartType.Pie)
            {
                DrawPie(g, plot, Series[0].Points.Items);
                return;
            }

            // Bars lie along the value axis, so for them the X axis (the categories) stands upright.
            bool horizontal = Series[0].ChartType == SeriesChartType.Bar;
            bool numericX = points.All(p => p.Key is IConvertible && !(p.Key is string));
            bool categories = !numericX || Series.Any(s => s.ChartType == SeriesChartType.Bar || s.ChartType == SeriesChartType.Column);
            List<string> labels = points.Select(p => Convert.ToString(p.Key)).Distinct().ToList();
            Func<KeyValuePair<object, double>, double> position = p =>
                categories ? labels.IndexOf(Convert.ToString(p.Key)) + 1 : Convert.ToDouble(p.Key);

            double xMin = categories ? 0.5 : points.Min(position), xMax = categories ? labels.Count + 0.5 : points.Max(position);
            double yMin = points.Min(p => p.Value), yMax = points.Max(p => p.Value);
            if (categories)
            {
                yMin = Math.Min(0, yMin);
                yMax = Math.Max(0, yMax);
            }
            Widen(ref xMin, ref xMax, !categories);
            Widen(ref yMin, ref yMax, !categories);
            Func<double, double, PointF> map = (x, y) =>
            {
                float fx = (float)((x - xMin) / (xMax - xMin)), fy = (float)((y - yMin) / (yMax - yMin));
                return horizontal
                    ? new PointF(plot.Left + fy * plot.Width, plot.Bottom - fx * plot.Height)
                    : new PointF(plot.Left + fx * plot.Width, plot.Bottom - fy * plot.Height);
            };

            DrawAxes(g, plot, area, horizontal, labels, categories, xMin, xMax, yMin, yMax, map);
            foreach (Series series in Series)
            {
                using (var brush = new SolidBrush(series.Color))
                using (var pen = new Pen(series.Color, 2))
                {
                    PointF[] marks = series.Points.Items.Select(p => map(position(p), p.Value)).ToArray();
                    for (int i = 0; i < marks.Length; i++)
                    {
                        double x = position(series.Points.Items[i]);
                        if (series.ChartType == SeriesChartType.Bar || series.ChartType == SeriesChartType.Column)
                        {
                            PointF a = map(x - 0.3, 0), b = map(x + 0.3, series.Points.Items[i].Value);
                            g.FillRectangle(brush, Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Abs(a.X - b.X), Math.Abs(a.Y - b.Y));
                        }
                        else
                        {
                            float size = series.ChartType == SeriesChartType.Line ? 5 : Math.Max(series.MarkerSize, 1);
                            g.FillEllipse(brush, marks[i].X - size / 2, marks[i].Y - size / 2, size, size);
                        }
                    }
                    if (series.ChartType == SeriesChartType.Line && marks.Length > 1)
                    {
                        g.DrawLines(pen, marks);
                    }
                }
            }
        }

        private void DrawAxes(Graphics g, Rectangle plot, ChartArea area, bool horizontal, List<string> labels, bool categories,
            double xMin, double xMax, double yMin, double yMax, Func<double, double, PointF> map)
        {
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
            var xTicks = categories
                ? labels.Select((label, i) => new KeyValuePair<double, string>(i + 1, label))
                : Ticks(xMin, xMax);
            foreach (var tick in xTicks)
            {
                DrawTick(g, map(tick.Key, yMin), tick.Value, !horizontal);
            }
            foreach (var tick in Ticks(yMin, yMax))
            {
                DrawTick(g, map(xMin, tick.Key), tick.Value, horizontal);
            }

            // The X axis title goes beside the X axis: under the plot, or left of it for bars.
            string bottomTitle = horizontal ? area.AxisY.Title : area.AxisX.Title;
            string leftTitle = horizontal ? area.AxisX.Title : area.AxisY.Title;
            var centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            using (var brush = new SolidBrush(ForeColor))
            {
                g.DrawString(bottomTitle ?? "", Font, brush, plot.Left + plot.Width / 2f, plot.Bottom + 35, centered);
                GraphicsState state = g.Save();
                g.TranslateTransform(plot.Left - 55, plot.Top + plot.Height / 2f);
                g.RotateTransform(-90);
                g.DrawString(leftTitle ?? "", Font, brush, 0, 0, centered);
                g.Restore(state);
            }
        }

        private void DrawTick(Graphics g, PointF at, string text, bool below)
        {
            var format = new StringFormat
            {
                Alignment = below ? StringAlignment.Center : StringAlignment.Far,
                LineAlignment = below ? StringAlignment.Near : StringAlignment.Center
            };
            using (var brush = new SolidBrush(ForeColor))
            {
                if (below)
                {
                    g.DrawLine(Pens.Black, at.X, at.Y, at.X, at.Y + 4);
                    g.DrawString(text, Font, brush, at.X, at.Y + 5, format);
                }
                else
                {
                    g.DrawLine(Pens.Black, at.X - 4, at.Y, at.X, at.Y);
                    g.DrawString(text, Font, brush, at.X - 5, at.Y, format);
                }
            }
        }

        private void DrawPie(Graphics g, Rectangle plot, List<KeyValuePair<object, double>> points)
        {
            double total = points.Sum(p => Math.Max(p.Value, 0));
            if (total <= 0)
            {
                return;
            }
            int diameter = Math.Min(plot.Width, plot.Height);
            var circle = new RectangleF(plot.Left + (plot.Width - diameter) / 2f, plot.Top + (plot.Height - diameter) / 2f, diameter, diameter);
            float start = -90;
            var centered = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            for (int i = 0; i < points.Count; i++)
            {
                float sweep = (float)(Math.Max(points[i].Value, 0) / total * 360);
                using (var brush = new SolidBrush(PieColors[i % PieColors.Length]))
                {
                    g.FillPie(brush, circle.X, circle.Y, circle.Width, circle.Height, start, sweep);
                }
                double middle = (start + sweep / 2) * Math.PI / 180;
                float radius = diameter * 0.35f;
                g.DrawString(Convert.ToString(points[i].Key), Font, Brushes.Black,
                    circle.X + diameter / 2f + radius * (float)Math.Cos(middle), circle.Y + diameter / 2f + radius * (float)Math.Sin(middle), centered);
                start += sweep;
            }
        }

        private static IEnumerable<KeyValuePair<double, string>> Ticks(double min, double max)
        {
            for (int i = 0; i <= 4; i++)
            {
                double value = min + (max - min) * i / 4;
                yield return new KeyValuePair<double, string>(value, Math.Round(value, 2).ToString());
            }
        }

        /// <summary>Gives an axis room: a span for a single value, and a margin round scattered points.</summary>
        private static void Widen(ref double min, ref double max, bool margin)
        {
            if (min == max)
            {
                min -= 1;
                max += 1;
            }
            double room = margin ? (max - min) * 0.05 : 0;
            min -= room;
            max += room;
        }
    }
}
