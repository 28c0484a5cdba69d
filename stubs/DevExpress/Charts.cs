// Stand-in for DevExpress.XtraCharts: a ChartControl is a plain control that holds its series and draws them simply,
// the titles above, pie slices or bars and lines in the middle and a legend on the right. A series takes its points
// from its DataSource (else the chart's): the ArgumentDataMember and the first ValueDataMembers column of each row.
// TopN keeps the largest Count points and sums the rest under OthersArgument. A label shows the value, or its share
// of the series total when the value format is Percent.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraCharts
{
    public enum PointView { Argument, Values, ArgumentAndValues, SeriesName, SeriesNameAndValues }

    public enum NumericFormat { General, Scientific, Fixed, Currency, Percent, Number }

    public enum PieExplodeMode { None, All, MinValue, MaxValue, UseFilters, UsePoints }

    public class NumericOptions
    {
        public NumericFormat Format { get; set; }
        public int Precision { get; set; } = 2;
    }

    public class PercentOptions
    {
        public int PercentageAccuracy { get; set; } = 2;
    }

    public class PointOptions
    {
        public PointView PointView { get; set; } = PointView.Values;
        public NumericOptions ValueNumericOptions { get; } = new NumericOptions();
    }

    public class SimplePointOptions : PointOptions
    {
        public PercentOptions PercentOptions { get; } = new PercentOptions();
    }

    public class TopNOptions
    {
        private int count = 5;
        internal SeriesBase Series;

        public bool Enabled { get; set; }
        public string OthersArgument { get; set; } = "Others";

        public int Count
        {
            get { return count; }
            set { count = value; Series.Changed(); }
        }
    }

    public class SeriesLabelBase
    {
        /// <summary>
        /// Ignored by the drawing in this stub, which never draws a connector line; DevExpress
        /// draws a line from each pie label to its slice while this is true.
        /// </summary>
        public bool LineVisible { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class PieSeriesLabel : SeriesLabelBase
    {
    }

    public abstract class SeriesViewBase
    {
    }

    public class PieSeriesViewBase : SeriesViewBase
    {
        /// <summary>
        /// Only stored in this stub: no slice is ever drawn apart from the pie, whereas DevExpress
        /// pulls slices out as this mode selects.
        /// </summary>
        public PieExplodeMode ExplodeMode { get; set; }
    }

    public class PieSeriesView : PieSeriesViewBase
    {
        /// <summary>
        /// Ignored in this stub; in DevExpress it lets the user drag pie slices out at run time.
        /// </summary>
        public bool RuntimeExploding { get; set; }
    }

    public class SideBySideBarSeriesView : SeriesViewBase
    {
    }

    public class LineSeriesView : SeriesViewBase
    {
    }

    public class SeriesBase
    {
        private bool visible = true;
        private bool showInLegend = true;
        internal ChartControl Chart;

        public SeriesBase()
        {
            TopNOptions = new TopNOptions { Series = this };
        }

        public string ArgumentDataMember { get; set; }
        /// <summary>The value columns, separated by ';'; the first gives the point's value.</summary>
        public string ValueDataMembersSerializable { get; set; }
        public SeriesLabelBase Label { get; set; } = new SeriesLabelBase();
        public PointOptions PointOptions { get; set; } = new PointOptions();
        public PointOptions LegendPointOptions { get; set; } = new PointOptions { PointView = PointView.Argument };
        public bool SynchronizePointOptions { get; set; } = true;
        public string LegendText { get; set; }
        public TopNOptions TopNOptions { get; private set; }
        public SeriesViewBase View { get; set; } = new SideBySideBarSeriesView();

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed(); }
        }

        public bool ShowInLegend
        {
            get { return showInLegend; }
            set { showInLegend = value; Changed(); }
        }

        internal void Changed()
        {
            if (Chart != null)
                Chart.Invalidate();
        }
    }

    public class Series : SeriesBase
    {
        private object dataSource;

        public string Name { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Changed(); }
        }

        /// <summary>
        /// The points (argument, value) read from the data source, TopN applied.
        /// </summary>
        internal List<KeyValuePair<string, double>> GetPoints()
        {
            List<KeyValuePair<string, double>> points = new List<KeyValuePair<string, double>>();
            object source = dataSource ?? (Chart == null ? null : Chart.DataSource);
            string valueMember = (ValueDataMembersSerializable ?? "").Split(';')[0];
            if (source == null || string.IsNullOrEmpty(ArgumentDataMember) || valueMember == "")
                return points;
            foreach (object item in ListBindingHelper.GetList(source) as IEnumerable ?? new object[0])
            {
                PropertyDescriptorCollection props = TypeDescriptor.GetProperties(item);
                PropertyDescriptor arg = props[ArgumentDataMember], value = props[valueMember];
                if (arg == null || value == null)
                    continue;
                object v = value.GetValue(item);
                points.Add(new KeyValuePair<string, double>(Convert.ToString(arg.GetValue(item)), v == null || v == DBNull.Value ? 0 : Convert.ToDouble(v)));
            }
            if (TopNOptions.Enabled && points.Count > TopNOptions.Count)
            {
                List<KeyValuePair<string, double>> top = points.OrderByDescending(p => p.Value).ToList();
                points = top.Take(TopNOptions.Count).ToList();
                points.Add(new KeyValuePair<string, double>(TopNOptions.OthersArgument, top.Skip(TopNOptions.Count).Sum(p => p.Value)));
            }
            return points;
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly ChartControl chart;

        internal SeriesCollection(ChartControl chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get { return this.FirstOrDefault(s => s.Name == name); }
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class Title
    {
        public string Text { get; set; }
    }

    public class ChartTitle : Title
    {
    }

    public class ChartTitleCollection : Collection<ChartTitle>
    {
        public void AddRange(ChartTitle[] titles)
        {
            foreach (ChartTitle title in titles)
                Add(title);
        }
    }

    public class ChartControl : Control, ISupportInitialize, IPrintable
    {
        private static readonly Color[] palette = { Color.SteelBlue, Color.Orange, Color.SeaGreen, Color.IndianRed,
            Color.MediumPurple, Color.Goldenrod, Color.Teal, Color.HotPink, Color.SlateGray, Color.YellowGreen };
        private object dataSource;

        public ChartControl()
        {
            Series = new SeriesCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
            ResizeRedraw = true;
        }

        public SeriesCollection Series { get; private set; }
        public SeriesBase SeriesTemplate { get; } = new SeriesBase();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                foreach (Series series in value)
                    Series.Add(series);
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; Invalidate(); }
        }

        /// <summary>
        /// Both do nothing in this stub, and every change redraws at once; the DevExpress
        /// ChartControl holds back its updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Writes the chart as it is drawn to an image file.</summary>
        public void ExportToImage(string filePath, ImageFormat format)
        {
            using (Bitmap image = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                DrawToBitmap(image, new Rectangle(Point.Empty, image.Size));
                image.Save(filePath, format);
            }
        }

        private static string Text(PointOptions options, string seriesName, string argument, double value, double total)
        {
            string number = options.ValueNumericOptions.Format == NumericFormat.Percent
                ? (total == 0 ? 0 : value / total).ToString("P" + ((options as SimplePointOptions)?.PercentOptions.PercentageAccuracy ?? 2))
                : value.ToString("N" + options.ValueNumericOptions.Precision);
            switch (options.PointView)
            {
                case PointView.Argument: return argument;
                case PointView.ArgumentAndValues: return argument + ": " + number;
                case PointView.SeriesName: return seriesName;
                case PointView.SeriesNameAndValues: return seriesName + ": " + number;
                default: return number;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle area = ClientRectangle;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                foreach (ChartTitle title in Titles)
                {
                    int h = (int)g.MeasureString(title.Text ?? "", bold).Height + 4;
                    g.DrawString(title.Text ?? "", bold, Brushes.Black, new Rectangle(area.X, area.Y, area.Width, h),
                        new StringFormat { Alignment = StringAlignment.Center });
                    area = new Rectangle(area.X, area.Y + h, area.Width, area.Height - h);
                }
            }
            List<Series> shown = Series.Where(s => s.Visible).ToList();
            List<KeyValuePair<string, Color>> legend = new List<KeyValuePair<string, Color>>();
            List<Series> pies = shown.Where(s => s.View is PieSeriesViewBase).ToList();
            List<Series> axes = shown.Where(s => !(s.View is PieSeriesViewBase)).ToList();
            int legendWidth = Math.Min(160, area.Width / 3);
            Rectangle plot = new Rectangle(area.X + 8, area.Y + 8, area.Width - legendWidth - 16, area.Height - 16);
            if (plot.Width < 20 || plot.Height < 20)
                return;
            int parts = pies.Count + (axes.Count > 0 ? 1 : 0), part = 0;
            foreach (Series series in pies)
            {
                Rectangle cell = new Rectangle(plot.X + plot.Width * part++ / parts, plot.Y, plot.Width / parts, plot.Height);
                List<KeyValuePair<string, double>> points = series.GetPoints().Where(p => p.Value > 0).ToList();
                double total = points.Sum(p => p.Value), start = -90;
                int d = Math.Max(10, Math.Min(cell.Width, cell.Height) - 40);
                Rectangle pie = new Rectangle(cell.X + (cell.Width - d) / 2, cell.Y + (cell.Height - d) / 2, d, d);
                for (int i = 0; i < points.Count; i++)
                {
                    double sweep = 360 * points[i].Value / total, mid = (start + sweep / 2) * Math.PI / 180;
                    using (Brush brush = new SolidBrush(palette[i % palette.Length]))
                        g.FillPie(brush, pie, (float)start, (float)sweep);
                    if (series.Label.Visible)
                        g.DrawString(Text(series.PointOptions, series.Name, points[i].Key, points[i].Value, total), Font, Brushes.Black,
                            (float)(pie.X + d / 2 + Math.Cos(mid) * d / 3), (float)(pie.Y + d / 2 + Math.Sin(mid) * d / 3));
                    if (series.ShowInLegend)
                        legend.Add(new KeyValuePair<string, Color>(Text(series.SynchronizePointOptions ? new PointOptions { PointView = PointView.Argument } : series.LegendPointOptions,
                            series.Name, points[i].Key, points[i].Value, total), palette[i % palette.Length]));
                    start += sweep;
                }
            }
            if (axes.Count > 0)
            {
                Rectangle cell = new Rectangle(plot.X + plot.Width * part / parts + 40, plot.Y, plot.Width / parts - 40, plot.Height - 20);
                List<List<KeyValuePair<string, double>>> all = axes.Select(s => s.GetPoints()).ToList();
                List<string> args = all.SelectMany(p => p.Select(x => x.Key)).Distinct().ToList();
                double max = Math.Max(0, all.SelectMany(p => p).Select(x => x.Value).DefaultIfEmpty(0).Max());
                double min = Math.Min(0, all.SelectMany(p => p).Select(x => x.Value).DefaultIfEmpty(0).Min());
                double range = max - min == 0 ? 1 : max - min;
                Func<double, float> y = v => (float)(cell.Bottom - (v - min) / range * cell.Height);
                g.DrawLine(Pens.Gray, cell.X, y(0), cell.Right, y(0));
                g.DrawLine(Pens.Gray, cell.X, cell.Y, cell.X, cell.Bottom);
                g.DrawString(max.ToString("N0"), Font, Brushes.Gray, plot.X, cell.Y);
                float step = args.Count == 0 ? 0 : (float)cell.Width / args.Count;
                for (int a = 0; a < args.Count; a++)
                    g.DrawString(args[a], Font, Brushes.Black, cell.X + step * a, cell.Bottom + 2);
                int bars = axes.Count(s => !(s.View is LineSeriesView)), bar = 0;
                for (int i = 0; i < axes.Count; i++)
                {
                    Color color = palette[i % palette.Length];
                    List<PointF> line = new List<PointF>();
                    using (Brush brush = new SolidBrush(color))
                    {
                        foreach (KeyValuePair<string, double> p in all[i])
                        {
                            float x = cell.X + step * args.IndexOf(p.Key);
                            if (axes[i].View is LineSeriesView)
                                line.Add(new PointF(x + step / 2, y(p.Value)));
                            else
                            {
                                float w = step * 0.8f / bars, left = x + step * 0.1f + w * bar;
                                g.FillRectangle(brush, left, Math.Min(y(p.Value), y(0)), w, Math.Abs(y(p.Value) - y(0)));
                            }
                        }
                    }
                    if (line.Count > 1)
                        using (Pen pen = new Pen(color, 2))
                            g.DrawLines(pen, line.ToArray());
                    if (!(axes[i].View is LineSeriesView))
                        bar++;
                    if (axes[i].ShowInLegend)
                        legend.Add(new KeyValuePair<string, Color>(axes[i].LegendText ?? axes[i].Name, color));
                }
            }
            for (int i = 0; i < legend.Count; i++)
            {
                int top = area.Y + 8 + i * (Font.Height + 4);
                using (Brush brush = new SolidBrush(legend[i].Value))
                    g.FillRectangle(brush, area.Right - legendWidth, top, 10, 10);
                g.DrawString(legend[i].Key, Font, Brushes.Black, area.Right - legendWidth + 14, top - 2);
            }
        }
    }
}
