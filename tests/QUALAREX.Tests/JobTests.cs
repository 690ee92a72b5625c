/*
 * Drive the whole main window through App, one board file per window. Each test queues answers for
 * the dialogs a click will open, in the order they open, then calls a handler by name. It then
 * checks what reached the device, the channels, the tabs and Properties.Settings.Default.
 * Collecting is started and stopped by two clicks on collectButton_Click, with Until waiting in
 * between for the samples. Files written by logging and saving are read back and compared line by
 * line.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QUALAREX.Tests
{
    /// <summary>
    /// The main window's jobs beside collecting and logging, each through the dialog it opens.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Returns the texts of the main tab control's pages, one page per channel or
        /// configuration.
        /// </summary>
        static string[] tabs(App app)
        {
            return app.Get<TabControl>("tabControl1").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray();
        }

        [Fact]
        public void EachFamilysConfigurationIsSavedSentAndRebuildsTheChannels()
        {
            // Setting three sequences on the QUALAREX board rebuilds the tabs as Config 0 to 2 and
            // saves a parameter string that begins with that count.
            using (var app = new App(Board.Path("qualarex2374.txt")))
            {
                app.Answer(f => { App.Find<NumericUpDown>(f, "numSequencesNumeric").Value = 3; App.Press(f, "OK"); });
                app.Click("sequenceButton_Click");
                Assert.Equal(new[] { "Config 0", "Config 1", "Config 2" }, tabs(app));
                Assert.StartsWith("3,", Properties.Settings.Default.QUALAREXSequenceParams);
            }
            using (var app = new App(Board.Path("obderen2335.txt")))
            {
                // The 2335 takes ten sequences as ten tabs, and the tenth tab is named Channel 1.
                app.Answer(f => { App.Find<NumericUpDown>(f, "numSequencesNumeric").Value = 10; App.Press(f, "OK"); });
                app.Click("sequenceButton_Click");
                Assert.Equal(10, tabs(app).Length);
                Assert.Equal("Channel 1", tabs(app)[9]);
            }
            using (var app = new App(Board.Path("obderen2348-18.txt")))
            {
                app.Answer(f =>
                {
                    // Choosing formats in the two channel combos changes the full configuration
                    // text of channels 0 and 1, while the tab count stays at eight.
                    App.Find<ComboBox>(f, "formatCh0Combo").SelectedIndex = 2;
                    App.Find<ComboBox>(f, "formatCh1Combo").SelectedIndex = 4;
                    App.Press(f, "OK");
                });
                app.Click("sequenceButton_Click");
                Assert.Equal("Channel 0, 0V to 2.5 V_REF", app.Device.GetFullConfigStr(0));
                Assert.Equal("Channel 1, +/- 1.25 V_REF", app.Device.GetFullConfigStr(1));
                Assert.Equal(8, tabs(app).Length);

                // The defaults button only fills the dialog: Cancel keeps the saved spans.
                var saved = Properties.Settings.Default.OBDEREN2348SequenceParams;
                app.Answer(f => { App.Press(f, "DC2094 Defaults"); App.Press(f, "Cancel"); });
                app.Click("sequenceButton_Click");
                Assert.Equal(saved, Properties.Settings.Default.OBDEREN2348SequenceParams);
            }
            using (var app = new App(Board.Path("obderen2508.txt")))
            {
                // Cancelling leaves the 2508 at its default configuration: OSR 256 with DGC and
                // DGE both off.
                app.Answer(f => App.Press(f, "Cancel"));
                app.Click("sequenceButton_Click");
                Assert.Equal("OSR = 256, DGC is Off, DGE is Off", app.Device.GetFullConfigStr(0));
            }
            // An OSR saved from a 2500 past the end of the 2508's list opens on its last entry.
            using (var app = new App(Board.Path("obderen2508.txt"), () =>
            {
                // These settings are given to App as its setup action, so they are the saved
                // values the 2508 dialog starts from.
                Properties.Settings.Default.PreviousDevice = "OBDEREN2508-32";
                Properties.Settings.Default.OBDEREN2500Params = "False,False,5,1,1";
            }))
            {
                app.Answer(f => App.Press(f, "OK"));
                app.Click("sequenceButton_Click");
                Assert.Equal("OSR = 16K (16384), DGC is Off, DGE is Off", app.Device.GetFullConfigStr(0));
            }
        }

        [Fact]
        public void NumberOfAveragesIsSaved()
        {
            using (var app = new App(Board.Path("obderen2380.txt")))
            {
                var averages = app.Get<NumericUpDown>("nAvgNumeric");
                // The 2380 has no sequence dialog: its button is hidden, and the number of
                // averages is set on the main window instead.
                Assert.False(app.Get<Button>("sequenceButton").Visible);
                // Changing the numeric is enough to save the setting and update the device; no
                // dialog or OK is involved.
                averages.Value = 16;
                Assert.Equal(16, Properties.Settings.Default.OBDEREN2380NumAverages);
                Assert.Equal("16 point average. ", app.Device.GetFullConfigStr(0));
            }
        }

        [Fact]
        public void OptionsAndColorsApplyToEveryChannelAndAreSaved()
        {
            using (var app = new App(Board.Path("obderen2344-16.txt")))
            {
                app.Answer(f =>
                {
                    // The options dialog applies the sample count and PPM units to every channel
                    // and saves them as the second and third fields of OptionsParams.
                    App.Find<NumericUpDown>(f, "numSampsDisplayNumeric").Value = 200;
                    App.Find<RadioButton>(f, "ppmRadio").Checked = true;
                    App.Press(f, "OK");
                });
                app.Click("optionsButton_Click");
                Assert.All(app.Channels, c => Assert.Equal(200, c.NumPoints));
                Assert.All(app.Channels, c => Assert.Equal(DisplayUnits.PPM, c.Units));
                Assert.StartsWith("64,200,PPM,", Properties.Settings.Default.OptionsParams);

                // The light scheme gives every histogram series the colour 0, 32, 96; colours are
                // compared by ARGB value because Color equality also compares how the colour was
                // named.
                app.Answer(f => { App.Find<RadioButton>(f, "lightColorsRadio").Checked = true; App.Press(f, "OK"); });
                app.Click("colorButton_Click");
                Assert.All(app.Channels, c => Assert.Equal(Color.FromArgb(0, 32, 96).ToArgb(), c.histPlot.series.Color.ToArgb()));
                Assert.StartsWith("Light,", Properties.Settings.Default.ColorSchemeParams);
            }
        }

        [Fact]
        public void LoggingFromTheDialogWritesTheRequestedPoints()
        {
            using (var app = new App(Board.Path("obderen2512.txt")))
            {
                var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                string message = null;
                app.Answer(f =>
                {
                    // Turning off the maximum rate allows a sample period of 10 and a count of 12
                    // to be set before logging starts.
                    App.Find<CheckBox>(f, "maxSampleRateCheck").Checked = false;
                    App.Find<NumericUpDown>(f, "samplePeriodNumeric").Value = 10;
                    App.Find<NumericUpDown>(f, "numPointsNumeric").Value = 12;
                    App.Find<TextBox>(f, "pathText").Text = file;
                    App.Press(f, "Start Logging");
                });
                // The second answer handles the message box shown when logging ends, so Until
                // waits for that message before the file is read.
                app.Answer(f => { message = App.Message(f); App.Press(f, "OK"); });
                app.Click("logButton_Click");
                app.Until(() => message != null);
                var lines = File.ReadAllLines(file);
                Assert.Equal("Number of Samples = 12", lines[4]);
                // The board's first reply goes to the check read that begins the read, as on Collect.
                Assert.Equal(new[] { "2", "1" }, lines.Skip(7).Take(2));
                // Seven header lines, then one line per point: 19 lines for 12 points.
                Assert.Equal(7 + 12, lines.Length);
                Assert.Equal(file, Properties.Settings.Default.LogFile);
            }
        }

        [Fact]
        public void SaveDataWritesTheDisplayedSamplesUnderTheDeviceHeader()
        {
            using (var app = new App(Board.Path("obderen2344-16.txt")))
            {
                app.Click("collectButton_Click");
                // Collecting runs until channel 0 holds 500 samples, and the second click stops it
                // so the data cannot change while it is saved.
                app.Until(() => app.Channels[0].GetData().Length == 500);
                app.Click("collectButton_Click");
                var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
                // The file name box of the save dialog starts with the proposed name.
                app.Answer(f =>
                {
                    // The save dialog's file name combo is found by the proposed name it holds,
                    // and the temporary path is written over it.
                    App.All<ComboBox>(f).First(c => c.Text == "OBDEREN2344_16_Data_01.txt").Text = file;
                    App.Press(f, "Save");
                });
                app.Click("saveToolStripMenuItem_Click");

                var lines = File.ReadAllLines(file);
                Assert.Equal("Number of Samples = 500", lines[4]);
                // Data rows follow 14 header lines; each row joins every channel's sample at that
                // index, as ints, with commas.
                var rows = lines.Skip(14).ToArray();
                Assert.Equal(500, rows.Length);
                for (var i = 0; i < rows.Length; i++)
                {
                    var row = string.Join(",", app.Channels.Select(c => (int)c.GetData()[i]));
                    Assert.Equal(row, rows[i]);
                }
            }
        }

        [Fact]
        public void PrintPutsTheChosenPlotsOnThePage()
        {
            using (var app = new App(Board.Path("obderen2348-18.txt")))
            {
                app.Click("collectButton_Click");
                app.Until(() => app.Channels[0].GetData().Length == 500);
                app.Click("collectButton_Click");
                // The print choice dialog, then the printer's, which is cancelled.
                app.Answer(f => App.Press(f, "Print"));
                app.Answer(f => f.DialogResult = DialogResult.Cancel);
                app.Click("printToolStripMenuItem_Click");
                // Cancelling at the printer must leave the main window enabled again.
                Assert.True(app.Form.Enabled);

                using (var page = new Bitmap(850, 1100))
                using (var g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    // The page handler is called directly on a bitmap: an 850 by 1100 page with a
                    // 750 by 1000 margin box at 50, 50.
                    var args = new PrintPageEventArgs(g, new Rectangle(50, 50, 750, 1000), new Rectangle(0, 0, 850, 1100), null);
                    app.Call("pd_PrintPage", null, args);
                    Assert.False(args.HasMorePages);
                    // The print colour of the default scheme draws both plots, one above the other.
                    var print = Color.FromArgb(0, 32, 96).ToArgb();
                    // inked counts pixels of exactly the print colour in rows top up to bottom
                    // minus one; more than 100 in each half shows one plot in the upper half of
                    // the margins and one in the lower.
                    Func<int, int, int> inked = (top, bottom) => Enumerable.Range(top, bottom - top)
                        .Sum(y => Enumerable.Range(0, 850).Count(x => page.GetPixel(x, y).ToArgb() == print));
                    Assert.True(inked(50, 550) > 100);
                    Assert.True(inked(550, 1050) > 100);
                }
            }
            // The single-channel choice of plots, printed and then cancelled at the printer.
            using (var app = new App(Board.Path("obderen2380.txt")))
            {
                app.Answer(f => App.Press(f, "Print"));
                app.Answer(f => f.DialogResult = DialogResult.Cancel);
                app.Click("printToolStripMenuItem_Click");
                Assert.True(app.Form.Enabled);
            }
        }

        [Fact]
        public void ReferenceVoltageAndResetPreferences()
        {
            using (var app = new App(Board.Path("obderen2348-18.txt")))
            {
                // Setting the reference voltage on the main window saves it and passes it to every
                // channel.
                app.Get<NumericUpDown>("refVoltageNumeric").Value = 2.5m;
                Assert.Equal(2.5, Properties.Settings.Default.ReferenceVoltage);
                Assert.All(app.Channels, c => Assert.Equal(2.5, c.ReferenceVoltage));

                Properties.Settings.Default.OptionsParams = "16,200,Counts,50,False";
                // The reset restores the default reference voltage, options and 500 displayed
                // points, but keeps the previous device.
                app.Click("resetPrefsMenu_Click");
                Assert.Equal(4.096, Properties.Settings.Default.ReferenceVoltage);
                Assert.Equal("64,,Volts,100,", Properties.Settings.Default.OptionsParams);
                Assert.Equal("OBDEREN2348-18", Properties.Settings.Default.PreviousDevice);
                Assert.All(app.Channels, c => Assert.Equal(500, c.NumPoints));
            }
            // The window follows the reset sequences and reference voltage, and collects with them.
            using (var app = new App(Board.Path("qualarex2374.txt")))
            {
                // After a reset the QUALAREX goes back from three sequences to eight tabs and the
                // reference numeric to the device default, and collecting then fills every channel
                // to 1000 samples.
                app.Answer(f => { App.Find<NumericUpDown>(f, "numSequencesNumeric").Value = 3; App.Press(f, "OK"); });
                app.Click("sequenceButton_Click");
                app.Get<NumericUpDown>("refVoltageNumeric").Value = 2.5m;
                app.Click("resetPrefsMenu_Click");
                Assert.Equal(8, tabs(app).Length);
                Assert.Equal((decimal)app.Device.DefaultReferenceVolts, app.Get<NumericUpDown>("refVoltageNumeric").Value);
                app.Click("collectButton_Click");
                app.Until(() => app.Channels.All(c => c.GetData().Length == 1000));
                app.Click("collectButton_Click");
            }
        }

        [Fact]
        public void AboutNamesTheProgramAndItsVersion()
        {
            using (var about = new AboutBox())
            {
                // The about box is only built, not shown; its labels are searched for the name and
                // version texts.
                var texts = App.All<Label>(about).Select(l => l.Text).ToArray();
                Assert.Contains("QUALAREX", texts);
                Assert.Contains("Version 1.3.28.0", texts);
            }
        }

        [Fact]
        public void ASwappedBoardIsFoundAgain()
        {
            // The board file is made from the 2348 file without its first line, and it is later
            // rewritten with another board's file to swap boards under the running window.
            var file = Board.Make("OBDEREN2348-18", File.ReadAllLines(Board.Path("obderen2348-18.txt")).Skip(1).ToArray());
            using (var app = new App(file))
            {
                // A control inside channel 0 has the focus while its tab goes.
                app.Channels[0].binWidthNumeric.Select();
                File.WriteAllLines(file, File.ReadAllLines(Board.Path("obderen2344-16.txt")));
                // The device timer tick finds the new file and rebuilds the window for the 2344,
                // with its title and four tabs.
                app.Click("deviceTimer_Tick");
                Assert.Equal("OBDEREN2344-16", app.Form.Text);
                Assert.Equal(4, tabs(app).Length);

                // Before Collect the change is asked about; Cancel leaves collecting off.
                File.WriteAllLines(file, File.ReadAllLines(Board.Path("obderen2341-18.txt")));
                string message = null;
                app.Answer(f => { message = App.Message(f); App.Press(f, "Cancel"); });
                app.Click("collectButton_Click");
                Assert.StartsWith("You have changed devices", message);
                Assert.Equal("Collect", app.Get<Button>("collectButton").Text);
                // The device is already the 2341 after the Cancel: only collecting is refused, not
                // the swap.
                Assert.Equal("OBDEREN2341-18", app.Device.OBDERENNumber);
            }
        }

        [Fact]
        public void ClosingSavesTheChannelSettings()
        {
            // No using here: Dispose is called explicitly, and the saved settings are read only
            // after it.
            var app = new App(Board.Path("obderen2344-16.txt"));
            app.Channels[2].binWidthNumeric.Value = 8;
            app.Dispose();
            // Entry 3 of ChannelArrayArray is read back, and channel 2 there must carry the bin
            // width of 8.
            var saved = ChannelParamsArray.FromString(Properties.Settings.Default.ChannelArrayArray[3]);
            Assert.Equal(8, saved.Params[2].BinWidth);
        }
    }
}
