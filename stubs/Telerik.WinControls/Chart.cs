// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: a bar chart (RadChartView with BarSeries) and its trackball text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;

namespace Telerik.Charting
{
    /// <summary>A point of a categorical series: its category and its value.</summary>
    public class CategoricalDataPoint
    {
        public object Category { get; set; }

        public double? Value { get; set; }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>The colours the series are drawn in, in order.</summary>
    public class ChartPalette
    {
        public ChartPalette(params Color[] pColors)
        {
            Colors = pColors;
        }

        public Color[] Colors { get; }
    }

    /// <summary>Ready-made palettes.</summary>
    public static class KnownPalette
    {
        public static ChartPalette Summer { get; } = new ChartPalette(
            Color.FromArgb(242, 163, 38), Color.FromArgb(44, 150, 196), Color.FromArgb(140, 190, 60), Color.FromArgb(220, 80, 60));
    }

    /// <summary>The view of a chart area; Palette colours its series.</summary>
    public class ChartView
    {
        private readonly Control mOwner;
        private ChartPalette mPalette = KnownPalette.Summer;

        internal ChartView(Control pOwner)
        {
            mOwner = pOwner;
        }

        public ChartPalette Palette
        {
            get { return mPalette; }
            set
            {
                mPalette = value ?? KnownPalette.Summer;
                mOwner.Invalidate();
            }
        }
    }

    /// <summary>The plot area of a chart.</summary>
    public class CartesianArea
    {
        internal CartesianArea(Control pOwner)
        {
            View = new ChartView(pOwner);
        }

        public ChartView View { get; }
    }

    /// <summary>
    /// A bar series: its points are the items of DataSource, CategoryMember naming the category
    /// property and ValueMember the value property.
    /// </summary>
    public class BarSeries
    {
        private object mDataSource;
        private string mValueMember = string.Empty;
        private string mCategoryMember = string.Empty;

        internal RadChartView Owner { get; set; }

        public string LegendTitle { get; set; } = string.Empty;

        public object DataSource
        {
            get { return mDataSource; }
            set { mDataSource = value; Owner?.Invalidate(); }
        }

        public string ValueMember
        {
            get { return mValueMember; }
            set { mValueMember = value ?? string.Empty; Owner?.Invalidate(); }
        }

        public string CategoryMember
        {
            get { return mCategoryMember; }
            set { mCategoryMember = value ?? string.Empty; Owner?.Invalidate(); }
        }

        /// <summary>The points as drawn, one per item of the data source.</summary>
        public List<CategoricalDataPoint> GetPoints()
        {
            List<CategoricalDataPoint> points = new List<CategoricalDataPoint>();
            foreach (object item in RadListBindingControl.Enumerate(mDataSource))
            {
                object value = mValueMember.Length == 0 ? item : RadListBindingControl.GetMember(item, mValueMember);
                object category = mCategoryMember.Length == 0 ? points.Count : RadListBindingControl.GetMember(item, mCategoryMember);
                double? number = null;
                try
                {
                    if (value != null && !(value is DBNull))
                    {
                        number = Convert.ToDouble(value, CultureInfo.CurrentCulture);
                    }
                }
                catch (Exception pException) when (pException is FormatException || pException is InvalidCastException)
                {
                    number = null;
                }
                points.Add(new CategoricalDataPoint { Category = category, Value = number });
            }
            return points;
        }
    }

    /// <summary>The series of a chart.</summary>
    public class ChartSeriesCollection : Collection<BarSeries>
    {
        private readonly RadChartView mOwner;

        internal ChartSeriesCollection(RadChartView pOwner)
        {
            mOwner = pOwner;
        }

        protected override void InsertItem(int pIndex, BarSeries pItem)
        {
            pItem.Owner = mOwner;
            base.InsertItem(pIndex, pItem);
            mOwner.Invalidate();
        }

        protected override void RemoveItem(int pIndex)
        {
            this[pIndex].Owner = null;
            base.RemoveItem(pIndex);
            mOwner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (BarSeries series in this)
            {
                series.Owner = null;
            }
            base.ClearItems();
            mOwner.Invalidate();
        }
    }

    /// <summary>A point under the trackball and the series it belongs to.</summary>
    public class DataPointInfo
    {
        public DataPointInfo(CategoricalDataPoint pDataPoint, BarSeries pSeries)
        {
            DataPoint = pDataPoint;
            Series = pSeries;
        }

        public CategoricalDataPoint DataPoint { get; }

        public BarSeries Series { get; }
    }

    /// <summary>The text the trackball shows for the points under the mouse; a handler may set Text and Element.Font.</summary>
    public class TextNeededEventArgs : EventArgs
    {
        public TextNeededEventArgs(List<DataPointInfo> pPoints, string pText)
        {
            Points = pPoints;
            Text = pText;
        }

        public List<DataPointInfo> Points { get; }

        public string Text { get; set; }

        public RadElement Element { get; } = new RadElement();
    }

    public delegate void TextNeededEventHandler(object sender, TextNeededEventArgs e);

    /// <summary>Something added to a chart's Controllers.</summary>
    public class ChartViewController
    {
    }

    /// <summary>Shows the values of the category under the mouse in a tip; TextNeeded lets the program word it.</summary>
    public class ChartTrackballController : ChartViewController
    {
        public event TextNeededEventHandler TextNeeded;

        internal string GetText(List<DataPointInfo> pPoints, out Font pFont)
        {
            string text = string.Join(Environment.NewLine, pPoints.Select(pPoint =>
                (pPoint.Series.LegendTitle.Length > 0 ? pPoint.Series.LegendTitle + ": " : string.Empty) + Convert.ToString(pPoint.DataPoint.Value, CultureInfo.CurrentCulture)));
            TextNeededEventArgs args = new TextNeededEventArgs(pPoints, text);
            TextNeeded?.Invoke(this, args);
            pFont = args.Element.Font;
            return args.Text;
        }
    }

    /// <summary>
    /// A bar chart: one group of bars per category, one bar per series, in the palette's colours,
    /// with a value axis, the category names and a legend of the series' LegendTitle.
    /// </summary>
    public class RadChartView : Control, System.ComponentModel.ISupportInitialize
    {
        private readonly ToolTip mToolTip = new ToolTip();
        private int mTipCategory = -1;

        public RadChartView()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Series = new ChartSeriesCollection(this);
            Area = new CartesianArea(this);
        }

        public ChartSeriesCollection Series { get; }

        public CartesianArea Area { get; }

        public List<ChartViewController> Controllers { get; } = new List<ChartViewController>();

        /// <summary>
        /// Here the theme name is only stored and changes nothing on screen. In Telerik, setting
        /// ThemeName restyles the control with that theme.
        /// </summary>
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        private Rectangle PlotArea => new Rectangle(60, 30, Math.Max(1, Width - 80), Math.Max(1, Height - 70));

        private List<object> Categories(List<List<CategoricalDataPoint>> pPoints)
        {
            List<object> categories = new List<object>();
            foreach (CategoricalDataPoint point in pPoints.SelectMany(pList => pList))
            {
                if (!categories.Any(pCategory => Equals(pCategory, point.Category)))
                {
                    categories.Add(point.Category);
                }
            }
            return categories;
        }

        protected override void OnPaint(PaintEventArgs pE)
        {
            base.OnPaint(pE);
            Graphics graphics = pE.Graphics;
            List<List<CategoricalDataPoint>> points = Series.Select(pSeries => pSeries.GetPoints()).ToList();
            List<object> categories = Categories(points);
            Rectangle plot = PlotArea;
            double max = Math.Max(0, points.SelectMany(pList => pList).Select(pPoint => pPoint.Value ?? 0).DefaultIfEmpty(0).Max());
            double min = Math.Min(0, points.SelectMany(pList => pList).Select(pPoint => pPoint.Value ?? 0).DefaultIfEmpty(0).Min());
            if (max - min <= 0)
            {
                max = min + 1;
            }
            Func<double, int> toY = pValue => plot.Bottom - (int)((pValue - min) / (max - min) * plot.Height);

            using (Pen axisPen = new Pen(Color.Gray))
            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                // The value axis with five steps.
                for (int step = 0; step <= 5; step++)
                {
                    double value = min + (max - min) * step / 5;
                    int y = toY(value);
                    graphics.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                    string label = value.ToString("N0", CultureInfo.CurrentCulture);
                    SizeF size = graphics.MeasureString(label, Font);
                    graphics.DrawString(label, Font, textBrush, plot.Left - size.Width - 4, y - size.Height / 2);
                }
                graphics.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                graphics.DrawLine(axisPen, plot.Left, toY(0), plot.Right, toY(0));

                if (categories.Count > 0)
                {
                    float slot = (float)plot.Width / categories.Count;
                    float barWidth = Math.Max(1, slot * 0.8f / Math.Max(1, Series.Count));
                    for (int c = 0; c < categories.Count; c++)
                    {
                        float x = plot.Left + c * slot + slot * 0.1f;
                        for (int s = 0; s < points.Count; s++)
                        {
                            CategoricalDataPoint point = points[s].FirstOrDefault(pPoint => Equals(pPoint.Category, categories[c]));
                            if (point?.Value == null)
                            {
                                continue;
                            }
                            int y0 = toY(0);
                            int y1 = toY(point.Value.Value);
                            Color[] colors = Area.View.Palette.Colors;
                            using (Brush brush = new SolidBrush(colors[s % colors.Length]))
                            {
                                graphics.FillRectangle(brush, x + s * barWidth, Math.Min(y0, y1), barWidth - 1, Math.Abs(y1 - y0));
                            }
                        }
                        string name = Convert.ToString(categories[c], CultureInfo.CurrentCulture);
                        SizeF size = graphics.MeasureString(name, Font);
                        graphics.DrawString(name, Font, textBrush, plot.Left + c * slot + (slot - size.Width) / 2, plot.Bottom + 4);
                    }
                }

                // The legend: one box per series, right-aligned above the plot.
                float legendX = plot.Right;
                // This stub always draws the legend. Telerik's RadChartView draws one only when
                // ShowLegend is true, which it is not by default.
                for (int s = Series.Count - 1; s >= 0; s--)
                {
                    string title = Series[s].LegendTitle;
                    SizeF size = graphics.MeasureString(title, Font);
                    legendX -= size.Width + 20;
                    Color[] colors = Area.View.Palette.Colors;
                    using (Brush brush = new SolidBrush(colors[s % colors.Length]))
                    {
                        graphics.FillRectangle(brush, legendX, 8, 12, 12);
                    }
                    graphics.DrawString(title, Font, textBrush, legendX + 14, 6);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs pE)
        {
            base.OnMouseMove(pE);
            ChartTrackballController trackball = Controllers.OfType<ChartTrackballController>().FirstOrDefault();
            if (trackball == null)
            {
                return;
            }
            List<List<CategoricalDataPoint>> points = Series.Select(pSeries => pSeries.GetPoints()).ToList();
            List<object> categories = Categories(points);
            Rectangle plot = PlotArea;
            int category = categories.Count == 0 || !plot.Contains(pE.Location) ? -1 : Math.Min(categories.Count - 1, (pE.X - plot.Left) * categories.Count / plot.Width);
            if (category == mTipCategory)
            {
                return;
            }
            mTipCategory = category;
            if (category < 0)
            {
                mToolTip.Hide(this);
                return;
            }
            List<DataPointInfo> infos = new List<DataPointInfo>();
            for (int s = 0; s < points.Count; s++)
            {
                CategoricalDataPoint point = points[s].FirstOrDefault(pPoint => Equals(pPoint.Category, categories[category]));
                if (point != null)
                {
                    infos.Add(new DataPointInfo(point, Series[s]));
                }
            }
            if (infos.Count == 0)
            {
                mToolTip.Hide(this);
                return;
            }
            // The font a TextNeeded handler sets on e.Element is handed back here but never
            // applied to the tip. In Telerik, the trackball's info element draws its text with
            // that font.
            Font font;
            string text = trackball.GetText(infos, out font);
            mToolTip.Show(text ?? string.Empty, this, pE.X + 12, pE.Y + 12);
        }

        protected override void OnMouseLeave(EventArgs pE)
        {
            base.OnMouseLeave(pE);
            mTipCategory = -1;
            mToolTip.Hide(this);
        }

        protected override void Dispose(bool pDisposing)
        {
            if (pDisposing)
            {
                mToolTip.Dispose();
            }
            base.Dispose(pDisposing);
        }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub. In Telerik, a RadControl suspends its
        /// updates between them and applies them at EndInit.
        /// </summary>
        void System.ComponentModel.ISupportInitialize.BeginInit()
        {
        }

        void System.ComponentModel.ISupportInitialize.EndInit()
        {
        }
    }
}
