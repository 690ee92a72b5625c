/*
 * A Chart subclass that plots one series, rescales its axes to rounded bounds and step sizes
 * whenever points are added or replaced, and supports mouse zoom-in, zoom-out and pan. The
 * constructor builds a single area and series, and setup caches them with their axes. setup runs
 * again on the first visibility change. The Add and Set methods end in updateAxes, which resets
 * any zoom, chooses tick counts from the control size, rounds the bounds through prettyMinAndMax
 * and prettyInterval, and sets the label formats. The mouse handlers share mouseDown,
 * initialMousePos and doubleClick. MouseUp zooms each axis through doZoom. Plot_AxisViewChanged
 * then derives tick steps for the zoomed view from the stored xInterval and yInterval.
 */
using Linear.Utils;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace QUALAREX
{
    public class Plot : Chart
    {
        /// <summary>
        /// Each instance loads its own four cursors and releases them in Dispose.
        /// </summary>
        readonly System.Windows.Forms.Cursor zoomInCursor  = CustomCursorsExtension.Load(CustomCursors.ZOOMIN);
        readonly System.Windows.Forms.Cursor zoomOutCursor = CustomCursorsExtension.Load(CustomCursors.ZOOMOUT);
        readonly System.Windows.Forms.Cursor openHandCursor   = CustomCursorsExtension.Load(CustomCursors.PAN_OPEN);
        readonly System.Windows.Forms.Cursor closedHandCursor = CustomCursorsExtension.Load(CustomCursors.PAN_CLOSED);

        private bool mouseDown;
        private Point initialMousePos;
        /// <summary>
        /// Ascending table of allowed tick steps; prettyInterval moves a raw step to the entry
        /// after the index found for it, capped at the last entry.
        /// </summary>
        private static readonly double[] Intervals = new double[] { 1e-6, 5e-6, 1e-5, 5e-5, 1e-4, 5e-4, 1e-3, 5e-3, 1e-2, 5e-2, 1e-1, 2.5e-1, 0.5, 1, 2, 5, 10, 20, 25, 50, 100, 200, 250, 500, 1E3, 2E3, 5E3, 1E4, 2E4, 5E4, 1E5, 2E5, 5E5, 1E6, 2E6, 5E6, 1E7, 2E7, 5E7, 1E8, 2E8, 5E8, 1E9, 2E9, 5E9 };
        public Series series;
        public ChartArea chartArea;
        public Axis xAxis;
        public Axis yAxis;
        /// <summary>
        /// Step chosen by the last full rescale; Plot_AxisViewChanged scales this base value for
        /// zoomed views and falls back to it when the view is not zoomed.
        /// </summary>
        private double xInterval;
        private double yInterval;
        /// <summary>
        /// When set, the matching axis never uses a step below 1; this also applies to zoomed
        /// views.
        /// </summary>
        public bool IntAxisY = false;
        public bool IntAxisX = false;
        /// <summary>
        /// Applies to the X axis only; the Y axis is always rounded through the decimal table.
        /// </summary>
        public bool DetectPowerOfTwo = false;
        /// <summary>
        /// Makes the X axis start at the data minimum instead of the rounded minimum and offsets
        /// the grid by the remainder of the data maximum over the step.
        /// </summary>
        public bool SymmetricAxisX = false;
        private bool designer;
        /// <summary>
        /// True until the first visibility change has rerun setup.
        /// </summary>
        private bool init = true;
        private bool disposed;

        public Plot()
        {
            PlotConstructor(false);
        }


        /// <summary>
        /// With designer true, neither the area and series nor the cached fields are created, and
        /// the visibility handler also skips setup; only the mouse and view handlers are attached.
        /// </summary>
        public void PlotConstructor(bool designer = false)
        {
            this.designer = designer;
            if (!designer)
            {
                this.InitializeComponent();
                setup();
            }


            MouseDown += plot_MouseDown;
            MouseUp += plot_MouseUp;
            MouseMove += plot_MouseMove;
            DoubleClick += plot_DoubleClick;
            AxisViewChanged += Plot_AxisViewChanged;
        }

        private void setup()
        {
            // Every plotting, colour and zoom method uses these cached fields, so this must run
            // before any of them.
            series = Series[0];
            chartArea = ChartAreas[0];
            xAxis = chartArea.AxisX;
            yAxis = chartArea.AxisY;
            xInterval = xAxis.Interval;
            yInterval = yAxis.Interval;
        }

        /// <summary>
        /// The disposed flag keeps the cursors from being disposed twice, while base.Dispose still
        /// runs on every call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    zoomInCursor.Dispose();
                    zoomOutCursor.Dispose();
                    openHandCursor.Dispose();
                    closedHandCursor.Dispose();
                }
                disposed = true;
            }
            base.Dispose(disposing);
        }

        // Add a simple data segment to the existing series
        public void AddPoint(double x, double y)
        {
            // Get the active series
            series.Points.AddXY(x, y);

            // Rescans every point to rebuild the axes, so adding points one at a time costs time
            // in proportion to the series length each call.
            updateAxes();
        }

        // Add a simple data segment to the existing series
        public void AddPoint(double y)
        {
            // Get the active series
            series.Points.AddXY(series.Points.Count, y);

            updateAxes();
        }

        /// <summary>
        /// x and y are paired by index and the loop runs over x.Length, so y must be at least as
        /// long as x.
        /// </summary>
        public void AddPoints(double[] x, double[] y)
        {
            // Suspending updates lets the chart redraw once for the whole batch instead of once
            // per point.
            series.Points.SuspendUpdates();
            for (int i = 0; i < x.Length; i++)
            {
                series.Points.AddXY(x[i], y[i]);
            }
            updateAxes();
            series.Points.ResumeUpdates();
        }

        // Add a simple data segment to the existing series
        public void AddPoints(double[] y)
        {
            // Get the active series
            series.Points.SuspendUpdates();
            for (int i = 0; i < y.Length; i++)
            {
                series.Points.AddXY(series.Points.Count, y[i]);
            }
            updateAxes();
            series.Points.ResumeUpdates();
        }

        public void ClearPoints()
        {
            series.Points.SuspendUpdates();
            // Removing from the end keeps the remaining indexes valid. The axes are left as they
            // were, so an empty plot keeps its last scale.
            for (int i = Series[0].Points.Count - 1; i >= 0; i--)
            {
                series.Points.RemoveAt(i);
            }
            series.Points.ResumeUpdates();
        }

        /// <summary>
        /// Reuses the existing DataPoints instead of clearing them. With 5 points and 3 new values,
        /// indexes 4 and 3 are removed and 0..2 overwritten. With 2 points and 4 values, X 3 and 4
        /// are appended and indexes 0..1 overwritten. X always runs from 1 to y.Length.
        /// </summary>
        public void SetPoints(double[] y, double yMin, double yMax)
        {
            series.Points.SuspendUpdates();

            // Taken before resizing so the overwrite loop touches only points that existed;
            // appended points already hold their new values.
            int pointCount = series.Points.Count;
            if (y.Length < pointCount)
            {
                for(int i = series.Points.Count-1; i >= y.Length; i--)
                {
                    series.Points.RemoveAt(i);
                }
            } else if(y.Length > pointCount)
            {
                for(int i = series.Points.Count; i < y.Length; i++)
                {
                    series.Points.AddXY(i + 1, y[i]);
                }
            }

            for (int i = 0; i < Math.Min(pointCount, y.Length); i++)
            {
                series.Points[i] = new DataPoint(i + 1, y[i]);
            }

            // The X limits are 0 and the array length rather than the data bounds, and the
            // caller's Y limits are used instead of scanning the data.
            updateAxes(0, y.Length, yMin, yMax);

            series.Points.ResumeUpdates();

        }

        /// <summary>
        /// Same reuse of DataPoints as the Y-only overload, with x.Length setting the new count; y
        /// must be at least as long as x.
        /// </summary>
        public void SetPoints(double[] x, double[] y, double xMin, double xMax, double yMin, double yMax)
        {
            series.Points.SuspendUpdates();

            int pointCount = series.Points.Count;
            if (x.Length < pointCount)
            {
                for (int i = series.Points.Count - 1; i >= x.Length; i--)
                {
                    series.Points.RemoveAt(i);
                }
            }
            else if (x.Length > pointCount)
            {
                for (int i = series.Points.Count; i < x.Length; i++)
                {
                    series.Points.AddXY(x[i], y[i]);
                }
            }

            for (int i = 0; i < Math.Min(pointCount, x.Length); i++)
            {
                series.Points[i] = new DataPoint(x[i], y[i]);
            }

            updateAxes(xMin, xMax, yMin, yMax);

            series.Points.ResumeUpdates();

        }

        // handles new data points
        private void updateAxes()
        {
            // An empty series leaves the axes unchanged, because the bounds below need a first and
            // a last point.
            if (series.Points.Count == 0)
                return;
            // X bounds come from the first and last points, which holds only when points are in
            // ascending X order, as the numbered overloads produce.
            double xMin = series.Points[0].XValue, xMax = series.Points.Last().XValue;
            // Compute the min and max of Y over all points
            double yMin = double.MaxValue, yMax = double.MinValue;
            for (int i = 0; i < series.Points.Count; i++)
            {
                double yVal = series.Points[i].YValues[0];
                if (yVal < yMin)
                {
                    yMin = yVal;
                }

                if (yVal > yMax)
                {
                    yMax = yVal;
                }
            }

            updateAxes(xMin, xMax, yMin, yMax);

        }

        /// <summary>
        /// Any zoom is cleared first so the new limits apply to the full view; the bounds given
        /// here are rounded before they reach the axes.
        /// </summary>
        private void updateAxes(double xMin, double xMax, double yMin, double yMax)
        {
            // restore autoscale

            if (xAxis.ScaleView.IsZoomed)
            {
                xAxis.ScaleView.ZoomReset(0);
            }
            if (yAxis.ScaleView.IsZoomed)
            {
                yAxis.ScaleView.ZoomReset(0);
            }

            // About one X tick per 77 pixels, kept between 3 and 19. The next line forces an odd
            // count: an 800-pixel width gives 10, raised to 11.
            int nTicksX = Math.Max(3, Math.Min(19, (int)(0.013 * Width)));
            nTicksX += 1 - nTicksX % 2;
            // About one Y tick per 50 pixels, kept between 3 and 25 and made odd: a 400-pixel
            // height gives 8, raised to 9.
            int nTicksY = Math.Max(3, Math.Min(25, (int)(0.02 * Height)));
            nTicksY += 1 - nTicksY % 2;

            // Kept before rounding because the X maximum always stays at the data maximum, and
            // with SymmetricAxisX the minimum also stays at the data minimum.
            double xMaxData = xMax, xMinData = xMin;
            prettyMinAndMax(ref xMin, ref xMax, nTicksX, out xInterval, DetectPowerOfTwo);
            xAxis.Minimum = SymmetricAxisX ? xMinData : xMin;
            xAxis.Maximum = xMaxData;
            xAxis.Interval = IntAxisX ? Math.Max(1, xInterval) : xInterval;
            if (SymmetricAxisX)
            {
                // For example, a data maximum of 1023 with a step of 100 gives an offset of 23.
                xAxis.IntervalOffset = xMaxData % xInterval;
            }
            else
            {
                xAxis.IntervalOffset = 0;
            }


            prettyMinAndMax(ref yMin, ref yMax, nTicksY, out yInterval);
            yAxis.Minimum = yMin;
            yAxis.Maximum = yMax;
            yAxis.Interval = IntAxisY ? Math.Max(1, yInterval) : yInterval;

            SetTickFormat();
        }

        /// <summary>
        /// Divides the span into nTicks raw steps, snaps the step through prettyInterval, then
        /// widens the bounds to multiples of it. With a step of 2, bounds 0.3 and 9.7 become 0 and
        /// 10.
        /// </summary>
        private static void prettyMinAndMax(ref double min, ref double max, int nTicks, out double interval, bool detectPowerOfTwo = false)
        {
            bool isPowerOfTwoArray = false;
            // Only integer bounds with a maximum above 8 are tested, so fractional or small ranges
            // always take the decimal table.
            if(detectPowerOfTwo && (min == (int)min) && (max == (int)max) && (max > 8))
            {
                // if min and max are integers and max is larger than 8,
                // check if (max-1, max) or (max, max+1) are power of two
                isPowerOfTwoArray = ( Linear.Utils.Bits.IsPowerOf2((int)max) || Linear.Utils.Bits.IsPowerOf2((int)max + 1) || Linear.Utils.Bits.IsPowerOf2((int)max - 1) );

            }
            interval = (max - min) / nTicks;
            interval = prettyInterval(interval, isPowerOfTwoArray);

            // Equal bounds give a raw step of 0, and dividing by that step would produce NaN.
            // Instead, the bounds are pushed one snapped step apart so the axis gets a non-zero
            // range.
            if (min == max)
            {
                min = min - interval;
                max = max + interval;
            }
            else
            {   // different min and max
                min = interval * Math.Floor(min / interval);
                max = interval * Math.Ceiling(max / interval);
            }
        }

        /// <summary>
        /// The power-of-two path truncates the step to an integer before Bits.MakePowerOfTwo sees
        /// it. Otherwise the result is always an entry from Intervals.
        /// </summary>
        private static double prettyInterval(double interval, bool isPowerOfTwo = false)
        {
            if (isPowerOfTwo)
            {
                return Linear.Utils.Bits.MakePowerOfTwo((int)interval);
            }

            int idx = Arrays.IndexOfLargestItemLessThanX(Intervals, interval, true);
            // A step at or past the top of the table stays at the largest entry, because there is
            // no next entry.
            if (idx == Intervals.Length - 1)
            {
                interval = Intervals[Intervals.Length - 1];
            }
            else
            {
                interval = Intervals[idx + 1];
            }
            return interval;
        }

        public void SetBackgroundColor(Color color)
        {
            BackColor = color;
            ChartAreas[0].BackColor = color;
            // The grid colour depends on the background, so it is recomputed after every change.
            updateGridColor();
        }

        public void SetAxisColor(Color color)
        {
            xAxis.LineColor = color;
            xAxis.MajorTickMark.LineColor = color;
            xAxis.TitleForeColor = color;
            xAxis.LabelStyle.ForeColor = color;

            // Re-read from the area, while the X axis uses the cached field.
            yAxis = ChartAreas[0].AxisY;
            yAxis.LineColor = color;
            yAxis.MajorTickMark.LineColor = color;
            yAxis.TitleForeColor = color;
            yAxis.LabelStyle.ForeColor = color;

            updateGridColor();
            
        }

        public void SetPlotColor(Color color)
        {
            series.Color = color;
        }

        private void updateGridColor()
        {
            // The grid takes the midpoint of the background and the X-axis line colour, so it
            // shows fainter than the axes. Black with white gives (127,127,127).
            Color gridColor = mixColors(BackColor, ChartAreas[0].AxisX.LineColor);
            xAxis.MajorGrid.LineColor = gridColor;
            yAxis.MajorGrid.LineColor = gridColor;
        }

        /// <summary>
        /// Alpha is not carried over; FromArgb with three components gives an opaque colour.
        /// </summary>
        private static Color mixColors(Color colorA, Color colorB)
        {
            return Color.FromArgb(
                (int)((colorA.R + colorB.R) / 2.0),
                (int)((colorA.G + colorB.G) / 2.0),
                (int)((colorA.B + colorB.B) / 2.0)
                );
        }

        public enum ZoomMode
        {
            None = 0,
            ZoomIn = 1,
            ZoomOut = 2,
            Pan = 3,
        }

        private ZoomMode zoom;
        /// <summary>
        /// Setting the current value does nothing. Only ZoomIn turns on the chart's cursor
        /// selection on both axes, which draws the drag rectangle; every other mode turns it off.
        /// </summary>
        public ZoomMode Zoom
        {
            get { return zoom; }
            set
            {
                if (zoom != value)
                {
                    zoom = value;
                    switch (zoom)
                    {
                        case ZoomMode.None:
                            Cursor = Cursors.Default;
                            chartArea.CursorX.IsUserEnabled = false;
                            chartArea.CursorX.IsUserSelectionEnabled = false;
                            chartArea.CursorY.IsUserEnabled = false;
                            chartArea.CursorY.IsUserSelectionEnabled = false;
                            break;
                        case ZoomMode.ZoomIn:
                            Cursor = zoomInCursor;
                            chartArea.CursorX.IsUserEnabled = true;
                            chartArea.CursorX.IsUserSelectionEnabled = true;
                            chartArea.CursorY.IsUserEnabled = true;
                            chartArea.CursorY.IsUserSelectionEnabled = true;
                            break;
                        case ZoomMode.ZoomOut:
                            Cursor = zoomOutCursor;
                            chartArea.CursorX.IsUserEnabled = false;
                            chartArea.CursorX.IsUserSelectionEnabled = false;
                            chartArea.CursorY.IsUserEnabled = false;
                            chartArea.CursorY.IsUserSelectionEnabled = false;
                            break;
                        case ZoomMode.Pan:
                            Cursor = openHandCursor;
                            chartArea.CursorX.IsUserEnabled = false;
                            chartArea.CursorX.IsUserSelectionEnabled = false;
                            chartArea.CursorY.IsUserEnabled = false;
                            chartArea.CursorY.IsUserSelectionEnabled = false;
                            break;
                        default:
                            throw new ArgumentException("Invalid Zoom type");
                    }
                }
            }
        }

        /// <summary>
        /// Set by a double click and consumed by the next MouseUp, so the release that ends a
        /// double click does not zoom a second time.
        /// </summary>
        bool doubleClick;
        private void plot_DoubleClick(object sender, EventArgs e)
        {
            doubleClick = true;

            // In any zoom or pan mode a double click returns both axes to the full view and
            // restores the base tick steps.
            if (zoom != Plot.ZoomMode.None)
            {
                // Reset Zoom
                xAxis.ScaleView.ZoomReset(0);
                yAxis.ScaleView.ZoomReset(0);
                Plot_AxisViewChanged(null, null);
            }
        }

        /// <summary>
        /// In None mode nothing is recorded, so the matching MouseUp leaves mouseDown false and
        /// does not zoom.
        /// </summary>
        private void plot_MouseDown(object sender, MouseEventArgs e)
        {
            if (zoom != ZoomMode.None)
            {
                mouseDown = true;
                initialMousePos = e.Location;
                if (zoom == ZoomMode.Pan)
                {
                    Cursor = closedHandCursor;
                }
            }
        }

        /// <summary>
        /// A move of two or more pixels counts as a drag: (10,10) to (12,10) gives 4, while (10,10)
        /// to (11,11) gives 2 and is a click.
        /// </summary>
        private bool isDragClick(Point start, Point finish)
        {
            int dx = finish.X - start.X;
            int dy = finish.Y - start.Y;
            return (dx * dx + dy * dy) >= 4;
        }

        private void plot_MouseUp(object sender, MouseEventArgs e)
        {
            // Pan moves the view during MouseMove, so releasing only restores the open-hand
            // cursor.
            if (zoom == ZoomMode.Pan)
            {
                Cursor = openHandCursor;
            }

            if (doubleClick)
            {
                doubleClick = false;
                return;
            }

            if (mouseDown)
            {
                mouseDown = false;
                // A click halves the visible length in ZoomIn and doubles it in ZoomOut; a drag in
                // either mode zooms to the dragged span.
                if (zoom == ZoomMode.ZoomIn)
                {
                    doZoom(e.Location, 0.5);
                }
                else if (zoom == ZoomMode.ZoomOut)
                {
                    doZoom(e.Location, 2.0);
                }
            }

            // Clears the selection rectangle the chart cursor drew while dragging.
            chartArea.CursorX.SetSelectionPosition(0, 0);
            chartArea.CursorY.SetSelectionPosition(0, 0);
        }

        /// <summary>
        /// Pixel positions are clamped between 0 and the far edge of the view, then turned into
        /// axis values. A click keeps the new length centred on the mouse, shifted to fit the axis.
        /// On a 0..100 axis, zooming in at 90 from the full view gives length 50 and start 65. The
        /// end at 115 is pulled back to 100, so the view becomes 50..100.
        /// </summary>
        private void doZoom(Axis axis, bool intAxis, bool isDrag, int oldMouse, int newMouse, double zoomFactor)
        {
            double maxPixelValue = Math.Max(axis.ValueToPixelPosition(axis.ScaleView.ViewMaximum),
                                            axis.ValueToPixelPosition(axis.ScaleView.ViewMinimum));
            oldMouse = Math.Max(0, oldMouse);
            newMouse = Math.Max(0, newMouse);
            double newMouseValue = axis.PixelPositionToValue(Math.Min(maxPixelValue, newMouse));
            double oldMouseValue = axis.PixelPositionToValue(Math.Min(maxPixelValue, oldMouse));
            double scaleViewMin, scaleViewMax;
            double viewLen = axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum;
            // Zooming stops at a view 3 units long on integer axes and 3e-6 long otherwise.
            double minViewLen = intAxis ? 3 : 3e-6; // zoom in minimal view size

            if (isDrag)
            {
                scaleViewMin = Math.Min(newMouseValue, oldMouseValue);
                scaleViewMax = Math.Max(newMouseValue, oldMouseValue);
            }
            else
            {
                double newViewLen = viewLen * zoomFactor; // zoom-in would decrease the view length
                scaleViewMin = Math.Max(axis.Minimum, newMouseValue - newViewLen / 2);
                scaleViewMax = scaleViewMin + newViewLen;
                if (scaleViewMax > axis.Maximum)
                {
                    scaleViewMin -= scaleViewMax - axis.Maximum;
                    scaleViewMax = axis.Maximum;
                }
                scaleViewMin = Math.Max(scaleViewMin, axis.Minimum);
            }

            // A result spanning the whole axis resets the view instead of zooming to it, so
            // IsZoomed turns false and the base steps return.
            if (scaleViewMin == axis.Minimum && scaleViewMax == axis.Maximum)
            {
                // zoom all the way out
                axis.ScaleView.ZoomReset(0);
            }
            else if (scaleViewMax - scaleViewMin > minViewLen) // okay
            {
                axis.ScaleView.Zoom(scaleViewMin, scaleViewMax);
            }
            else if ((axis.ScaleView.ViewMaximum - axis.ScaleView.ViewMinimum) > minViewLen + 0.000001)
            {
                // we are already zoomed in. Keep zooming in until minViewLen
                scaleViewMin = Math.Max(axis.Minimum, newMouseValue - minViewLen / 2);
                scaleViewMax = scaleViewMin + minViewLen;
                if (scaleViewMax > axis.Maximum)
                {
                    scaleViewMin -= scaleViewMax - axis.Maximum;
                    scaleViewMax = axis.Maximum;
                }
                scaleViewMin = Math.Max(scaleViewMin, axis.Minimum);
                axis.ScaleView.Zoom(scaleViewMin, scaleViewMax);
            }
        }

        private void doZoom(Point newMousePos, double zoomFactor)
        {
            // One drag test covers both axes, and both axes get the same factor.
            bool isDrag = isDragClick(initialMousePos, newMousePos);
            doZoom(xAxis, IntAxisX, isDrag, initialMousePos.X, newMousePos.X, zoomFactor);
            doZoom(yAxis, IntAxisY, isDrag, initialMousePos.Y, newMousePos.Y, zoomFactor);
            Plot_AxisViewChanged(null, null); // update the ticks
        }

        private void plot_MouseMove(object sender, MouseEventArgs e)
        {
            // Panning needs the left button held after a MouseDown in Pan mode; moves outside the
            // control are ignored.
            if (zoom == ZoomMode.Pan && e.Button == MouseButtons.Left && mouseDown)
            {
                if (this.ClientRectangle.Contains(e.Location))
                {
                    // The pixel movement since the last event is turned into axis units on each
                    // axis.
                    double xStepChart = xAxis.PixelPositionToValue(Math.Max(0, e.X)) - xAxis.PixelPositionToValue(Math.Max(0, initialMousePos.X));
                    double yStepChart = yAxis.PixelPositionToValue(Math.Max(0, e.Y)) - yAxis.PixelPositionToValue(Math.Max(0, initialMousePos.Y));
                    // Subtracting the movement shifts the view the opposite way, so the plotted
                    // data follows the cursor.
                    xAxis.ScaleView.Position -= xStepChart;
                    yAxis.ScaleView.Position -= yStepChart;
                    // The reference point moves with every handled event, so each step covers only
                    // the motion since the previous one.
                    initialMousePos = e.Location;
                }
            }
        }


        /// <summary>
        /// Builds the single area and series that setup fetches by index. Built-in axis zooming and
        /// cursor auto-scroll are off; zoom and pan go through doZoom and plot_MouseMove.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series = new System.Windows.Forms.DataVisualization.Charting.Series();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            chartArea.AxisX.ScaleView.Zoomable = false;
            chartArea.AxisY.ScaleView.Zoomable = false;
            chartArea.CursorX.AutoScroll = false;
            chartArea.CursorY.AutoScroll = false;
            chartArea.Name = "ChartArea1";
            this.ChartAreas.Add(chartArea);
            series.ChartArea = "ChartArea1";
            series.Name = "Series1";
            this.Series.Add(series);
            this.VisibleChanged += new System.EventHandler(this.Plot_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Also called directly with null arguments after code-driven zooms. A zoomed view scales
        /// the base step by the share of the axis it shows and snaps the result. The offset then
        /// puts the first tick on the first multiple of the step at or above the view start. A view
        /// 23..48 on 0..100 with base step 10 gives a scale of 0.25 and a raw step of 2.5. If that
        /// snaps to 5, the first tick lands at 25 with an offset of 2.
        /// </summary>
        public void Plot_AxisViewChanged(object sender, System.Windows.Forms.DataVisualization.Charting.ViewEventArgs e)
        {
            
            if (xAxis.ScaleView.IsZoomed)
            {
                double curScale = xAxis.ScaleView.Size / (xAxis.Maximum - xAxis.Minimum);
                // Views within 5% of the full range keep the base step and zero offset.
                if(Math.Abs(curScale - 1.0) > 0.05)
                {
                    // recalculate labels and intervals
                    double xInterval_i = prettyInterval(xInterval * curScale, false);
                    xAxis.Interval = IntAxisX ? Math.Max(1, xInterval_i) : xInterval_i;

                    int xBase = (int)Math.Ceiling(xAxis.ScaleView.ViewMinimum / xAxis.Interval);
                    xAxis.IntervalOffset = xBase * xAxis.Interval - xAxis.ScaleView.ViewMinimum;

                }
                else
                {
                    // too close just reset to orginal
                    xAxis.Interval = IntAxisX ? Math.Max(1, xInterval) : xInterval;
                    xAxis.IntervalOffset = 0;
                }
            }
            else
            {
                // not zoomed, restore original intervals
                xAxis.Interval = IntAxisX ? Math.Max(1, xInterval) : xInterval;
                xAxis.IntervalOffset = 0;
            }

            if (yAxis.ScaleView.IsZoomed)
            {
                // The same scaling as the X axis, using the Y base step and the Y view.
                double curScale = yAxis.ScaleView.Size / (yAxis.Maximum - yAxis.Minimum);
                if(Math.Abs(curScale-1.0) > 0.05)
                {
                    double yInterval_i = prettyInterval(yInterval * curScale, false);
                    yAxis.Interval = IntAxisY ? Math.Max(1, yInterval_i) : yInterval_i;
                    int yBase = (int)Math.Ceiling(yAxis.ScaleView.ViewMinimum / yAxis.Interval);
                    yAxis.IntervalOffset = yBase * yAxis.Interval - yAxis.ScaleView.ViewMinimum;
                }
                else
                {
                    yAxis.Interval = IntAxisY ? Math.Max(1, yInterval) : yInterval;
                    yAxis.IntervalOffset = 0;
                }
            }
            else{
                // not zoomed, restore original intervals
                yAxis.Interval = IntAxisY ? Math.Max(1, yInterval) : yInterval;
                yAxis.IntervalOffset = 0;
            }

            SetTickFormat();

        }

        private void SetTickFormat()
        {
            SetTickFormat(xAxis);
            SetTickFormat(yAxis);
        }

        private void SetTickFormat(Axis axis)
        {
            // Labels are scaled with comma divisors by the step size: steps from 1e3 show K, from
            // 1e6 show M and from 1e9 show G, each with one decimal. Smaller steps keep one
            // decimal past the step's first digit: 1 shows "0.#", 0.25 "0.##" and 0.05 "0.###".
            if (axis.Interval >= 1E6)
            {
                if (axis.Interval >= 1E9)
                {
                    axis.LabelStyle.Format = "{0:0,,,.#}G";
                }
                else
                {
                    axis.LabelStyle.Format = "{0:0,,.#}M";
                }
            }
            else if (axis.Interval >= 1E3)
            {
                axis.LabelStyle.Format = "{0:0,.#}K";
            }
            else
            {
                // Steps above 1 give a negative count, which is raised to one '#': for 500, -log10
                // is about -2.7, its ceiling is -2 and adding 1 gives -1.
                axis.LabelStyle.Format = "{0:0." + new string('#', Math.Max(1, (int)Math.Ceiling(-Math.Log10(axis.Interval)) + 1)) + "}";
            }
        }

        /// <summary>
        /// the control needs to be created before setup is called.  If the control is initially visible,
        /// then the control may not have been created before the series are finalized.  This results in 
        /// lots of problems as strings written to the series before the control is initialized are lost.
        /// This is a bit of a hack, but it appears to work.  
        /// 
        /// Because this is designed to a drop in replacement for the mschart control during visual studio 
        /// development, the control must be visually replaceable in the design, but not setup until build time.
        /// 
        /// Therefore, this hack initially only sets up the controls the first time it gets visible.  In addition,
        /// the descendent controls of Plot (chart, series, chartarea, axis) are only designed at 
        /// build time.
        /// </summary>
        private void Plot_VisibleChanged(object sender, EventArgs e)
        {
            if (!designer && init)
            {
                // Cleared first so only the first visibility change reruns setup; later show and
                // hide changes keep the cached fields.
                init = false;
                setup();
            }
        }
    } // Plot
} // QUALAREX
