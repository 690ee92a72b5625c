// A small stand-in for the chart control written for this program, not the real charting library.
// It holds only the series members the plots use and draws them plainly.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Only three chart types are defined in this stub; the library's SeriesChartType has many
    /// more, such as Spline, Bar and Area.
    /// </summary>
    public enum SeriesChartType
    {
        Point,
        Line,
        Column,
    }

    public enum ChartHatchStyle
    {
        None,
        Percent70,
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new double[] { yValue };
        }

        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;
        private int suspendCount;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        internal bool IsSuspended
        {
            get { return suspendCount > 0; }
        }

        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
        }

        // Calls nest: the chart repaints once the last ResumeUpdates is made.
        public void SuspendUpdates()
        {
            suspendCount++;
        }

        public void ResumeUpdates()
        {
            if (suspendCount > 0)
            {
                suspendCount--;
            }
            changed();
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            changed();
        }

        protected override void SetItem(int index, DataPoint item)
        {
            base.SetItem(index, item);
            changed();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            changed();
        }

        private void changed()
        {
            if (suspendCount == 0)
            {
                series.Changed();
            }
        }
    }

    public class Series
    {
        /// <summary>
        /// Every series starts with this one fixed blue here, unlike the library, where Color
        /// starts empty and the chart's palette picks a colour for each series when it is drawn.
        /// </summary>
        private Color color = Color.FromArgb(65, 140, 240);
        private ChartHatchStyle backHatchStyle = ChartHatchStyle.None;
        // Column is the default chart type, so a line plot must ask for Line.
        private SeriesChartType chartType = SeriesChartType.Column;

        public Series()
        {
            Name = "";
            ChartArea = "";
            Points = new DataPointCollection(this);
        }

        public string Name { get; set; }

        // The name of the chart area the series is drawn in; an unknown name means the first area.
        public string ChartArea { get; set; }

        public DataPointCollection Points { get; private set; }

        public Color Color
        {
            get { return color; }
            set
            {
                color = value;
                Changed();
            }
        }

        public ChartHatchStyle BackHatchStyle
        {
            get { return backHatchStyle; }
            set
            {
                backHatchStyle = value;
                Changed();
            }
        }

        public SeriesChartType ChartType
        {
            get { return chartType; }
            set
            {
                chartType = value;
                Changed();
            }
        }

        internal Chart Chart { get; set; }

        internal void Changed()
        {
            if (Chart != null)
            {
                Chart.Changed();
            }
        }

        // Draws the points inside the current view; the caller has clipped to the plot rectangle.
        internal void Draw(Graphics g, ChartArea area, RectangleF plot)
        {
            if (Points.Count == 0)
            {
                return;
            }
            switch (chartType)
            {
                case SeriesChartType.Line:
                    drawLine(g, area, plot);
                    break;
                case SeriesChartType.Point:
                    drawMarkers(g, area, plot);
                    break;
                case SeriesChartType.Column:
                    drawColumns(g, area, plot);
                    break;
            }
        }

        private void drawLine(Graphics g, ChartArea area, RectangleF plot)
        {
            Axis xAxis = area.AxisX;
            Axis yAxis = area.AxisY;
            double viewMin = xAxis.ScaleView.ViewMinimum;
            double viewMax = xAxis.ScaleView.ViewMaximum;
            int count = Points.Count;
            List<PointF> pixels = new List<PointF>(count);
            double previousX = double.NaN;
            for (int i = 0; i < count; i++)
            {
                DataPoint point = Points[i];
                double x = point.XValue;
                double y = point.YValues[0];
                double nextX = i + 1 < count ? Points[i + 1].XValue : double.NaN;
                // A point is kept when a segment to a neighbour reaches into the view, so the line
                // runs on to the plot edges.
                bool needed = inRange(x, x, viewMin, viewMax)
                    || inRange(previousX, x, viewMin, viewMax)
                    || inRange(x, nextX, viewMin, viewMax);
                previousX = x;
                if (!needed || double.IsNaN(x) || double.IsNaN(y))
                {
                    continue;
                }
                pixels.Add(new PointF(clampPixel(xAxis.ToPixel(x, plot)), clampPixel(yAxis.ToPixel(y, plot))));
            }

            using (Pen pen = new Pen(color))
            {
                if (pixels.Count > 1)
                {
                    g.DrawLines(pen, pixels.ToArray());
                }
                else if (pixels.Count == 1)
                {
                    g.DrawRectangle(pen, pixels[0].X - 1, pixels[0].Y - 1, 2, 2);
                }
            }
        }

        private void drawMarkers(Graphics g, ChartArea area, RectangleF plot)
        {
            Axis xAxis = area.AxisX;
            Axis yAxis = area.AxisY;
            double xMin = xAxis.ScaleView.ViewMinimum;
            double xMax = xAxis.ScaleView.ViewMaximum;
            double yMin = yAxis.ScaleView.ViewMinimum;
            double yMax = yAxis.ScaleView.ViewMaximum;
            List<RectangleF> markers = new List<RectangleF>();
            for (int i = 0; i < Points.Count; i++)
            {
                DataPoint point = Points[i];
                double x = point.XValue;
                double y = point.YValues[0];
                if (x >= xMin && x <= xMax && y >= yMin && y <= yMax)
                {
                    float px = (float)xAxis.ToPixel(x, plot);
                    float py = (float)yAxis.ToPixel(y, plot);
                    markers.Add(new RectangleF(px - 2, py - 2, 5, 5));
                }
            }
            if (markers.Count > 0)
            {
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.FillRectangles(brush, markers.ToArray());
                }
            }
        }

        private void drawColumns(Graphics g, ChartArea area, RectangleF plot)
        {
            Axis xAxis = area.AxisX;
            Axis yAxis = area.AxisY;
            double xMin = xAxis.ScaleView.ViewMinimum;
            double xMax = xAxis.ScaleView.ViewMaximum;
            // Bars stand on 0, or on the nearer view edge when 0 is out of view.
            double baseValue = Math.Max(yAxis.ScaleView.ViewMinimum, Math.Min(yAxis.ScaleView.ViewMaximum, 0));
            float basePixel = clampPixel(yAxis.ToPixel(baseValue, plot));

            // The bar width is the smallest spacing between neighbouring x values.
            double width = double.MaxValue;
            for (int i = 1; i < Points.Count; i++)
            {
                double spacing = Math.Abs(Points[i].XValue - Points[i - 1].XValue);
                if (spacing > 0 && spacing < width)
                {
                    width = spacing;
                }
            }
            if (width == double.MaxValue)
            {
                width = 1;
            }

            Brush brush;
            if (backHatchStyle == ChartHatchStyle.Percent70)
            {
                // The gaps take the plot background colour; a transparent one fills solid here.
                Color back = area.BackColor.IsEmpty ? Chart.BackColor : area.BackColor;
                brush = new HatchBrush(HatchStyle.Percent70, color, back);
            }
            else
            {
                brush = new SolidBrush(color);
            }
            using (brush)
            {
                for (int i = 0; i < Points.Count; i++)
                {
                    DataPoint point = Points[i];
                    // Each bar here fills the whole smallest spacing, so neighbouring bars touch;
                    // the library draws columns at its PointWidth, which defaults to 0.8 of that
                    // spacing.
                    double left = point.XValue - width / 2;
                    double right = point.XValue + width / 2;
                    double y = point.YValues[0];
                    if (!inRange(left, right, xMin, xMax) || double.IsNaN(y))
                    {
                        continue;
                    }
                    float x1 = clampPixel(xAxis.ToPixel(left, plot));
                    float x2 = clampPixel(xAxis.ToPixel(right, plot));
                    float yPixel = clampPixel(yAxis.ToPixel(y, plot));
                    float top = Math.Min(yPixel, basePixel);
                    float height = Math.Abs(yPixel - basePixel);
                    // Very narrow bars still get one pixel so they do not vanish.
                    g.FillRectangle(brush, x1, top, Math.Max(1, x2 - x1), height);
                }
            }
        }

        // True when the span between a and b (in either order) overlaps min..max.
        private static bool inRange(double a, double b, double min, double max)
        {
            if (double.IsNaN(a) || double.IsNaN(b))
            {
                return false;
            }
            return Math.Min(a, b) <= max && Math.Max(a, b) >= min;
        }

        // Keeps far off-screen coordinates within what the graphics library handles well.
        private static float clampPixel(double pixel)
        {
            return (float)Math.Max(-1e6, Math.Min(1e6, pixel));
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// Inserting here only attaches the series and repaints, so a name already in the
        /// collection is accepted; the library throws an ArgumentException for a duplicate series
        /// name.
        /// </summary>
        protected override void InsertItem(int index, Series item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Changed();
        }
    }
}
