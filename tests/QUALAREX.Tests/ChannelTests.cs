/*
 * Drive one Channel control on a shown form, fed with samples through SetPoints and AddPoint. The
 * checks cover its DC and RMS texts, the points its line and histogram plots hold, how its view
 * controls map to ChannelParams, and mouse zoom and pan on a plot. Every test builds the channel
 * through shown, which sizes and shows the form and pumps messages so the control is laid out
 * first. Plot internals are read from each Plot's series, and private mouse handlers are reached
 * by reflection.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace QUALAREX.Tests
{
    public class ChannelTests
    {
        /// <summary>
        /// The channel is channel 0 of the 18-bit 2348 board file; docking it in a 900 by 600
        /// client area gives its plots a real size, which the zoom test's pixel positions rely on.
        /// </summary>
        static Channel shown(Form form, ChannelParams p)
        {
            var channel = new Channel(0, Board.Find(Board.Path("obderen2348-18.txt")), p);
            channel.Dock = DockStyle.Fill;
            form.ClientSize = new Size(900, 600);
            form.Controls.Add(channel);
            form.Show();
            App.Pump(50);
            return channel;
        }

        /// <summary>
        /// Reads the first y value of every point in the plot's series, which is what the plot
        /// draws.
        /// </summary>
        static double[] ys(Plot plot)
        {
            return plot.series.Points.Select(p => p.YValues[0]).ToArray();
        }

        [Fact]
        public void RmsNoiseDcAndPlotsComeFromTheNewestSamples()
        {
            using (var form = new Form())
            {
                var channel = shown(form, ChannelParams.WithDefaults());
                channel.Units = DisplayUnits.Counts;
                channel.RmsSize = 4;
                // With RmsSize 4, DC and RMS use only the newest four samples 10, 12, 10, 12: the
                // mean is 44 / 4 = 11, and the deviations -1, 1, -1, 1 give an RMS of 1, while the
                // four leading zeros play no part.
                channel.SetPoints(new[] { 0, 0, 0, 0, 10, 12, 10, 12 });
                Assert.Equal("11 counts", channel.dcText.Text);
                Assert.Equal("1 counts", channel.rmsText.Text);
                // Deviation from DC is on by default.
                Assert.Equal(new double[] { -11, -11, -11, -11, -1, 1, -1, 1 }, ys(channel.linePlot));
                // The histogram takes all eight samples, not only the newest four: its counts sum
                // to 8 and no bin holds more than 4.
                Assert.Equal(8, ys(channel.histPlot).Sum());
                Assert.Equal(4, ys(channel.histPlot).Max());
                Assert.Equal(6, channel.centerBinNumeric.Value);

                // DC in counts is shown to the count up to 32-bit codes, and fits its box.
                channel.SetPoints(new[] { int.MinValue, int.MinValue, int.MinValue, int.MinValue });
                Assert.Equal("-2147483648 counts", channel.dcText.Text);
                Assert.True(TextRenderer.MeasureText(channel.dcText.Text, channel.dcText.Font).Width < channel.dcText.ClientSize.Width);
                channel.SetPoints(new[] { 0, 0, 0, 0, 10, 12, 10, 12 });

                channel.Units = DisplayUnits.Volts;
                // The expected text is the DC of 11 counts times 5 times the default reference
                // 4.096, over 262144, which is 2 to the 18th for this 18-bit board, formatted with
                // G6.
                Assert.Equal((11 * 5 * 4.096 / 262144).ToString("G6") + " V", channel.dcText.Text);
                // Tick labels in volts keep the digits of their step.
                var y = channel.linePlot.yAxis;
                // Formatting the interval with the axis label format and parsing it back must give
                // the interval unchanged, so the format never rounds away a digit of the step.
                Assert.Equal(y.Interval, double.Parse(string.Format(y.LabelStyle.Format, y.Interval)));

                // Lowering NumPoints to 4 keeps the newest four samples 10, 12, 10, 12, and
                // AddPoint then drops the oldest 10 to make room for 7.
                channel.NumPoints = 4;
                channel.AddPoint(7);
                Assert.Equal(new double[] { 12, 10, 12, 7 }, channel.GetData());
            }
        }

        [Fact]
        public void TheViewsControlsChangeItAndAreItsParams()
        {
            using (var form = new Form())
            {
                var channel = shown(form, new ChannelParams(false, true, true, true, 150, 4, true, 100));
                channel.Units = DisplayUnits.Counts;
                channel.SetPoints(new[] { 90, 91, 99, 100, 101, 102, 110 });
                Assert.Equal(SeriesChartType.Point, channel.linePlot.series.ChartType);
                Assert.Equal(new double[] { 90, 91, 99, 100, 101, 102, 110 }, ys(channel.linePlot));
                // Bins of 4 codes centred on the fixed code 100 and every 4 codes from it.
                var bins = channel.histPlot.series.Points.Where(p => p.YValues[0] > 0).Select(p => p.XValue + ":" + p.YValues[0]);
                // Each bin covers two codes either side of its centre, with the lower edge inside:
                // 90 and 91 fall in 92, 99 to 101 in 100, 102 in 104 and 110 in 112; the filter
                // leaves out empty bins.
                Assert.Equal(new[] { "92:2", "100:3", "104:1", "112:1" }, bins);
                Assert.Equal(100, channel.centerBinNumeric.Value);

                App.Find<CheckBox>(channel, "showHistCheck").Checked = false;
                App.Find<CheckBox>(channel, "fixCenterBinCheck").Checked = false;
                channel.binWidthNumeric.Value = 2;
                var p = channel.Params;
                Assert.False(p.ShowHistPlot);
                Assert.False(p.FixCenterBin);
                Assert.Equal(2, p.BinWidth);
                Assert.Equal(150, p.SplitPosition);
                Assert.True(App.Find<SplitContainer>(channel, "splitContainer").Panel2Collapsed);
            }
        }

        /// <summary>
        /// Calls a private Plot mouse handler by name through reflection, passing the plot as
        /// sender and a single left click at x, y.
        /// </summary>
        static void mouse(Plot plot, string handler, int x, int y)
        {
            typeof(Plot).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(plot, new object[] { plot, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        [Fact]
        public void PlotsZoomInOutPanAndResetOnDoubleClick()
        {
            using (var form = new Form())
            {
                var channel = shown(form, ChannelParams.WithDefaults());
                channel.SetPoints(Enumerable.Range(0, 500).Select(i => i % 50).ToArray());
                var plot = channel.histPlot;
                var view = plot.xAxis.ScaleView;
                var middle = new Point(plot.Width / 2, plot.Height / 2);

                // While zoom is disabled, checking the zoom-in radio leaves the plot at
                // ZoomMode.None; enabling zoom again applies the mode the radio already holds.
                channel.ZoomEnabled = false;
                App.Find<RadioButton>(channel, "zoomInRadio").Checked = true;
                Assert.Equal(Plot.ZoomMode.None, plot.Zoom);
                channel.ZoomEnabled = true;
                Assert.Equal(Plot.ZoomMode.ZoomIn, plot.Zoom);

                var full = plot.xAxis.Maximum - plot.xAxis.Minimum;
                // A click with no drag in the middle zooms in to half the full x range.
                mouse(plot, "plot_MouseDown", middle.X, middle.Y);
                mouse(plot, "plot_MouseUp", middle.X, middle.Y);
                Assert.True(view.IsZoomed);
                Assert.Equal(full / 2, view.ViewMaximum - view.ViewMinimum, 6);

                App.Find<RadioButton>(channel, "panRadio").Checked = true;
                var before = view.ViewMinimum;
                // Dragging 40 pixels to the right pans the view so its lower end moves down to
                // smaller values.
                mouse(plot, "plot_MouseDown", middle.X, middle.Y);
                mouse(plot, "plot_MouseMove", middle.X + 40, middle.Y);
                mouse(plot, "plot_MouseUp", middle.X + 40, middle.Y);
                Assert.True(view.ViewMinimum < before);

                App.Find<RadioButton>(channel, "zoomOutRadio").Checked = true;
                typeof(Plot).GetMethod("plot_DoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plot, new object[] { plot, EventArgs.Empty });
                Assert.False(view.IsZoomed);
            }
        }
    }
}
