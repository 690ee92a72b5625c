/*
 * Drives the main form end to end against boards described by text files, clicking its handlers by
 * name and waiting on its state through the App helper. Each test opens a board, acts, and checks
 * what the form shows: tab layout, collected samples and their readouts, error boxes, and logged
 * files. Logging tests compare file rows with rows read straight from the device the factory
 * finds, so the two must agree row for row. Stop and restart checks depend on timing, pumping
 * messages for fixed spans before asserting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUALAREX.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsThePartWithOneTabPerChannel()
        {
            // A four-channel part gets one tab per channel, numbered from zero, and the form title
            // is the part name in upper case.
            using (var app = new App(Board.Path("obderen2344-16.txt")))
            {
                Assert.Equal("OBDEREN2344-16", app.Form.Text);
                var tabs = app.Get<TabControl>("tabControl1");
                Assert.Equal(new[] { "Channel 0", "Channel 1", "Channel 2", "Channel 3" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            }
            // A part with one channel hides the tab control and puts its single channel view
            // straight on the form.
            using (var app = new App(Board.Path("obderen2380.txt")))
            {
                Assert.False(app.Get<TabControl>("tabControl1").Visible);
                Assert.Same(app.Form, app.Channels.Single().Parent);
            }
        }

        [Fact]
        public void CollectShowsEachChannelsSamplesAndResetClearsThem()
        {
            using (var app = new App(Board.Path("obderen2348-18.txt")))
            {
                // The first click starts collecting and the second stops it, after which the
                // button reads Collect again; the wait expects 500 samples in every channel before
                // stopping.
                app.Click("collectButton_Click");
                app.Until(() => app.Channels.All(c => c.GetData().Length == 500));
                app.Click("collectButton_Click");
                Assert.Equal("Collect", app.Get<Button>("collectButton").Text);

                // Channel 3 of the board plays 29, 24, ... around 25 counts of 18 bits.
                var data = app.Channels[3].GetData();
                Assert.All(data, d => Assert.InRange(d, 21, 29));
                Assert.EndsWith(" V", app.Channels[3].rmsText.Text);
                // The default span, +/- 2.5 V_REF, puts 5 V_REF over 2^18 codes.
                Assert.InRange(double.Parse(app.Channels[3].dcText.Text.Split(' ')[0]), 24 * 5 * 4.096 / 262144, 26 * 5 * 4.096 / 262144);

                app.Click("resetButton_Click");
                // Reset must empty every channel's buffer while collection is stopped.
                Assert.All(app.Channels, c => Assert.Empty(c.GetData()));

                // A Stop after a batch is read but before the batch's restart runs stops for good.
                app.Click("collectButton_Click");
                // The join waits up to 20 s for the reading thread to end its batch, so the next
                // Stop lands after the read and before the restart.
                Assert.True(app.Get<System.Threading.Thread>("readDataThread").Join(20000));
                app.Click("collectButton_Click");
                // Pumping for 200 ms gives any queued restart the chance to run before the timer
                // is checked.
                App.Pump(200);
                Assert.False(app.Get<System.Windows.Forms.Timer>("sampleTimer").Enabled);
            }
        }

        [Fact]
        public void CollectAtASamplePeriodAddsSamples()
        {
            using (var app = new App(Board.Path("qualarex2374.txt"), () =>
            {
                // The callback sets the saved device and options before the App starts; only the
                // fourth options field differs between the two runs.
                Properties.Settings.Default.PreviousDevice = "OBDEREN2374-16";
                Properties.Settings.Default.OptionsParams = "16,100,Counts,10,False";
            }))
            {
                app.Click("collectButton_Click");
                app.Until(() => app.Channels[0].GetData().Length >= 20);
                app.Click("collectButton_Click");
                Assert.All(app.Channels[0].GetData(), d => Assert.InRange(d, 32763, 32772));
                // With Counts as the display unit the RMS readout ends in counts instead of V.
                Assert.EndsWith(" counts", app.Channels[0].rmsText.Text);
            }
            // A reader still asleep when Stop gives up waiting for it adds nothing to the next run.
            using (var app = new App(Board.Path("qualarex2374.txt"), () =>
            {
                Properties.Settings.Default.PreviousDevice = "OBDEREN2374-16";
                Properties.Settings.Default.OptionsParams = "16,100,Counts,2000,False";
            }))
            {
                // Start, stop after 100 ms, then start again at once; the 1200 ms pump lets the
                // stale reader wake, the buffer must still be empty, and only then does the new
                // run add its own first sample.
                app.Click("collectButton_Click");
                App.Pump(100);
                app.Click("collectButton_Click");
                app.Click("collectButton_Click");
                App.Pump(1200);
                Assert.Empty(app.Channels[0].GetData());
                app.Until(() => app.Channels[0].GetData().Length == 1);
                app.Click("collectButton_Click");
            }
        }

        [Fact]
        public void AReadErrorEndsInTheErrorMessage()
        {
            // The board made from this short data answers with fewer bytes than a read needs, so
            // collecting ends in the error box.
            using (var app = new App(Board.Make("OBDEREN2348-18", "0001000002C0")))
            {
                string message = null;
                // The answer records the box's message and presses Cancel to dismiss it.
                app.Answer(f => { message = App.Message(f); App.Press(f, "Cancel"); });
                app.Click("collectButton_Click");
                app.Until(() => message != null);
                Assert.StartsWith("Error: Expected to read 49 bytes, got 13 bytes", message);
            }
        }

        /// <summary>
        /// Builds the rows a log should hold by configuring the device the factory finds and
        /// reading count rows, one int per channel, each turned to decimal text.
        /// </summary>
        static string[][] expectedRows(int count)
        {
            using (var device = OBDERENDeviceFactory.FindDevice(null))
            {
                device.Config(true);
                return Enumerable.Range(0, count).Select(i =>
                {
                    var row = new int[device.NumChannels];
                    device.Read(row, false);
                    return row.Select(v => v.ToString()).ToArray();
                }).ToArray();
            }
        }

        /// <summary>
        /// Points the saved log file at a fresh temp file, starts logging with the given
        /// parameters, waits for the completion box and returns the file's lines; the answer is set
        /// before logging starts so the box is handled whenever it opens.
        /// </summary>
        static string[] log(App app, DataLogParams logParams)
        {
            var file = Path.GetTempFileName();
            Properties.Settings.Default.LogFile = file;
            string message = null;
            app.Answer(f => { message = App.Message(f); App.Press(f, "OK"); });
            app.Call("startLogging", logParams);
            app.Until(() => message != null);
            Assert.Equal("Logging completed successfully", message);
            return File.ReadAllLines(file);
        }

        [Theory]
        [InlineData(100)]
        [InlineData(500)]
        [InlineData(2000)]
        public void LoggingAtMaxRateHoldsTheRowsRead(int points)
        {
            using (var app = new App(Board.Path("obderen2348-18.txt")))
            {
                var lines = log(app, new DataLogParams(true, 100, false, points, 0, 0, 0));
                Assert.Equal("Device = OBDEREN2348-18", lines[2]);
                Assert.Equal("Number of Samples = " + points, lines[4]);
                var rows = lines.Skip(14).ToArray();
                Assert.Equal(expectedRows(points).Select(r => string.Join(",", r)), rows);
            }
        }

        [Fact]
        public void PollingGoesOnAfterAMaxRateLogAndACancelledLoggingDialog()
        {
            // The board file is copied so the test can rewrite it; swapping in another part's data
            // must retitle the form within 3 s, which shows polling is still running.
            var file = Board.Make("OBDEREN2348-18", File.ReadAllLines(Board.Path("obderen2348-18.txt")).Skip(1).ToArray());
            using (var app = new App(file))
            {
                string message = null;
                // The first answer fills the logging dialog for a 100-point max-rate log to a
                // random temp path, and the second takes the completion box.
                app.Answer(f =>
                {
                    App.Find<CheckBox>(f, "maxSampleRateCheck").Checked = true;
                    App.Find<NumericUpDown>(f, "numPointsNumeric").Value = 100;
                    App.Find<TextBox>(f, "pathText").Text = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                    App.Press(f, "Start Logging");
                });
                app.Answer(f => { message = App.Message(f); App.Press(f, "OK"); });
                app.Click("logButton_Click");
                app.Until(() => message != null);
                File.WriteAllLines(file, File.ReadAllLines(Board.Path("obderen2344-16.txt")));
                app.Until(() => app.Form.Text == "OBDEREN2344-16", 3000);

                // Cancelling the logging dialog must also leave polling running, shown by the
                // retitle after the next swap.
                app.Answer(f => App.Press(f, "Cancel"));
                app.Click("logButton_Click");
                File.WriteAllLines(file, File.ReadAllLines(Board.Path("obderen2341-18.txt")));
                app.Until(() => app.Form.Text == "OBDEREN2341-18", 3000);
            }
        }

        [Fact]
        public void LoggingAtAPeriodHoldsTheRowsRead()
        {
            using (var app = new App(Board.Path("obderen2335.txt")))
            {
                var lines = log(app, new DataLogParams(false, 10, false, 20, 0, 0, 0));
                Assert.Equal("Configuration 3 = Channel 3", lines[9]);
                Assert.Equal(expectedRows(20).Select(r => string.Join(",", r)), lines.Skip(23));
            }
        }
    }
}
