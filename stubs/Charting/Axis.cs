// A small stand-in for the chart control written for this program, not the real charting library.
// An axis maps values of its current view onto the plot rectangle and lists its grid positions.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Axis
    {
        // Grid lines and labels are capped so a tiny interval cannot flood the plot.
        private const int MaxTicks = 100;

        private readonly ChartArea area;
        private readonly bool vertical;
        private double minimum = 0;
        private double maximum = 1;
        private double interval = 0;
        private double intervalOffset = 0;
        private Color lineColor = Color.Black;

        internal Axis(ChartArea area, bool vertical)
        {
            this.area = area;
            this.vertical = vertical;
            TitleForeColor = Color.Black;
            MajorTickMark = new TickMark();
            MajorGrid = new Grid();
            LabelStyle = new LabelStyle();
            ScaleView = new AxisScaleView(this);
        }

        public double Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                Changed();
            }
        }

        public double Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                Changed();
            }
        }

        // Distance between grid lines; 0 or less picks a plain decimal step.
        public double Interval
        {
            get { return interval; }
            set
            {
                interval = value;
                Changed();
            }
        }

        // Grid lines sit at GridStart + IntervalOffset + k * Interval, where GridStart is Minimum,
        // or the start of the view when last zoomed (panning moves the grid with the data).
        public double IntervalOffset
        {
            get { return intervalOffset; }
            set
            {
                intervalOffset = value;
                Changed();
            }
        }

        public Color LineColor
        {
            get { return lineColor; }
            set
            {
                lineColor = value;
                Changed();
            }
        }

        public Color TitleForeColor { get; set; }
        public TickMark MajorTickMark { get; private set; }
        public Grid MajorGrid { get; private set; }
        public LabelStyle LabelStyle { get; private set; }
        public AxisScaleView ScaleView { get; private set; }

        // Client pixels of the chart control: x grows to the right, y grows upwards from the
        // bottom of the plot area.
        public double ValueToPixelPosition(double axisValue)
        {
            return ToPixel(axisValue, plotRectangle());
        }

        public double PixelPositionToValue(double position)
        {
            return FromPixel(position, plotRectangle());
        }

        internal double ToPixel(double value, RectangleF plot)
        {
            double fraction = (value - ScaleView.ViewMinimum) / viewSpan();
            if (vertical)
            {
                return plot.Bottom - fraction * plot.Height;
            }
            return plot.Left + fraction * plot.Width;
        }

        internal double FromPixel(double pixel, RectangleF plot)
        {
            double fraction;
            if (vertical)
            {
                fraction = (plot.Bottom - pixel) / plot.Height;
            }
            else
            {
                fraction = (pixel - plot.Left) / plot.Width;
            }
            return ScaleView.ViewMinimum + fraction * viewSpan();
        }

        // The values of the grid lines inside the current view.
        internal List<double> Ticks()
        {
            List<double> ticks = new List<double>();
            double min = ScaleView.ViewMinimum;
            double max = ScaleView.ViewMaximum;
            if (!(max > min) || double.IsInfinity(max - min))
            {
                return ticks;
            }
            double step = interval;
            if (!(step > 0) || double.IsInfinity(step))
            {
                // A plain decimal step giving 2 to 10 steps across the view.
                step = Math.Pow(10, Math.Floor(Math.Log10(max - min)));
                if ((max - min) / step < 4)
                {
                    step /= 2;
                }
            }
            while ((max - min) / step > MaxTicks)
            {
                step *= 2;
            }
            double start = ScaleView.GridStart;
            if (!double.IsNaN(intervalOffset) && !double.IsInfinity(intervalOffset))
            {
                start += intervalOffset;
            }
            double tolerance = step * 1e-9;
            double first = start + Math.Ceiling((min - start - tolerance) / step) * step;
            for (int k = 0; k <= MaxTicks; k++)
            {
                double value = first + k * step;
                if (value > max + tolerance)
                {
                    break;
                }
                if (Math.Abs(value) < tolerance)
                {
                    value = 0;
                }
                ticks.Add(value);
            }
            return ticks;
        }

        // A format holding '{' is a composite format such as "{0:0.#}K"; otherwise it is a
        // numeric format string.
        internal string FormatLabel(double value)
        {
            string format = LabelStyle.Format;
            if (string.IsNullOrEmpty(format))
            {
                return value.ToString(CultureInfo.CurrentCulture);
            }
            if (format.IndexOf('{') >= 0)
            {
                return string.Format(CultureInfo.CurrentCulture, format, value);
            }
            return value.ToString(format, CultureInfo.CurrentCulture);
        }

        internal void Changed()
        {
            area.Changed();
        }

        private double viewSpan()
        {
            double span = ScaleView.ViewMaximum - ScaleView.ViewMinimum;
            return span > 0 ? span : 1;
        }

        private RectangleF plotRectangle()
        {
            if (area.Chart == null)
            {
                return new RectangleF(0, 0, 1, 1);
            }
            return area.Chart.PlotRectangle(area, area.Chart.ClientRectangle);
        }
    }

    // The shown part of an axis. Without zoom it is the whole Minimum..Maximum range.
    public class AxisScaleView
    {
        private readonly Axis axis;
        private double viewMinimum;
        private double viewMaximum;
        private double zoomStart;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
            Zoomable = true;
        }

        // Kept for callers; the chart itself never zooms on mouse input.
        public bool Zoomable { get; set; }

        public bool IsZoomed { get; private set; }

        public double ViewMinimum
        {
            get { return IsZoomed ? viewMinimum : axis.Minimum; }
        }

        public double ViewMaximum
        {
            get { return IsZoomed ? viewMaximum : axis.Maximum; }
        }

        internal double GridStart
        {
            get { return IsZoomed ? zoomStart : axis.Minimum; }
        }

        public double Size
        {
            get { return ViewMaximum - ViewMinimum; }
        }

        // The view start. Setting it pans a zoomed view, keeping its size and staying within
        // Minimum..Maximum; without zoom there is nothing to pan.
        public double Position
        {
            get { return ViewMinimum; }
            set
            {
                if (!IsZoomed || double.IsNaN(value))
                {
                    return;
                }
                double size = viewMaximum - viewMinimum;
                double start = Math.Max(axis.Minimum, Math.Min(axis.Maximum - size, value));
                viewMinimum = start;
                viewMaximum = start + size;
                axis.Changed();
            }
        }

        // Shows viewStart..viewEnd, cut to Minimum..Maximum.
        public void Zoom(double viewStart, double viewEnd)
        {
            double start = Math.Max(axis.Minimum, Math.Min(viewStart, viewEnd));
            double end = Math.Min(axis.Maximum, Math.Max(viewStart, viewEnd));
            if (!(end > start))
            {
                return;
            }
            viewMinimum = start;
            viewMaximum = end;
            zoomStart = start;
            IsZoomed = true;
            axis.Changed();
        }

        // No zoom history is kept, so any count returns to the whole axis.
        public void ZoomReset(int numberOfViews)
        {
            IsZoomed = false;
            axis.Changed();
        }
    }

    public class TickMark
    {
        public TickMark()
        {
            LineColor = Color.Black;
        }

        public Color LineColor { get; set; }
    }

    public class Grid
    {
        public Grid()
        {
            LineColor = Color.Black;
        }

        public Color LineColor { get; set; }
    }

    public class LabelStyle
    {
        public LabelStyle()
        {
            ForeColor = Color.Black;
            Format = "";
        }

        public Color ForeColor { get; set; }
        public string Format { get; set; }
    }
}
