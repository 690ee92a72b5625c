// A small stand-in for the chart control written for this program, not the real charting library.
// It draws each chart area as a plot rectangle with grid, axes, labels and its series; painting,
// printing and the axis pixel conversions all share the one layout made by PlotRectangle.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Lays each chart area out once through PlotRectangle, so painting, printing, the drag
    /// selection and the axis pixel conversions all agree on where an area's plot sits; unlike the
    /// real control, it draws no titles, legends or 3D, and it chooses an area by horizontal
    /// stripe.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const float TickLength = 4;
        private const float Gap = 3;

        // Labels are measured here so the layout does not depend on the target being drawn to.
        private static readonly Graphics measureGraphics = Graphics.FromImage(new Bitmap(1, 1));

        private ChartArea selectionArea;
        private Point selectionStart;

        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            Printing = new PrintingManager(this);
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; private set; }
        public ChartAreaCollection ChartAreas { get; private set; }
        public PrintingManager Printing { get; private set; }

        // Never raised here: the chart does no zooming of its own, and its users call their
        // handler themselves after changing a view.
#pragma warning disable 67
        public event EventHandler<ViewEventArgs> AxisViewChanged;
#pragma warning restore 67

        /// <summary>
        /// Does nothing in this stub, so property changes made between BeginInit and EndInit
        /// repaint at once rather than being held back.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Repaints unless some series has its updates suspended; ResumeUpdates repaints later.
        internal void Changed()
        {
            foreach (Series series in Series)
            {
                if (series.Points.IsSuspended)
                {
                    return;
                }
            }
            Invalidate();
        }

        // The plot rectangle of an area when the chart is drawn into bounds. Areas are stacked
        // top to bottom, and margins leave room for the tick labels.
        internal RectangleF PlotRectangle(ChartArea area, Rectangle bounds)
        {
            int count = Math.Max(1, ChartAreas.Count);
            int index = Math.Max(0, ChartAreas.IndexOf(area));
            float areaTop = bounds.Top + bounds.Height * index / (float)count;
            float areaBottom = bounds.Top + bounds.Height * (index + 1) / (float)count;

            float textHeight = measure("0").Height;
            float yLabelWidth = 0;
            foreach (double value in area.AxisY.Ticks())
            {
                yLabelWidth = Math.Max(yLabelWidth, measure(area.AxisY.FormatLabel(value)).Width);
            }
            float xLabelWidth = 0;
            foreach (double value in area.AxisX.Ticks())
            {
                xLabelWidth = Math.Max(xLabelWidth, measure(area.AxisX.FormatLabel(value)).Width);
            }

            float left = (float)Math.Round(bounds.Left + yLabelWidth + TickLength + 2 * Gap);
            float right = (float)Math.Round(bounds.Right - Math.Max(2 * Gap, xLabelWidth / 2 + Gap));
            float top = (float)Math.Round(areaTop + textHeight / 2 + Gap);
            float bottom = (float)Math.Round(areaBottom - textHeight - TickLength - 2 * Gap);
            return new RectangleF(left, top, Math.Max(1, right - left), Math.Max(1, bottom - top));
        }

        // Draws the whole chart into bounds; used for painting and by Printing.PrintPaint.
        internal void Draw(Graphics g, Rectangle bounds)
        {
            GraphicsState state = g.Save();
            using (SolidBrush brush = new SolidBrush(BackColor))
            {
                g.FillRectangle(brush, bounds);
            }
            foreach (ChartArea area in ChartAreas)
            {
                drawArea(g, area, PlotRectangle(area, bounds));
            }
            g.Restore(state);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Draw(e.Graphics, ClientRectangle);
            foreach (ChartArea area in ChartAreas)
            {
                drawSelection(e.Graphics, area);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && ChartAreas.Count > 0)
            {
                // Picks the area from the stripe the press falls in, because areas here are always
                // stacked in equal heights; for example, with two areas on a 400-pixel control, a
                // press at y 250 gives index 1.
                int index = e.Y * ChartAreas.Count / Math.Max(1, ClientSize.Height);
                selectionArea = ChartAreas[Math.Max(0, Math.Min(ChartAreas.Count - 1, index))];
                selectionStart = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (selectionArea != null && e.Button == MouseButtons.Left)
            {
                RectangleF plot = PlotRectangle(selectionArea, ClientRectangle);
                select(selectionArea.CursorX, selectionArea.AxisX, plot, selectionStart.X, e.X, plot.Left, plot.Right);
                select(selectionArea.CursorY, selectionArea.AxisY, plot, selectionStart.Y, e.Y, plot.Top, plot.Bottom);
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            selectionArea = null;
            base.OnMouseUp(e);
        }

        // The rubber band follows the drag, kept within the plot rectangle.
        private static void select(ChartCursor cursor, Axis axis, RectangleF plot, int from, int to, float low, float high)
        {
            if (cursor.IsUserSelectionEnabled)
            {
                double start = axis.FromPixel(Math.Max(low, Math.Min(high, from)), plot);
                double end = axis.FromPixel(Math.Max(low, Math.Min(high, to)), plot);
                cursor.SetSelectionPosition(start, end);
            }
        }

        private void drawSelection(Graphics g, ChartArea area)
        {
            if (!area.CursorX.HasSelection && !area.CursorY.HasSelection)
            {
                return;
            }
            RectangleF plot = PlotRectangle(area, ClientRectangle);
            float left = plot.Left;
            float right = plot.Right;
            float top = plot.Top;
            float bottom = plot.Bottom;
            if (area.CursorX.HasSelection)
            {
                float a = (float)area.AxisX.ToPixel(area.CursorX.SelectionStart, plot);
                float b = (float)area.AxisX.ToPixel(area.CursorX.SelectionEnd, plot);
                left = Math.Max(plot.Left, Math.Min(a, b));
                right = Math.Min(plot.Right, Math.Max(a, b));
            }
            if (area.CursorY.HasSelection)
            {
                float a = (float)area.AxisY.ToPixel(area.CursorY.SelectionStart, plot);
                float b = (float)area.AxisY.ToPixel(area.CursorY.SelectionEnd, plot);
                top = Math.Max(plot.Top, Math.Min(a, b));
                bottom = Math.Min(plot.Bottom, Math.Max(a, b));
            }
            if (right <= left || bottom <= top)
            {
                return;
            }
            using (SolidBrush brush = new SolidBrush(Color.FromArgb(80, 128, 128, 160)))
            using (Pen pen = new Pen(Color.Gray))
            {
                g.FillRectangle(brush, left, top, right - left, bottom - top);
                g.DrawRectangle(pen, left, top, right - left, bottom - top);
            }
        }

        private void drawArea(Graphics g, ChartArea area, RectangleF plot)
        {
            Axis xAxis = area.AxisX;
            Axis yAxis = area.AxisY;
            List<double> xTicks = xAxis.Ticks();
            List<double> yTicks = yAxis.Ticks();

            if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(brush, plot);
                }
            }

            using (Pen pen = new Pen(xAxis.MajorGrid.LineColor))
            {
                foreach (double value in xTicks)
                {
                    float x = (float)xAxis.ToPixel(value, plot);
                    g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
                }
            }
            using (Pen pen = new Pen(yAxis.MajorGrid.LineColor))
            {
                foreach (double value in yTicks)
                {
                    float y = (float)yAxis.ToPixel(value, plot);
                    g.DrawLine(pen, plot.Left, y, plot.Right, y);
                }
            }

            // One pixel of slack lets points lying on the right or bottom edge show.
            GraphicsState state = g.Save();
            g.IntersectClip(RectangleF.Inflate(plot, 1, 1));
            foreach (Series series in Series)
            {
                if (areaOf(series) == area)
                {
                    series.Draw(g, area, plot);
                }
            }
            g.Restore(state);

            drawAxis(g, xAxis, xTicks, plot, false);
            drawAxis(g, yAxis, yTicks, plot, true);
        }

        // The axis line on the plot edge, outward tick marks and the labels beside them.
        private void drawAxis(Graphics g, Axis axis, List<double> ticks, RectangleF plot, bool vertical)
        {
            using (Pen linePen = new Pen(axis.LineColor))
            using (Pen tickPen = new Pen(axis.MajorTickMark.LineColor))
            using (SolidBrush textBrush = new SolidBrush(axis.LabelStyle.ForeColor))
            using (StringFormat format = new StringFormat())
            {
                if (vertical)
                {
                    g.DrawLine(linePen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Center;
                }
                else
                {
                    g.DrawLine(linePen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Near;
                }
                foreach (double value in ticks)
                {
                    float pixel = (float)axis.ToPixel(value, plot);
                    string label = axis.FormatLabel(value);
                    if (vertical)
                    {
                        g.DrawLine(tickPen, plot.Left - TickLength, pixel, plot.Left, pixel);
                        // Labels use the chart's own Font here, whereas the real control draws
                        // them with each axis's LabelStyle.Font.
                        g.DrawString(label, Font, textBrush, plot.Left - TickLength - Gap, pixel, format);
                    }
                    else
                    {
                        g.DrawLine(tickPen, pixel, plot.Bottom, pixel, plot.Bottom + TickLength);
                        g.DrawString(label, Font, textBrush, pixel, plot.Bottom + TickLength + Gap, format);
                    }
                }
            }
        }

        // A series goes to the area it names, or to the first area.
        private ChartArea areaOf(Series series)
        {
            foreach (ChartArea area in ChartAreas)
            {
                if (area.Name == series.ChartArea)
                {
                    return area;
                }
            }
            return ChartAreas.Count > 0 ? ChartAreas[0] : null;
        }

        private SizeF measure(string text)
        {
            return measureGraphics.MeasureString(text, Font);
        }
    }

    /// <summary>
    /// Offers only PrintPaint; the real PrintingManager also prints, shows page setup and previews
    /// through a PrintDocument.
    /// </summary>
    public class PrintingManager
    {
        private readonly Chart chart;

        internal PrintingManager(Chart chart)
        {
            this.chart = chart;
        }

        // Draws the chart as it is shown, laid out to fill position.
        public void PrintPaint(Graphics graphics, Rectangle position)
        {
            chart.Draw(graphics, position);
        }
    }

    /// <summary>
    /// Carries no data in this stub, while the real class reports the axis, its area and the new
    /// view position and size.
    /// </summary>
    public class ViewEventArgs : EventArgs
    {
    }
}
