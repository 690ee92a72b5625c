using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SeriesChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType;

namespace QUALAREX
{
    /// <summary>
    /// The view of one channel: its newest samples as a line plot and a histogram, with the RMS
    /// noise and DC of the newest RmsSize samples.
    /// </summary>
    public partial class Channel : UserControl
    {
        /// <summary>
        /// Past this many bins from the outermost bin on one side to the other, the histogram
        /// holds only the bins that have samples, so a fixed center far from the data does not
        /// make millions of empty columns.
        /// </summary>
        private const int MaxDenseBins = 16384;

        private readonly int index;
        private readonly ILTCDevice device;

        /// <summary>
        /// Samples are kept in a ring, oldest first at start. Its length is NumPoints and count
        /// grows up to it.
        /// </summary>
        private int[] samples;
        private int start;
        private int count;

        private double referenceVoltage;
        private int rmsSize = 64;
        private DisplayUnits units = DisplayUnits.Volts;
        private bool zoomEnabled = true;

        /// <summary>
        /// The saved splitter distance. It is applied once the control has its real size (see
        /// applySplit), and until then Params returns it unchanged.
        /// </summary>
        private int splitPosition;
        private bool splitApplied;
        private bool loaded;

        public Channel(int index, ILTCDevice device, ChannelParams p)
        {
            InitializeComponent();
            this.index = index;
            this.device = device;
            samples = new int[Math.Max(1, device.DefaultNumSamples)];
            referenceVoltage = device.DefaultReferenceVolts;

            linePlot.IntAxisX = true;
            linePlot.DetectPowerOfTwo = true;
            histPlot.IntAxisX = true;
            histPlot.IntAxisY = true;
            histPlot.SymmetricAxisX = true;
            histPlot.series.ChartType = SeriesChartType.Column;

            // The center is loaded before the check box, so a fixed center starts at the saved
            // code. With no data yet the handlers below only clear the plots.
            centerBinNumeric.Value = p.CenterBin;
            binWidthNumeric.Value = Math.Max(1, p.BinWidth);
            fixCenterBinCheck.Checked = p.FixCenterBin;
            centerBinNumeric.Enabled = p.FixCenterBin;
            deviationCheck.Checked = p.IsDeviation;
            pointsCheck.Checked = p.IsPoints;
            linePlot.series.ChartType = p.IsPoints ? SeriesChartType.Point : SeriesChartType.Line;
            // If both were saved hidden, the check box handler shows the line plot again.
            showLineCheck.Checked = p.ShowLinePlot;
            showHistCheck.Checked = p.ShowHistPlot;
            splitPosition = p.SplitPosition;
            updatePanels();
        }

        /// <summary>
        /// A new copy of the view's current settings.
        /// </summary>
        public ChannelParams Params
        {
            get
            {
                captureSplit();
                return new ChannelParams(deviationCheck.Checked, pointsCheck.Checked, showLineCheck.Checked, showHistCheck.Checked, splitPosition, (int)binWidthNumeric.Value, fixCenterBinCheck.Checked, (int)centerBinNumeric.Value);
            }
        }

        public double ReferenceVoltage
        {
            get { return referenceVoltage; }
            set
            {
                referenceVoltage = value;
                redraw();
            }
        }

        /// <summary>
        /// Samples kept and shown. A smaller value drops the oldest samples.
        /// </summary>
        public int NumPoints
        {
            get { return samples.Length; }
            set
            {
                var newSamples = new int[Math.Max(1, value)];
                int keep = Math.Min(count, newSamples.Length);
                for (int i = 0; i < keep; i++)
                {
                    newSamples[i] = sampleAt(count - keep + i);
                }
                samples = newSamples;
                start = 0;
                count = keep;
                redraw();
            }
        }

        /// <summary>
        /// The newest samples that RMS noise and DC are taken over.
        /// </summary>
        public int RmsSize
        {
            get { return rmsSize; }
            set
            {
                rmsSize = Math.Max(1, value);
                redraw();
            }
        }

        public DisplayUnits Units
        {
            get { return units; }
            set
            {
                units = value;
                redraw();
            }
        }

        /// <summary>
        /// While false the plots do not zoom and the zoom buttons are disabled. The chosen button
        /// is kept and applies again once this is true.
        /// </summary>
        public bool ZoomEnabled
        {
            get { return zoomEnabled; }
            set
            {
                zoomEnabled = value;
                zoomGroup.Enabled = value;
                applyZoom();
            }
        }

        /// <summary>
        /// Replaces the data with a batch, keeping its newest NumPoints samples, and redraws at
        /// once.
        /// </summary>
        public void SetPoints(int[] data)
        {
            int keep = Math.Min(data.Length, samples.Length);
            Array.Copy(data, data.Length - keep, samples, 0, keep);
            start = 0;
            count = keep;
            redraw();
        }

        /// <summary>
        /// Appends one sample, dropping the oldest once NumPoints are kept. The redraw is left to
        /// redrawTimer, so many calls in one tick draw once.
        /// </summary>
        public void AddPoint(int point)
        {
            if (count < samples.Length)
            {
                samples[(start + count) % samples.Length] = point;
                count++;
            }
            else
            {
                samples[start] = point;
                start = (start + 1) % samples.Length;
            }
            if (!redrawTimer.Enabled)
            {
                redrawTimer.Start();
            }
        }

        /// <summary>
        /// The raw sample codes, oldest first.
        /// </summary>
        public double[] GetData()
        {
            var data = new double[count];
            for (int i = 0; i < count; i++)
            {
                data[i] = sampleAt(i);
            }
            return data;
        }

        public void ClearData()
        {
            start = 0;
            count = 0;
            redraw();
        }

        public void SetAxisColor(Color color)
        {
            linePlot.SetAxisColor(color);
            histPlot.SetAxisColor(color);
        }

        public void SetBackgroundColor(Color color)
        {
            linePlot.SetBackgroundColor(color);
            histPlot.SetBackgroundColor(color);
        }

        public void SetPlotColor(Color color)
        {
            linePlot.SetPlotColor(color);
            histPlot.SetPlotColor(color);
        }

        private int sampleAt(int i)
        {
            return samples[(start + i) % samples.Length];
        }

        private static string unitSuffix(DisplayUnits units)
        {
            switch (units)
            {
                case DisplayUnits.Counts:
                    return " counts";
                case DisplayUnits.PPM:
                    return " ppm";
                default:
                    return " V";
            }
        }

        /// <summary>
        /// Redraws the texts and the shown plots from the kept samples. A hidden plot is left as
        /// it is and drawn again when shown.
        /// </summary>
        private void redraw()
        {
            redrawTimer.Stop();
            if (count == 0)
            {
                linePlot.ClearPoints();
                histPlot.ClearPoints();
                rmsText.Text = "";
                dcText.Text = "";
                return;
            }

            bool showLine = !splitContainer.Panel1Collapsed;
            int rmsCount = Math.Min(rmsSize, count);
            // Values in units are needed for every sample only when the line plot is shown.
            int first = showLine ? 0 : count - rmsCount;
            var values = new double[count];
            for (int i = first; i < count; i++)
            {
                values[i] = device.GetValueInUnits(index, units, referenceVoltage, sampleAt(i));
            }

            double dc = 0;
            for (int i = count - rmsCount; i < count; i++)
            {
                dc += values[i];
            }
            dc /= rmsCount;
            // RMS noise is the standard deviation about the DC over the same samples.
            double sumSquares = 0;
            for (int i = count - rmsCount; i < count; i++)
            {
                double d = values[i] - dc;
                sumSquares += d * d;
            }
            double rms = Math.Sqrt(sumSquares / rmsCount);
            string suffix = unitSuffix(units);
            rmsText.Text = rms.ToString("G6") + suffix;
            // Counts are shown to the count, up to 32-bit codes.
            dcText.Text = dc.ToString(units == DisplayUnits.Counts ? "F0" : "G6") + suffix;

            if (showLine)
            {
                drawLinePlot(values, deviationCheck.Checked ? dc : 0);
            }
            long center = updateCenterBin();
            if (!splitContainer.Panel2Collapsed)
            {
                drawHistogram(center);
            }
        }

        private void drawLinePlot(double[] values, double offset)
        {
            double yMin = double.MaxValue, yMax = double.MinValue;
            for (int i = 0; i < values.Length; i++)
            {
                values[i] -= offset;
                yMin = Math.Min(yMin, values[i]);
                yMax = Math.Max(yMax, values[i]);
            }
            linePlot.SetPoints(values, yMin, yMax);
        }

        /// <summary>
        /// The fixed center code, or else the mean code of the kept samples, which is then shown
        /// in centerBinNumeric.
        /// </summary>
        private long updateCenterBin()
        {
            if (fixCenterBinCheck.Checked)
            {
                return (long)centerBinNumeric.Value;
            }
            long sum = 0;
            for (int i = 0; i < count; i++)
            {
                sum += sampleAt(i);
            }
            // The mean of int codes always fits the numeric's int range.
            var mean = (decimal)Math.Round((double)sum / count);
            if (centerBinNumeric.Value != mean)
            {
                centerBinNumeric.Value = mean;
            }
            return (long)mean;
        }

        /// <summary>
        /// Counts the raw codes in bins of BinWidth codes. Bin k is centered on code
        /// center + k * width and holds the codes from there less width / 2 (rounded down) up to
        /// width codes on, so with width 1 each bin is one code. The bins run the same number of
        /// steps each side of the center, far enough to hold every sample, and x is each bin's
        /// center code.
        /// </summary>
        private void drawHistogram(long center)
        {
            long width = (long)binWidthNumeric.Value;
            long half = width / 2;
            var bins = new long[count];
            long lowest = long.MaxValue, highest = long.MinValue;
            for (int i = 0; i < count; i++)
            {
                long k = floorDiv(sampleAt(i) - center + half, width);
                bins[i] = k;
                lowest = Math.Min(lowest, k);
                highest = Math.Max(highest, k);
            }
            long reach = Math.Max(-lowest, highest);

            double[] x, y;
            if (2 * reach + 1 <= MaxDenseBins)
            {
                int numBins = (int)(2 * reach + 1);
                x = new double[numBins];
                y = new double[numBins];
                for (int j = 0; j < numBins; j++)
                {
                    x[j] = center + (j - reach) * (double)width;
                }
                foreach (long k in bins)
                {
                    y[k + reach]++;
                }
            }
            else
            {
                Array.Sort(bins);
                var xs = new List<double>();
                var ys = new List<double>();
                for (int i = 0; i < bins.Length; i++)
                {
                    if (i == 0 || bins[i] != bins[i - 1])
                    {
                        xs.Add(center + bins[i] * (double)width);
                        ys.Add(0);
                    }
                    ys[ys.Count - 1]++;
                }
                x = xs.ToArray();
                y = ys.ToArray();
            }

            double yMax = 0;
            foreach (double c in y)
            {
                yMax = Math.Max(yMax, c);
            }
            // One bin of margin each side, so the outer columns are drawn whole.
            double xReach = (reach + 1) * (double)width;
            histPlot.SetPoints(x, y, center - xReach, center + xReach, 0, yMax);
        }

        private static long floorDiv(long a, long b)
        {
            long q = a / b;
            if (a % b != 0 && a < 0)
            {
                q--;
            }
            return q;
        }

        private void applyZoom()
        {
            var mode = Plot.ZoomMode.None;
            if (zoomEnabled)
            {
                if (zoomInRadio.Checked)
                {
                    mode = Plot.ZoomMode.ZoomIn;
                }
                else if (zoomOutRadio.Checked)
                {
                    mode = Plot.ZoomMode.ZoomOut;
                }
                else if (panRadio.Checked)
                {
                    mode = Plot.ZoomMode.Pan;
                }
            }
            linePlot.Zoom = mode;
            histPlot.Zoom = mode;
        }

        /// <summary>
        /// Keeps splitPosition up to date while both plots are shown and the saved value has been
        /// applied; otherwise the splitter's distance says nothing about the saved one.
        /// </summary>
        private void captureSplit()
        {
            if (splitApplied && !splitContainer.Panel1Collapsed && !splitContainer.Panel2Collapsed)
            {
                splitPosition = splitContainer.SplitterDistance;
            }
        }

        /// <summary>
        /// Puts the splitter at splitPosition, clamped to what fits the container. Nothing is done
        /// while a plot is hidden or the container is too small for both panels.
        /// </summary>
        private void applySplit()
        {
            if (splitContainer.Panel1Collapsed || splitContainer.Panel2Collapsed)
            {
                return;
            }
            int length = splitContainer.Orientation == Orientation.Horizontal ? splitContainer.Height : splitContainer.Width;
            int min = splitContainer.Panel1MinSize;
            int max = length - splitContainer.Panel2MinSize - splitContainer.SplitterWidth;
            if (max < min)
            {
                return;
            }
            splitContainer.SplitterDistance = Math.Max(min, Math.Min(max, splitPosition));
            splitApplied = true;
        }

        private void updatePanels()
        {
            captureSplit();
            splitContainer.Panel1Collapsed = !showLineCheck.Checked;
            splitContainer.Panel2Collapsed = !showHistCheck.Checked;
            if (loaded)
            {
                applySplit();
            }
        }

        private void Channel_Load(object sender, EventArgs e)
        {
            // By now the control is docked in its tab or sized by MainForm, so the saved splitter
            // distance can be fitted to the real size. The line plot's panel is the fixed one, so
            // later resizing leaves the distance as it is.
            loaded = true;
            applySplit();
        }

        private void Channel_Resize(object sender, EventArgs e)
        {
            if (loaded && !splitApplied)
            {
                applySplit();
            }
        }

        private void showPlotCheck_CheckedChanged(object sender, EventArgs e)
        {
            // One plot always stays shown: hiding the second one shows the other instead, and
            // that check box's own handler then updates the view.
            if (!showLineCheck.Checked && !showHistCheck.Checked)
            {
                var other = sender == showLineCheck ? showHistCheck : showLineCheck;
                other.Checked = true;
                return;
            }
            updatePanels();
            redraw();
        }

        private void deviationCheck_CheckedChanged(object sender, EventArgs e)
        {
            redraw();
        }

        private void pointsCheck_CheckedChanged(object sender, EventArgs e)
        {
            linePlot.series.ChartType = pointsCheck.Checked ? SeriesChartType.Point : SeriesChartType.Line;
            redraw();
        }

        private void binWidthNumeric_ValueChanged(object sender, EventArgs e)
        {
            redraw();
        }

        private void fixCenterBinCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Fixing keeps the center shown at the time, which can then be edited.
            centerBinNumeric.Enabled = fixCenterBinCheck.Checked;
            redraw();
        }

        private void centerBinNumeric_ValueChanged(object sender, EventArgs e)
        {
            // While not fixed, the value is only the mean written by updateCenterBin.
            if (fixCenterBinCheck.Checked)
            {
                redraw();
            }
        }

        private void zoomRadio_CheckedChanged(object sender, EventArgs e)
        {
            // Each change raises this for the button turned off and the one turned on; only the
            // latter applies.
            if (((RadioButton)sender).Checked)
            {
                applyZoom();
            }
        }

        private void redrawTimer_Tick(object sender, EventArgs e)
        {
            redraw();
        }
    }
}
