/*
 * Drives the main window of a data-acquisition tool: it connects to a device, builds one Channel
 * view per configured channel, streams samples into those views, and can log samples to a CSV
 * file, save displayed data or print plots. A background reader thread fills dataQueue from
 * device.Read, and sampleTimer on the UI thread drains it, either as whole batches at maximum rate
 * or row by row at a set period. deviceTimer polls CheckSameDevice and reconnects when it reports
 * false. Hardware errors caught during configuration and collection go through fail, which stops
 * everything and offers Retry or exit. Preferences, channel parameters, reference voltage and
 * averaging count are persisted to Properties.Settings.Default as they change.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading.Tasks;

namespace QUALAREX
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Last options applied by setOptions; collectButton_Click reads the sample mode, period
        /// and display count from it when collection starts.
        /// </summary>
        private OptionsParams optionsParams;
        /// <summary>
        /// Last colors applied by setColors; reapplied after the channel views are rebuilt.
        /// </summary>
        private ColorSchemeParams colorSchemeParams;
        /// <summary>
        /// One view per configured channel, rebuilt by loadChannels whenever the sequence
        /// configuration changes; null until the first load, which several handlers check for.
        /// </summary>
        private Channel[] channels;

        /// <summary>
        /// True from a successful FindDevice until disconnect; ensureConnected returns at once
        /// while it is set.
        /// </summary>
        private bool connected = false;
        /// <summary>
        /// Milliseconds taken off each requested period before it becomes samplePeriod, e.g. a 100
        /// ms period gives a 94 ms sleep; readDataFunc sleeps only when the result is positive.
        /// </summary>
        private const int ThreadTurnaroundTime = 6;

        /// <summary>
        /// Current board; null whenever disconnected, so handlers check it before calling
        /// CheckSameDevice.
        /// </summary>
        private ILTCDevice device = null;

        // variables for logging
        private int numLogPoints = -1;
        /// <summary>
        /// Next row of logData to fill in periodic logging; together with numLogPoints it is -1
        /// when no log is running, which is how sampleTimer_Tick tells logging from plain
        /// collection.
        /// </summary>
        private int logPointsIndex = -1;
        /// <summary>
        /// One row per requested log sample, each holding one value per channel, written out by
        /// saveLog.
        /// </summary>
        private int[][] logData;

        /// <summary>
        /// Stored channel parameters indexed by channel count minus one, so slot 0 serves
        /// one-channel setups and slot 15 sixteen-channel ones; static and filled from settings by
        /// the constructor.
        /// </summary>
        private static readonly ChannelParamsArray[] channelParamsArraySettings = new ChannelParamsArray[16];

        /// <summary>
        /// Zero selects the max-rate batch path in sampleTimer_Tick; otherwise the reader sleeps
        /// this long before every read.
        /// </summary>
        private int samplePeriod; // in ms

        /// <summary>
        /// Current reader; stopReadThread nulls it, and a reader that finds it no longer points at
        /// itself exits.
        /// </summary>
        private Thread readDataThread;
        /// <summary>
        /// UI-thread copy of the rows taken out of dataQueue on a periodic tick, so the lock is
        /// held only for the transfer.
        /// </summary>
        private Queue<int[]> localDataQueue = new Queue<int[]>();
        /// <summary>
        /// Rows written by the reader thread; in periodic mode every access is under lock
        /// (dataQueue), and in max-rate mode the UI reads it only after the reader has finished its
        /// batch.
        /// </summary>
        private Queue<int[]> dataQueue = new Queue<int[]>();
        /// <summary>
        /// Delegate the reader thread hands to Invoke so read errors are handled on the UI thread;
        /// created once in the constructor.
        /// </summary>
        private delegate void HandleReadErrorDelegate(Exception ex);
        private HandleReadErrorDelegate handleReadError;
        /// <summary>
        /// Stop flag polled by the reader loop; set by stopReadThread and cleared just before a
        /// reader is started.
        /// </summary>
        private bool readDataDone = true;
        /// <summary>
        /// Cleared when the plots fall behind during a log so ticks only record rows; stopCollect
        /// sets it back.
        /// </summary>
        private bool logUpdate = true;

        /// <summary>
        /// What one printed page shows: a line plot, a histogram or both, each with the text
        /// printed above it; a plot not on the page is null.
        /// </summary>
        struct PrintInfo
        {
            public Plot LinePlot, HistPlot;
            public InfoStrings LineInfoStrings, HistInfoStrings;
            public PrintInfo(Plot linePlot, Plot histPlot, InfoStrings lineInfoStrings, InfoStrings histInfoStrings)
            {
                LinePlot = linePlot;
                HistPlot = histPlot;
                LineInfoStrings = lineInfoStrings;
                HistInfoStrings = histInfoStrings;
            }
            /// <summary>
            /// Builds a page entry holding a single plot, with the other plot and its text left
            /// null so pd_PrintPage prints it on the whole page.
            /// </summary>
            public PrintInfo(bool isLinePlot, Plot plot, InfoStrings infoStrings)
            {
                if (isLinePlot)
                {
                    LinePlot = plot;
                    LineInfoStrings = infoStrings;
                    HistPlot = null;
                    HistInfoStrings = null;
                }
                else
                {
                    HistPlot = plot;
                    HistInfoStrings = infoStrings;
                    LinePlot = null;
                    LineInfoStrings = null;
                }
            }
        }
        private PrintInfo[] printInfo;
        /// <summary>
        /// Header fields printed above a plot; getInfoStrings ends every field except Date and
        /// Center with a comma, and fitInfoStrings joins them in a fixed order with wrapping.
        /// </summary>
        private class InfoStrings
        {
            public string Date, Device, RefVolts, Channel, RMS, Center;
            public InfoStrings(string date)
            {
                Date = date;
            }
        }
        /// <summary>
        /// Whether an entry holding both plots is printed on one page; set by the print button
        /// handlers before printing.
        /// </summary>
        private bool combine;
        /// <summary>
        /// Index into printInfo of the page to print next; reset to zero before each print and
        /// advanced by pd_PrintPage.
        /// </summary>
        private int printIndex;

        /// <summary>
        /// Creates the controls, prepares the read-error delegate and fills all 16 parameter slots
        /// from settings; no device is touched until Load.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            handleReadError = new HandleReadErrorDelegate(handleReadErrorFunc);
            for (int i = 0; i < channelParamsArraySettings.Length; i++)
            {
                channelParamsArraySettings[i] = ChannelParamsArray.FromString(Properties.Settings.Default.ChannelArrayArray[i]);
            }
        }

        /// <summary>
        /// Connects before the window is used; ensureConnected keeps retrying or exits the
        /// application, so a loaded form either has a device or is closing.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ensureConnected();
        }

        /// <summary>
        /// Common error path: stops polling and collection, drops the device, then asks the user to
        /// retry, which reconnects, or cancel, which exits. join is false only for the reader
        /// thread's error, since that thread is blocked in Invoke waiting for this call and joining
        /// it would wait on it. stopCollect restarts deviceTimer, so disconnect comes after it to
        /// leave the timer stopped.
        /// </summary>
        private void fail(string message, bool join = true)
        {
            deviceTimer.Stop();

            stopCollect(join);
            disconnect();
            if (MessageBox.Show("Error: " + message + "\nIf your hardware setup is not correct, fix it and choose 'Retry' or click 'Cancel' to close the program.", "Not connected", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
            {
                Application.Exit();
            }
            else
            {
                ensureConnected();
            }
        }

        /// <summary>
        /// Outcome of ensureConnected; ConnectedCancelAction means a board is connected but the
        /// user cancelled the device-change prompt, and callers that test for Connected then skip
        /// their action.
        /// </summary>
        private enum ConnectedResult
        {
            NotConnected,
            Connected,
            ConnectedCancelAction,
        }

        /// <summary>
        /// Blocks until a board is found or the user exits: each round makes up to three FindDevice
        /// attempts, pausing 500 ms after a HardwareException, then offers Retry or Cancel. On
        /// success it may reset preferences for a changed board, then reloads reference voltage,
        /// sequences, options and colors. warnOnNewDevice asks before the reset; without it a board
        /// whose number differs from PreviousDevice gets default settings silently.
        /// </summary>
        private ConnectedResult ensureConnected(bool warnOnNewDevice = false)
        {
            if (connected) return ConnectedResult.Connected;
            Cursor = Cursors.WaitCursor;

            // Generic failures append their text, so three in a row from the start give 'An
            // unknown error occured: a: b: c'; the text keeps growing across Retry rounds, while a
            // HardwareException replaces it.
            var message = "An unknown error occured";
            // A device object left from a lost connection is disposed before searching again.
            if (device != null)
            {
                disconnect();
            }
            ConnectedResult ret = ConnectedResult.NotConnected;
            while (!connected)
            {
                for (int i = 0; i < 3; i++)
                {
                    try
                    {
                        device = OBDERENDeviceFactory.FindDevice(this);
                        connected = true;
                        ret = ConnectedResult.Connected;
                        var answer = DialogResult.Yes;
                        // PreviousDevice holds the board number stored by resetPreferences, so a
                        // different number means the stored settings belong to another board.
                        if (device.OBDERENNumber != Properties.Settings.Default.PreviousDevice)
                        {
                            if (warnOnNewDevice)
                            {
                                answer = MessageBox.Show(this, "You have changed devices since the last collect. Please click 'Yes' to change to the default settings for your new device, 'No' to leave the settings unchanged (may not be appropriate for the new device) or 'Cancel to cancel this action and choose appropriate settings.", "Device change detected", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                            }
                            // With no prompt the answer stays Yes, so the reset always runs for a
                            // changed board.
                            if (answer == DialogResult.Yes)
                            {
                                resetPreferences();
                            }
                            else if (answer == DialogResult.Cancel)
                            {
                                ret = ConnectedResult.ConnectedCancelAction;
                            }
                        }
                        showSequenceButton(device.SequenceDialogTitle);
                    }
                    catch (LibUFT.HardwareException l)
                    {
                        // The failed attempt's device state is dropped before the next try.
                        disconnect();
                        message = l.Message;
                        Thread.Sleep(500);
                        continue;
                    }
                    catch (Exception e)
                    {
                        message += ": " + e.Message;
                        // Unlike the hardware case there is no pause before the next attempt.
                        continue;
                    }
                    // Reached only when the attempt didn't throw, ending the three-try loop early.
                    break;
                }
                if (!connected)
                {
                    if (MessageBox.Show("Error: " + message + "\nIf your hardware setup is not correct, fix it and choose 'Retry' or click 'Cancel' to close the program.", "Not connected", MessageBoxButtons.RetryCancel) == DialogResult.Cancel)
                    {
                        Application.Exit();
                        // ret is still NotConnected here, so callers skip their action while the
                        // application exits.
                        return ret;
                    }
                }
                else if (!deviceTimer.Enabled)
                {
                    // Polling for board changes begins only after a successful connect.
                    deviceTimer.Start();
                }
            }

            Cursor = Cursors.Default;

            //  If connected...
            this.Text = device.OBDERENNumber;
            deviceNumberLabel.Text = this.Text;   // update label with current device number.

            if (this.connected)
            {
                // Every fresh connect, including reconnects from deviceTimer_Tick and fail,
                // rebuilds the channel views through setSequences(true) and reapplies stored
                // options and colors.
                refVoltageNumeric.Value = (decimal)Properties.Settings.Default.ReferenceVoltage;
                setSequences(true);
                setOptions(OptionsDialog.ReadSettings(device));
                setColors(ColorSchemeDialog.ReadSettings());
            }
            return ret;
        }

        /// <summary>
        /// Boards with a sequence dialog title get the sequence button and menu item, renamed to
        /// that title; boards whose title is null get the averaging field instead. The averaging
        /// value is reloaded from settings either way.
        /// </summary>
        private void showSequenceButton(string sequenceDialogTitle)
        {
            var visible = sequenceDialogTitle != null;
            if(visible)
            {
                sequenceConfigtoolStripMenuItem.Text = sequenceDialogTitle;
                sequenceButton.Text = sequenceDialogTitle;
            }
            sequenceButton.Visible = visible;
            sequenceConfigtoolStripMenuItem.Visible = visible;
            nAvgLabel.Visible = !visible;
            nAvgNumeric.Visible = !visible;
            nAvgNumeric.Value = Properties.Settings.Default.OBDEREN2380NumAverages;
        }

        /// <summary>
        /// Stores the scheme and pushes its axis, background and plot colors to every channel; null
        /// leaves both untouched. Called before channels exist, it only stores the scheme.
        /// </summary>
        private void setColors(ColorSchemeParams colorsParams)
        {
            if (colorsParams == null) return;
            colorSchemeParams = colorsParams;
            if (channels != null)
            {
                foreach (Channel channel in channels)
                {
                    channel.SetAxisColor(colorsParams.CurrentAxisColor);
                    channel.SetBackgroundColor(colorsParams.CurrentBackgroundColor);
                    channel.SetPlotColor(colorsParams.CurrentPlotColor);
                }
            }
        }

        /// <summary>
        /// Reconfigures the sequence through the device dialog. The poll timer is stopped so a
        /// board check can't reconnect during the dialog, and a board that CheckSameDevice rejects
        /// is dropped so ensureConnected finds the new one and prompts about settings. Options and
        /// colors are reapplied only when setSequences reports the views were rebuilt, since
        /// loadChannels creates fresh Channel views.
        /// </summary>
        private void sequenceButton_Click(object sender, EventArgs e)
        {
            deviceTimer.Stop();

            if (device != null && !device.CheckSameDevice())
            {
                disconnect();
            }
            
            if (ensureConnected(true) == ConnectedResult.Connected)
            {
                try
                {
                    if(setSequences())
                    {
                        setOptions(optionsParams);
                        setColors(colorSchemeParams);
                    }
                    // Polling resumes whether or not setSequences rebuilt anything; on a hardware
                    // error fail handles the timer instead.
                    deviceTimer.Start();
                }
                catch (LibUFT.HardwareException l)
                {
                    fail(l.Message);
                }
            }
        }

        /// <summary>
        /// Saves the current channels' parameters, lets the device configure itself (fromFile is
        /// true on connect and reset, false from the sequence button) and rebuilds the channel
        /// views. Returns false when Config returns false or on a hardware error, which has already
        /// been passed to fail.
        /// </summary>
        private bool setSequences(bool fromFile = false)
        {
            try
            {
                // Saved first, keyed by the old channel count, because Config may change
                // NumChannels and loadChannels then reads parameters for the new count.
                saveChannels();
                if (!device.Config(fromFile))
                {
                    return false;
                }
                loadChannels();
            }
            catch (LibUFT.HardwareException l)
            {
                fail(l.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces all channel views for the device's current NumChannels. Boards with MaxChannels
        /// above one get one tab per channel, even when only one is configured; others get a single
        /// view placed over the hidden tab control's area. Parameters come from the slot for this
        /// channel count, with defaults where none is stored.
        /// </summary>
        private void loadChannels()
        {
            // The focus leaves the pages first: WinForms would move it from a page being removed
            // to the tab control, whose Enter then asks for a page already gone.
            if (tabControl1.TabCount > 0) tabControl1.Select();
            // Clearing the pages detaches the tabbed views; the single-channel view is a direct
            // child of the form and is removed separately below.
            tabControl1.Controls.Clear();
            if (channels != null)
            {
                if (channels[0] != null && channels[0].Parent == this)
                {
                    this.Controls.Remove(channels[0]);
                }
                // Old views are disposed, not reused, so their data is gone and callers must
                // reapply options and colors to the new ones.
                foreach (Channel c in channels)
                {
                    if (c != null)
                        c.Dispose();
                }
            }
            channels = new Channel[device.NumChannels];
            if (device.MaxChannels > 1)
            {   // multi-channel 
                tabControl1.Visible = true;
                for (int i = 0; i < device.NumChannels; i++)
                {
                    // e.g. with 4 channels configured, slot 3 holds the per-channel parameters for
                    // 4-channel setups.
                    var p = channelParamsArraySettings[device.NumChannels - 1].Params[i];
                    if (p == null) p = ChannelParams.WithDefaults();
                    channels[i] = new Channel(i, device, p);
                    tabControl1.TabPages.Add(device.GetConfigStr(i));            // give this tab a general name
                    tabControl1.TabPages[i].Controls.Add(channels[i]);      // add this tab to the tab control
                    channels[i].Dock = DockStyle.Fill;                              // set the tab to fill the entire tab control
                    channels[i].ReferenceVoltage = (double)refVoltageNumeric.Value;          // update the voltage reference setting
                }
            }
            else
            {  // single channel
                tabControl1.Visible = false;

                var p = channelParamsArraySettings[0].Params[0];
                if (p == null) p = ChannelParams.WithDefaults();
                channels[0] = new Channel(0, device, p);
                this.Controls.Add(channels[0]);
                // Taking the tab control's size, location and anchors makes the lone view fill the
                // same area and resize the same way.
                channels[0].Size = tabControl1.Size;
                channels[0].Location = tabControl1.Location;
                channels[0].Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Bottom | AnchorStyles.Right;
                channels[0].ReferenceVoltage = (double)refVoltageNumeric.Value;          // update the voltage reference setting
            }
        }

        /// <summary>
        /// Writes every view's parameters into the slot for the current channel count and persists
        /// that slot as a string; other slots keep what they hold in memory. Does nothing before
        /// the first loadChannels.
        /// </summary>
        private void saveChannels()
        {
            if (channels != null)
            {
                var numChannels = channels.Length;
                for (int i = 0; i < numChannels; i++)
                {
                    channelParamsArraySettings[numChannels - 1].Params[i] = channels[i].Params;
                }
                Properties.Settings.Default.ChannelArrayArray[numChannels - 1] = channelParamsArraySettings[numChannels - 1].ToString();
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Opens the logging dialog after making sure the same board is still attached. Polling is
        /// stopped here and restarted by startLogging when no parameters come back, or by
        /// stopCollect or the max-rate finish when logging ends.
        /// </summary>
        private void logButton_Click(object sender, EventArgs e)
        {
            deviceTimer.Stop();

            // error handling if com die is not plugged in 
            // calls function to make sure the OBDEREN is connected
            if (device != null && !device.CheckSameDevice())
            {
                disconnect();
            }

            if (ensureConnected() == ConnectedResult.Connected)
            {
                try
                {
                    startLogging(DataLogDialog.Pop(this));
                }
                catch (LibUFT.HardwareException l)
                {
                    fail(l.Message);
                }
            }
        }
        /// <summary>
        /// Starts a log of logParams.NumSamples rows. Max rate reads them all in one reader batch
        /// handled by a single tick; otherwise the reader runs continuously at the logging period
        /// and each tick appends rows until the count is reached. While logging, collectButton
        /// reads Cancel, which collectButton_Click treats as a stop.
        /// </summary>
        private void startLogging(DataLogParams logParams)
        {
            // With no parameters, polling stopped by logButton_Click is resumed and nothing
            // starts.
            if (logParams == null)
            {
                deviceTimer.Start();
                return;
            }

            // error handling if com die is not plugged in 
            // calls function to make sure the OBDEREN is connected
            if (ensureConnected(true) == ConnectedResult.Connected)
            {
                try
                {
                    device.Config(true);
                    device.ReadBegin();
                }
                catch (Exception e)
                {
                    fail(e.Message);
                    return;
                }
            
                // Moving both counters away from -1 is what marks a log as running for
                // sampleTimer_Tick.
                numLogPoints = logParams.NumSamples;
                logPointsIndex = 0;
                enableWidgets(false);
                collectButton.Text = "Cancel";

                // Rows are preallocated; the max-rate path replaces them with the reader's arrays
                // and the periodic path stores queue rows directly.
                logData = new int[logParams.NumSamples][];
                for (int i = 0; i < logParams.NumSamples; i++)
                    logData[i] = new int[device.NumChannels];
                
                // Cleared before the reader starts so its loop condition holds from the first
                // pass.
                readDataDone = false;
                if (logParams.IsMaxRate)
                {
                    // The reader is asked for exactly the log size, so one max-rate tick drains
                    // the whole log.
                    samplePeriod = 0;
                    StartThread(logParams.NumSamples);
                }
                else
                {
                    samplePeriod = logParams.PeriodMs - ThreadTurnaroundTime;
                    StartThread();
                    sampleTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Starts a reader for one batch of numSamples rows, or with 0 a continuous reader that
        /// runs until readDataDone; the new thread becomes readDataThread, which an older reader
        /// checks to know it must stop.
        /// </summary>
        private void StartThread(int numSamples = 0)
        {
            readDataThread = new Thread(() => readDataFunc(numSamples));
            readDataThread.Start();
        }

        /// <summary>
        /// Writes the log to the LogFile setting's path as a device header line followed by one
        /// comma-separated line per row, e.g. a row {12, -3} becomes '12,-3'. It then marks logging
        /// finished, restores the Collect button and controls, and reports success.
        /// </summary>
        private void saveLog()
        {
            var range = (double)refVoltageNumeric.Value;

            using (StreamWriter w = new StreamWriter(Properties.Settings.Default.LogFile))
            {
                w.WriteLine(device.GetLogHeader(range, numLogPoints));
                for (var i = 0; i < numLogPoints; i++)
                {
                    w.WriteLine(string.Join(",", logData[i]));
                }
            }

            logPointsIndex = numLogPoints = -1;
            collectButton.Text = "Collect";
            enableWidgets(true);
            MessageBox.Show("Logging completed successfully");
        }

        /// <summary>
        /// A null result leaves the colors as they are, since setColors ignores null.
        /// </summary>
        private void colorButton_Click(object sender, EventArgs e)
        {
            setColors(ColorSchemeDialog.Pop(this));
        }

        /// <summary>
        /// A null result leaves the options as they are, since setOptions ignores null.
        /// </summary>
        private void optionsButton_Click(object sender, EventArgs e)
        {
            setOptions(OptionsDialog.Pop(this, device));
        }

        /// <summary>
        /// Stores the options and applies display count, RMS window size and units to each channel;
        /// null is ignored. Sample mode and period are read later from optionsParams when
        /// collection starts.
        /// </summary>
        private void setOptions(OptionsParams options)
        {
            if (options == null) return;
            optionsParams = options;
            if (channels != null)
            {
                foreach (Channel c in channels)
                {
                    c.NumPoints = options.NumSampsDisplayed;
                    c.RmsSize = options.NumSampsRms;
                    c.Units = options.Units;
                }
            }
        }

        /// <summary>
        /// Menu handler for restoring defaults; runs with or without a board.
        /// </summary>
        private void resetPrefsMenu_Click(object sender, EventArgs e)
        {
            resetPreferences();
            // With a board, the window is brought to the reset settings as ensureConnected does.
            if (connected)
            {
                refVoltageNumeric.Value = (decimal)Properties.Settings.Default.ReferenceVoltage;
                setSequences(true);
                setOptions(optionsParams);
                setColors(colorSchemeParams);
            }
        }

        /// <summary>
        /// Resets all settings but keeps board identity. With a board, PreviousDevice, reference
        /// voltage, display count and max-rate come from its defaults; without one, the stored
        /// device number and reference voltage survive the reset and display count and rate come
        /// from the current options. Colors and options are then rebuilt from the reset settings
        /// and everything is saved.
        /// </summary>
        private void resetPreferences()
        {
            int numSampsDisplayed;
            bool isMaxSampleRate;
            if (device != null)
            {
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.PreviousDevice = device.OBDERENNumber;
                Properties.Settings.Default.ReferenceVoltage = device.DefaultReferenceVolts;
                numSampsDisplayed = device.DefaultNumSamples;
                isMaxSampleRate = device.DefaultIsMaxSampleRate;
            }
            else
            {
                var previousDevice = Properties.Settings.Default.PreviousDevice;
                var referenceVoltage = Properties.Settings.Default.ReferenceVoltage;
                Properties.Settings.Default.Reset();
                Properties.Settings.Default.PreviousDevice = previousDevice;
                Properties.Settings.Default.ReferenceVoltage = referenceVoltage;
                numSampsDisplayed = optionsParams.NumSampsDisplayed;
                isMaxSampleRate = optionsParams.IsMaxRate;
            }
            setColors(ColorSchemeParams.FromString(Properties.Settings.Default.ColorSchemeParams));
            setOptions(OptionsParams.FromString(Properties.Settings.Default.OptionsParams, numSampsDisplayed, isMaxSampleRate));
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Toggles collection. With the text Collect it checks the board, configures it and starts
        /// the reader; any other text (Stop during collection, Cancel during a log) stops
        /// collection through stopCollect.
        /// </summary>
        private void collectButton_Click(object sender, EventArgs e)
        {
            if (collectButton.Text == "Collect")
            {
                // calls function to make sure the OBDEREN is connected
                deviceTimer.Stop();

                if (device != null && !device.CheckSameDevice())
                {
                    disconnect();
                }

                if (ensureConnected(true) == ConnectedResult.Connected)
                {
                    try
                    {
                        device.Config(true);
                    }
                    catch (Exception f)
                    {
                        fail(f.Message);
                        return;
                    }

                    collectButton.Text = "Stop";
                    enableWidgets(false);

                    readDataDone = false;

                    // ReadBegin comes after Config and before the reader starts, the same order
                    // startLogging uses.
                    device.ReadBegin();
                    if (optionsParams.IsMaxRate)
                    {
                        samplePeriod = 0;
                        // Max rate reads one display's worth per batch; each batch is plotted
                        // whole and then sampleTimer_Tick starts the next one.
                        StartThread(optionsParams.NumSampsDisplayed);
                    }
                    else
                    {
                        samplePeriod = optionsParams.SamplePeriod - ThreadTurnaroundTime;
                        StartThread();
                        sampleTimer.Enabled = true;
                    }
                }
            }
            else
            {
                stopCollect();
            }
        }

        /// <summary>
        /// Stops polling, disposes the board if there is one and clears the connection state; with
        /// no board it only resets the flag.
        /// </summary>
        private void disconnect()
        {
            deviceTimer.Stop();

            if (device != null)
            {
                device.Dispose();
            }
            device = null;
            connected = false;
        }

        /// <summary>
        /// Stops the tick, ends the reader (waiting up to 1.5 s unless join is false), clears both
        /// queues, re-enables plotting and controls, and resumes board polling.
        /// </summary>
        private void stopCollect(bool join = true)
        {
            sampleTimer.Enabled = false;

            stopReadThread(join, 1500);
            // A log that turned plotting off leaves it off until here.
            logUpdate = true;
            collectButton.Text = "Collect";
            enableWidgets(true);
            
            deviceTimer.Start();
        }

        /// <summary>
        /// Signals the reader to stop and forgets it; with join it waits up to timeout ms, or
        /// without limit when timeout is not positive. A reader still running after the wait exits
        /// at its next check of readDataDone or readDataThread.
        /// </summary>
        private void stopReadThread(bool join = true, int timeout = -1)
        {
            readDataDone = true;
            if (readDataThread != null)
            {
                if (join)
                {
                    if(timeout > 0)
                    {
                        readDataThread.Join(timeout);
                    }
                    else
                    {
                        readDataThread.Join();
                    }
                }
                readDataThread = null;
            }
            dataQueue.Clear();
            localDataQueue.Clear();
        }

        /// <summary>
        /// Enables or disables every control that could change settings during collection, and plot
        /// zoom with them; Save and Print additionally need at least one channel with data. Nothing
        /// changes before channels exist.
        /// </summary>
        private void enableWidgets(bool enable)
        {
            bool haveData = false;
            if (channels == null) return;
            foreach (Channel channel in channels)
            {
                if (channel != null)
                {
                    channel.ZoomEnabled = enable;
                    haveData |= channel.GetData().Length != 0;
                }
            }
            colorButton.Enabled = enable;
            optionsButton.Enabled = enable;
            logButton.Enabled = enable;
            sequenceButton.Enabled = enable;
            colorsToolStripMenuItem.Enabled = enable;
            optionsToolStripMenuItem.Enabled = enable;
            loggingToolStripMenuItem.Enabled = enable;
            sequenceConfigtoolStripMenuItem.Enabled = enable;
            loadToolStripMenuItem.Enabled = enable;
            saveToolStripMenuItem.Enabled = enable & haveData;
            printToolStripMenuItem.Enabled = enable & haveData;
            resetPrefsMenuItem.Enabled = enable;
            nAvgNumeric.Enabled = enable;
        }

        /// <summary>
        /// Applies the new reference voltage to every channel and persists it; before channels
        /// exist the change is neither applied nor saved.
        /// </summary>
        private void refVoltageNumeric_ValueChanged(object sender, EventArgs e)
        {
            if (channels == null) return;
            var value = (double)refVoltageNumeric.Value;
            foreach (Channel channel in channels)
            {
                channel.ReferenceVoltage = value;
            }
            Properties.Settings.Default.ReferenceVoltage = value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Teardown run on a worker task: stop collection, save channel parameters and release the
        /// board, each step in its own try so a failing step doesn't skip the later ones.
        /// </summary>
        private void shutDown()
        {
            try
            {
                stopCollect();
            }
            catch(Exception){}
            deviceTimer.Enabled = false;

            try
            {
                saveChannels();
            }
            catch(Exception){}
            try
            {
                device.Dispose();
            }
            catch(Exception){}
            try
            {
                disconnect();
            }
            catch (Exception){}
        }

        /// <summary>
        /// Runs shutDown on a background task and waits at most 2000 ms, so a stalled board delays
        /// closing by no more than that; the title change shows the wait is under way.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Text = Text + " [Shutting Down]";
            Task.Factory.StartNew(shutDown).Wait(2000);
        }

        /// <summary>
        /// Clears the plotted data of every channel; collection state is not touched.
        /// </summary>
        private void resetButton_Click(object sender, EventArgs e)
        {
            foreach (var c in channels)
                c.ClearData();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new AboutBox().ShowDialog(this);
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveData();
        }

        /// <summary>
        /// Saves the displayed data as CSV: the device header, then one line per sample index with
        /// one column per channel. e.g. two channels holding {1,2,3} and {4,5,6} give the lines
        /// '1,4', '2,5' and '3,6'. The sample count comes from channel 0, and values are cast to
        /// int.
        /// </summary>
        private void saveData()
        {
            var fileName = GetFileName(false);
            fileName = NiceFileDialogs.SaveFile(fileName);
            // A null name from the save dialog ends the save with nothing written.
            if (fileName == null) return;

            var range = (double)refVoltageNumeric.Value;
            var numChannels = channels.Length;
            var data = new int[numChannels][];
            var buf = new int[numChannels];
            var numSamples = channels[0].GetData().Length;

            using (StreamWriter w = new StreamWriter(fileName))
            {
                w.WriteLine(device.GetLogHeader(range, numSamples));
                for (var i = 0; i < numChannels; i++)
                {
                    var d = channels[i].GetData();
                    data[i] = new int[d.Length];
                    for (var j = 0; j < d.Length; j++)
                        data[i][j] = (int)d[j];
                }
                for (var j = 0; j < numSamples; j++)
                {
                    for (var i = 0; i < numChannels; i++)
                        buf[i] = data[i][j];
                    w.WriteLine(string.Join(",", buf));
                }
            }
        }

        /// <summary>
        /// Builds the suggested file name from the stored device number with '-' replaced by '_',
        /// e.g. 'AB-12' gives 'AB_12_Data_01.txt' or 'AB_12_Log_01.txt'; that default, the settings
        /// and the key 'DataFile' or 'LogFile' go to NiceFileDialogs.SavedOrDefault.
        /// </summary>
        public static string GetFileName(bool isLog)
        {
            var type = isLog ? "Log" : "Data";
            var prefix = Properties.Settings.Default.PreviousDevice.Replace('-', '_');
            return NiceFileDialogs.SavedOrDefault(Properties.Settings.Default, type + "File", prefix + "_" + type + "_01.txt", true);
        }

        /// <summary>
        /// Consumes reader output on the UI thread. In max-rate mode it fires once per finished
        /// batch, plots the batch whole and then saves the log or starts the next batch. In
        /// periodic mode it fires repeatedly, moves queued rows out under the lock, appends them to
        /// the log and the plots, and stops collection if the backlog passes its limit. Hardware
        /// errors stop the timer and go to fail.
        /// </summary>
        private void sampleTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (samplePeriod == 0)
                {
                    // maximum sample rate
                    sampleTimer.Enabled = false;
                    // Max-rate mode: the reader thread has already finished and enabled this
                    // timer, so dataQueue is read without the lock because nothing else writes it
                    // now. It holds the rows the reader was asked for: numLogPoints while logging,
                    // else NumSampsDisplayed.
                    int numRows = numLogPoints != -1 ? numLogPoints : optionsParams.NumSampsDisplayed;
                    int[][] displayData = new int[device.NumChannels][];
                    for (int i = 0; i < device.NumChannels; i++)
                        displayData[i] = new int[numRows];

                    if (numLogPoints != -1)
                    {
                        for (int n = 0; n < numRows; n++)
                        {
                            // The dequeued array is stored in logData by reference; the reader
                            // allocates a new one per row, so rows don't share storage.
                            var d = dataQueue.Dequeue();
                            logData[n] = d;  // save the data to log data
                            for (int i = 0; i < device.NumChannels; i++)
                                displayData[i][n] = d[i];
                        }
                    }
                    else
                    {
                        for (int n = 0; n < numRows; n++)
                        {
                            var d = dataQueue.Dequeue();
                            for (int i = 0; i < device.NumChannels; i++)
                                displayData[i][n] = d[i];
                        }
                    }
                    // Each channel gets its column of the batch in one call.
                    for (int i = 0; i < device.NumChannels; i++)
                        channels[i].SetPoints(displayData[i]);
                    if (numLogPoints != -1)
                    {
                        // stopCollect isn't used on this path, so polling is restarted here before
                        // the log is written.
                        deviceTimer.Start();
                        saveLog();
                    }
                    else
                    {
                        // The next batch starts only after this one is plotted, so max-rate
                        // display alternates read and plot; after a stop readDataDone is set, so
                        // such a reader ends at once without re-enabling the timer.
                        readDataThread = new Thread(() => readDataFunc(optionsParams.NumSampsDisplayed));
                        readDataThread.Start();
                    }
                }
                else
                {
                    // displaying at optionsParams.sampleRate Hz 
                    if (logPointsIndex != -1 && logPointsIndex == numLogPoints)
                    {
                        stopCollect();
                        saveLog();
                        return;
                    }
                    // The lock covers only the transfer; plotting below works on localDataQueue
                    // without it.
                    lock (dataQueue)
                    {
                        foreach (var d in dataQueue)
                            localDataQueue.Enqueue(d);
                        dataQueue.Clear();
                    }
                    // Backlog limit in rows per tick: 200 for plain collection, 50 while logging.
                    int dataQueueLimit = 200;
                    if (numLogPoints > 0)
                    {
                        dataQueueLimit = 50;
                        // Rows go into the log before the backlog check, so a plotting backlog
                        // never drops logged rows.
                        foreach (var d in localDataQueue)
                        {
                            logData[logPointsIndex] = d; // add points to log data
                            logPointsIndex++;
                            if (logPointsIndex == numLogPoints)
                            {
                                // Reaching the count mid-batch stops at once; rows after it in
                                // this tick are discarded when stopCollect clears the queues.
                                stopCollect();
                                saveLog();
                                return;
                            }
                        }
                    }
                    if (localDataQueue.Count > dataQueueLimit)
                    {
                        // bad - data queue is getting too big!
                        if (logPointsIndex > 0)
                        {
                            logUpdate = false; // don't update the GUI anymore - just do the logging
                            // Shown on a separate thread so this tick returns and logging carries
                            // on while the message is open.
                            new Thread(() => MessageBox.Show("Sorry, the GUI is having a hard time keeping up with the device. In order to prevent loss of data, the plots will not update. Logging will continue.")).Start();
                        }
                        else
                        {
                            stopCollect();
                            MessageBox.Show("Sorry, the GUI is having a hard time keeping up with the device. Please reduce the number of points to display in the plot.  You might also try hiding the histogram or line plot.");
                        }
                    }
                    else if (logUpdate)
                    {
                        // Each row adds one point to every channel, in channel order.
                        foreach (var d in localDataQueue)
                        {
                            for (int i = 0; i < channels.Length; i++)
                            {
                                channels[i].AddPoint(d[i]);
                            }
                        }
                    }
                    // Rows skipped because of the backlog or logUpdate are dropped here; logged
                    // ones are already in logData.
                    localDataQueue.Clear();
                }
            }
            catch (LibUFT.HardwareException l)
            {
                // Get rid of this timer
                sampleTimer.Enabled = false;
                fail(l.Message);
            }
        }

        /// <summary>
        /// Reader thread body. With nSamples 0 it reads until readDataDone without counting;
        /// otherwise it reads exactly nSamples rows unless stopped first. Each row is a fresh array
        /// of one value per channel, queued under the lock. After a batch that wasn't stopped it
        /// asks the UI thread to enable sampleTimer; exceptions are passed to the UI thread through
        /// handleReadError.
        /// </summary>
        private void readDataFunc(int nSamples = 0)
        {
            try
            {
                bool isOneShot = true; // don't loop - just read nSamples
                if (nSamples == 0)
                {
                    isOneShot = false;
                    // With i never advancing, a bound of 1 keeps the loop running until
                    // readDataDone.
                    nSamples = 1;   // loop forever
                }
                // Only the first Read of each reader run passes true.
                bool destroyFifo = true;

                for (int i = 0; i < nSamples && !readDataDone;)
                {
                    // Emulate a sample rate
                    if (samplePeriod > 0)
                    {
                        Thread.Sleep(samplePeriod);
                    }
                    // A reader that a stop gave up waiting for ends here when it wakes, before it
                    // reads the device or posts anything into a later run.
                    if (readDataThread != Thread.CurrentThread) return;
                    var buf = new int[device.NumChannels];
                    device.Read(buf, destroyFifo);
                    destroyFifo = false;
                    lock (dataQueue)
                    {
                        dataQueue.Enqueue(buf);
                    }
                    if (isOneShot) i++;
                }

                if (!readDataDone)
                {
                    // Timers belong to the UI thread, so the re-enable is posted to it. It is
                    // skipped when a stop was requested, checked again on the UI thread because a
                    // stop can come while the post waits, so a finished batch doesn't restart
                    // collection.
                    this.BeginInvoke(new MethodInvoker(delegate () { sampleTimer.Enabled = !readDataDone; }));
                }
            }
            catch (Exception e)
            {
                // Invoke blocks this thread until fail returns, which is why handleReadErrorFunc
                // tells fail not to join it.
                this.Invoke(handleReadError, e);
            }
        }

        private void handleReadErrorFunc(Exception ex)
        {
            fail(ex.Message, false);
        }

        /// <summary>
        /// Builds and shows the print-selection dialog. The single-channel layout, which has no
        /// tabs, gets four radio choices; the tabbed layout gets a Combine checkbox plus a
        /// line-plot and a histogram checkbox per tab, with only the selected tab pre-checked. The
        /// Print buttons collect the choices and start printing; Cancel closes through its
        /// DialogResult.
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // print settings dialog
            if (tabControl1.TabCount == 0)
            {
                // No tabs and not exactly one channel view leaves nothing laid out to print.
                if (channels.Length == 1)
                {
                    var dialog = new Form();
                    var layout = new TableLayoutPanel();
                    layout.RowCount = 5;
                    layout.ColumnCount = 2;
                    layout.AutoSize = true;

                    var r = new RadioButton();
                    r.AutoSize = true;
                    r.AutoCheck = true;
                    r.Text = "Print line plot only";
                    // Tags name the choice that oneChannelPrintOKButton_Click reads back from the
                    // checked radio button.
                    r.Tag = "LinePlotOnly";
                    layout.Controls.Add(r, 0, 0);

                    r = new RadioButton();
                    r.AutoSize = true;
                    r.AutoCheck = true;
                    r.Text = "Print histogram only";
                    r.Tag = "HistPlotOnly";
                    layout.Controls.Add(r, 0, 1);

                    r = new RadioButton();
                    r.AutoSize = true;
                    r.AutoCheck = true;
                    r.Checked = true;
                    r.Text = "Print line plot and histogram on same page";
                    r.Tag = "Combined";
                    layout.Controls.Add(r, 0, 2);

                    r = new RadioButton();
                    r.AutoCheck = true;
                    r.AutoSize = true;
                    r.Text = "Print line plot and histogram on separate pages";
                    r.Tag = "Separated";
                    layout.Controls.Add(r, 0, 3);

                    var b = new Button();
                    b.Text = "Cancel";
                    b.Anchor = AnchorStyles.Left;
                    b.DialogResult = DialogResult.Cancel;
                    b.Tag = "Cancel";
                    layout.Controls.Add(b, 0, 4);

                    b = new Button();
                    b.Anchor = AnchorStyles.Right;
                    b.Text = "Print";
                    // The Print handler reaches the dialog through the layout's Parent, not
                    // through this Tag.
                    b.Tag = dialog;
                    b.Click += oneChannelPrintOKButton_Click;
                    layout.Controls.Add(b, 1, 4);

                    dialog.Controls.Add(layout);
                    layout.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    dialog.ClientSize = layout.Size;
                    dialog.AutoScroll = true;

                    dialog.ShowDialog(this);
                }
                else
                {
                    MessageBox.Show("Nothing to print!");
                }
                return;
            }

            var d = new Form();
            var tablePanel = new TableLayoutPanel();
            // One row for Combine, two per channel and one for the buttons: three tabs give 8
            // rows, with the buttons in row 7.
            tablePanel.RowCount = 2 + 2 * tabControl1.TabCount;
            tablePanel.ColumnCount = 2;
            tablePanel.CellPaint += grid_CellPaint;
            tablePanel.AutoSize = true;

            var c = new CheckBox();
            c.AutoSize = true;
            c.TextAlign = ContentAlignment.MiddleLeft;
            c.Text = "Combine line plot and histogram for each channel";
            c.Checked = true;
            c.Tag = "Combine";
            tablePanel.Controls.Add(c, 0, 0);
            tablePanel.SetColumnSpan(c, 2);

            var button = new Button();
            button.Text = "Cancel";
            button.Anchor = AnchorStyles.Left;
            button.DialogResult = DialogResult.Cancel;  // all dialogs will be canceled when the cancel button is clicked
            button.Tag = "Cancel";
            tablePanel.Controls.Add(button, 0, tablePanel.RowCount - 1);

            button = new Button();
            button.Anchor = AnchorStyles.Right;
            button.Text = "Print";
            button.Tag = "OK";
            button.Click += printOKButton_Click;
            tablePanel.Controls.Add(button, 1, tablePanel.RowCount - 1);

            for (int i = 0; i < tabControl1.TabCount; i++)
            {
                var tabPage = tabControl1.TabPages[i];
                var channel = tabPage.Text;

                c = new CheckBox();
                c.Margin = new Padding(3, 3, 3, 0);
                c.AutoSize = true;
                c.TextAlign = ContentAlignment.MiddleLeft;
                c.Text = channel + " line plot";
                // The tag encodes plot kind and channel index, split on the comma by
                // printOKButton_Click.
                c.Tag = "LinePlot," + i;
                if (tabPage == tabControl1.SelectedTab)
                {
                    c.Checked = true;
                }
                // Channel i uses rows 2i+1 and 2i+2, so channel 0 sits in rows 1 and 2.
                tablePanel.Controls.Add(c, 0, i * 2 + 1);
                tablePanel.SetColumnSpan(c, 2);

                c = new CheckBox();
                c.Margin = new Padding(3, 0, 3, 3);
                c.AutoSize = true;
                c.TextAlign = ContentAlignment.MiddleLeft;
                c.Text = channel + " histogram";
                c.Tag = "Histogram," + i;
                if (tabPage == tabControl1.SelectedTab)
                {
                    c.Checked = true;
                }
                tablePanel.Controls.Add(c, 0, i * 2 + 2);
                tablePanel.SetColumnSpan(c, 2);
            }

            d.Controls.Add(tablePanel);
            tablePanel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            d.ClientSize = tablePanel.Size;
            d.AutoScroll = true;

            d.ShowDialog(this);
        }

        /// <summary>
        /// Draws a rule under each even row: row 0 (Combine) and each channel's histogram row 2i+2,
        /// so the rules separate channel groups; the button row is odd and gets none.
        /// </summary>
        private void grid_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            if (e.Row % 2 == 0)
            {
                Rectangle r = e.CellBounds;
                e.Graphics.DrawLine(SystemPens.ControlDarkDark, new Point(r.Left, r.Bottom), new Point(r.Right, r.Bottom));
            }
        }

        /// <summary>
        /// Collects the header text for one plot. The channel index is found by walking four
        /// parents up from the plot to its TabPage, so it depends on how Channel nests its plots;
        /// without visible tabs it is channel 0. RMS and DC or bin settings are read from that
        /// channel's controls as currently shown.
        /// </summary>
        private InfoStrings getInfoStrings(Plot plot, bool isLinePlot, string date)
        {
            InfoStrings info = new InfoStrings(date);
            info.Device = device.OBDERENNumber + ",";
            info.RefVolts = "Ref. Voltage: " + refVoltageNumeric.Value + ",";

            var channel = 0;
            if (tabControl1.Visible)
            {
                var tabPage = plot.Parent.Parent.Parent.Parent as TabPage;
                channel = (tabPage.Parent as TabControl).TabPages.IndexOf(tabPage);
            }
            info.Channel = device.GetFullConfigStr(channel) + ",";
            info.RMS = "RMS Noise: " + channels[channel].rmsText.Text + ",";

            if (isLinePlot)
            {
                info.Center = "DC: " + channels[channel].dcText.Text;
            }
            else
            {
                info.Center = "CenterBin: " + channels[channel].centerBinNumeric.Value + ", Bin Width: " + channels[channel].binWidthNumeric.Value;
            }
            return info;
        }

        /// <summary>
        /// Handles Print in the single-channel dialog: reads which radio is checked, builds
        /// printInfo as one combined entry or one or two single-plot entries, then prints and
        /// closes the dialog.
        /// </summary>
        private void oneChannelPrintOKButton_Click(object sender, EventArgs e)
        {
            printIndex = 0;
            var date = DateTime.Now.ToString("F");
            // Parent is the layout panel holding the radio buttons. Its Parent is the dialog form
            // closed after printing.
            var dialog = (sender as Button).Parent;
            string option = null;
            foreach (var c in dialog.Controls)
            {
                var radButton = c as RadioButton;
                if (radButton != null)
                {
                    if(radButton.Checked)
                    {
                        option = radButton.Tag as string;
                        break;
                    }
                }
            }
            var plot = channels[0].linePlot;
            var histPlot = channels[0].histPlot;
            if (option == "Combined")
            {
                combine = true;
                printInfo = new PrintInfo[] { new PrintInfo(plot, histPlot, getInfoStrings(plot, true, date), getInfoStrings(histPlot, false, date)) };
            }
            else
            {
                combine = false;
                var plots = new List<PrintInfo>();
                // Separated passes both tests and gives two pages: line plot, then histogram.
                if (option == "LinePlotOnly" || option == "Separated")
                {
                    plots.Add(new PrintInfo(true, plot, getInfoStrings(plot, true, date)));
                }
                if (option == "HistPlotOnly" || option == "Separated")
                {
                    plots.Add(new PrintInfo(false, histPlot, getInfoStrings(histPlot, false, date)));
                }
                printInfo = plots.ToArray();
            }
            systemPrint();
            (dialog.Parent as Form).Close();
        }

        /// <summary>
        /// Handles Print in the multi-channel dialog. Checked boxes are merged per channel index
        /// into tagMap, so a channel with both boxes ticked gets one entry with both plots; with
        /// Combine unticked each entry is split into one page per plot. Nothing ticked leaves
        /// printInfo empty, which pd_PrintPage cancels.
        /// </summary>
        private void printOKButton_Click(object sender, EventArgs e)
        {
            var date = DateTime.Now.ToString("F");
            var tagMap = new Dictionary<int, PrintInfo>();
            combine = false;
            printIndex = 0;
            var dialog = (sender as Button).Parent;
            foreach (Control c in dialog.Controls)
            {
                var tag = c.Tag as string;
                if (tag != null)
                {
                    if (tag == "Combine")
                    {
                        var combineBox = c as CheckBox;
                        combine = combineBox.Checked;
                    }
                    else
                    {
                        var tagPair = tag.Split(',');
                        if (tagPair.Length == 2)
                        {
                            // tagPair should have two elements (option, channelNo) - ignore it if not (e.g. cancel button or ok button)
                            if ((c as CheckBox).Checked)   // make sure the box was checked
                            {
                                if (tagPair[0] == "LinePlot")
                                {
                                    var channel = int.Parse(tagPair[1]);
                                    PrintInfo printInfo = new PrintInfo();
                                    // For a channel not yet in the map TryGetValue yields
                                    // default(PrintInfo) with all fields null; otherwise it
                                    // returns the stored entry, so a histogram set earlier is
                                    // kept.
                                    tagMap.TryGetValue(channel, out printInfo);
                                    printInfo.LinePlot = channels[channel].linePlot;
                                    printInfo.LineInfoStrings = getInfoStrings(printInfo.LinePlot, true, date);
                                    tagMap[channel] = printInfo;
                                }
                                else if (tagPair[0] == "Histogram")
                                {
                                    var channel = int.Parse(tagPair[1]);
                                    PrintInfo printInfo = new PrintInfo();
                                    tagMap.TryGetValue(channel, out printInfo);
                                    printInfo.HistPlot = channels[channel].histPlot;
                                    printInfo.HistInfoStrings = getInfoStrings(printInfo.HistPlot, false, date);
                                    tagMap[channel] = printInfo;
                                }
                            }
                        }
                    }
                }
            }

            if (combine)
            {
                // Entries holding only one plot still print alone on their page, since
                // pd_PrintPage uses the split layout only when both plots are present.
                printInfo = tagMap.Values.ToArray();
            }
            else
            {
                var plots = new List<PrintInfo>();
                foreach (PrintInfo pi in tagMap.Values)
                {
                    if (pi.LinePlot != null)
                    {
                        plots.Add(new PrintInfo(true, pi.LinePlot, pi.LineInfoStrings));
                    }
                    if (pi.HistPlot != null)
                    {
                        plots.Add(new PrintInfo(false, pi.HistPlot, pi.HistInfoStrings));
                    }
                }
                printInfo = plots.ToArray();
            }
            systemPrint();
            (dialog.Parent as Form).Close();
        }

        /// <summary>
        /// Shows the standard print dialog; only OK prints, and Print then raises PrintPage once
        /// per page while HasMorePages is true.
        /// </summary>
        private void systemPrint()
        {
            // create a printer dialog using the given print document
            var printDialog = new PrintDialog();
            var printDocument = new PrintDocument();
            printDialog.Document = printDocument;
            printDocument.PrintPage += pd_PrintPage;
            if (printDialog.ShowDialog() == DialogResult.OK)
                printDocument.Print();
        }

        /// <summary>
        /// Prints printInfo[printIndex] and advances. An entry with both plots in combine mode
        /// splits the margin area: side by side when it is wider than tall, stacked otherwise, each
        /// half with its wrapped header above the plot. Single-plot entries use the whole area
        /// under their header. HasMorePages stays true until every entry is printed.
        /// </summary>
        private void pd_PrintPage(object sender, PrintPageEventArgs e)
        {
            if (printInfo.Length == 0)
            {
                e.Cancel = true;
                return;
            }

            var font = SystemFonts.DialogFont;
            // A 10-point font in the dialog font's family, disposed at the end of the page.
            font = new System.Drawing.Font(font.FontFamily, 10);

            var linePlot = printInfo[printIndex].LinePlot;
            var lineInfo = printInfo[printIndex].LineInfoStrings;
            var histPlot = printInfo[printIndex].HistPlot;
            var histInfo = printInfo[printIndex].HistInfoStrings;

            var printX = e.MarginBounds.X;
            var printY = e.MarginBounds.Y;
            var printWidth = e.MarginBounds.Width;
            var printHeight = e.MarginBounds.Height;
            if (combine && linePlot != null && histPlot != null)
            {
                Rectangle lineBounds, histBounds;
                if (printWidth > printHeight)
                {

                    // Plots side by side
                    var halfWidth = printWidth / 2;
                    // e.g. a margin area 700 units wide gives each plot 350, with the histogram
                    // starting 350 to the right of the line plot.
                    var lineX = e.MarginBounds.X;
                    var histX = lineX + halfWidth;
                    var infoY = printY = e.MarginBounds.Y;
                    var string1 = fitInfoStrings(e.Graphics, font, lineInfo, halfWidth);
                    var size = e.Graphics.MeasureString(string1, font);
                    var plotY = infoY + (int)size.Height;
                    var string2 = fitInfoStrings(e.Graphics, font, histInfo, halfWidth);
                    size = e.Graphics.MeasureString(string2, font);
                    var histPlotY = printY + (int)size.Height;
                    lineBounds = new Rectangle(lineX, plotY, halfWidth, printHeight - plotY);
                    histBounds = new Rectangle(histX, histPlotY, halfWidth, printHeight - histPlotY);
                    e.Graphics.DrawString(string1, font, Brushes.Black, lineX, infoY);
                    printPlot(e.Graphics, linePlot, lineBounds, true);
                    e.Graphics.DrawString(string2, font, Brushes.Black, histX, printY);
                    printPlot(e.Graphics, histPlot, histBounds, false);
                }
                else
                {
                    // Plots over/under each other
                    int lineX, histX;
                    lineX = histX = e.MarginBounds.X;
                    var infoY = e.MarginBounds.Y;
                    // The histogram block starts halfway down: with Y at 100 and height 1000 it
                    // starts at 600, and each plot gets its half minus its header height.
                    var histInfoY = printY = infoY + printHeight / 2;
                    var string1 = fitInfoStrings(e.Graphics, font, lineInfo, printWidth);
                    var height = (int)e.Graphics.MeasureString(string1, font).Height;
                    var plotY = infoY + height;
                    var string2 = fitInfoStrings(e.Graphics, font, histInfo, printWidth);
                    var histHeight = (int)e.Graphics.MeasureString(string2, font).Height;
                    var histPlotY = histInfoY + histHeight;
                    lineBounds = new Rectangle(lineX, plotY, printWidth, printHeight/2 - height);
                    histBounds = new Rectangle(histX, histPlotY, printWidth, printHeight/2 - histHeight);
                    e.Graphics.DrawString(string1, font, Brushes.Black, lineX, infoY);
                    printPlot(e.Graphics, linePlot, lineBounds, true);
                    e.Graphics.DrawString(string2, font, Brushes.Black, histX, histInfoY);
                    printPlot(e.Graphics, histPlot, histBounds, false);
                }
            }
            else if (linePlot != null)
            {
                var string1 = fitInfoStrings(e.Graphics, font, lineInfo, printWidth);
                var height = (int)e.Graphics.MeasureString(string1, font).Height;
                var plotY = printY + height;
                e.Graphics.DrawString(string1, font, Brushes.Black, printX, printY);
                printPlot(e.Graphics, linePlot, new Rectangle(printX, plotY, printWidth, printHeight - height), true);  // print the line plot on the entire page
            }
            else if (histPlot != null)
            {
                var string1 = fitInfoStrings(e.Graphics, font, histInfo, printWidth);
                var height = (int)e.Graphics.MeasureString(string1, font).Height;
                var plotY = printY + height;
                e.Graphics.DrawString(string1, font, Brushes.Black, printX, printY);
                printPlot(e.Graphics, histPlot, new Rectangle(printX, plotY, printWidth, printHeight - height), false);             // print the histogram on the entire page
            }

            font.Dispose();
            printIndex++;
            e.HasMorePages = printIndex != printInfo.Length;
        }

        /// <summary>
        /// Restyles a plot for paper (gray axes, white background, the scheme's print color and,
        /// for histograms, a 70% hatch), draws it into rect, then restores the colors. The colors
        /// restored are those stored in settings, not the in-memory colorSchemeParams.
        /// </summary>
        private static void printPlot(Graphics g, Plot plot, Rectangle rect, bool isLinePlot)
        {
            // fix plot colors (fill = white, data = colorSchemeParams.CurrentPrintColor, everything else = gray)
            var colorParams = ColorSchemeParams.FromString(Properties.Settings.Default.ColorSchemeParams);
            plot.SetAxisColor(System.Drawing.Color.FromArgb(128, 128, 128));
            plot.SetBackgroundColor(Color.White);
            plot.SetPlotColor(colorParams.CurrentPrintColor);
            if(!isLinePlot)
            {
                plot.series.BackHatchStyle = ChartHatchStyle.Percent70;
            }

            plot.Printing.PrintPaint(g, rect);

            // restore plot colors
            if(!isLinePlot)
            {
                plot.series.BackHatchStyle = ChartHatchStyle.None;
            }
            plot.SetAxisColor(colorParams.CurrentAxisColor);
            plot.SetBackgroundColor(colorParams.CurrentBackgroundColor);
            plot.SetPlotColor(colorParams.CurrentPlotColor);
        }

        /// <summary>
        /// Joins the six header fields with spaces, starting a new line when the next field would
        /// pass width. Each field adds its width plus 5; after a break the running width restarts
        /// at that field's width. e.g. width 300 and fields 120, 60, 100 and 90 wide: totals 120,
        /// 185 and 290 fit, then 385 breaks and the line restarts at 90.
        /// </summary>
        private static string fitInfoStrings(Graphics g, Font font, InfoStrings infoStrings, int width)
        {
            var str = new string[6];
            str[0] = infoStrings.Date;
            str[1] = infoStrings.Device;
            str[2] = infoStrings.RefVolts;
            str[3] = infoStrings.Channel;
            str[4] = infoStrings.RMS;
            str[5] = infoStrings.Center;
            var builder = new StringBuilder(str[0]);
            var x = (int)g.MeasureString(str[0], font).Width;
            for (int i = 1; i < str.Length; i++) {
                var len = (int)g.MeasureString(str[i], font).Width;
                x += len + 5;
                if (x > width)
                {
                    builder.Append('\n');
                    x = len;
                }
                else
                {
                    builder.Append(' ');
                }
                builder.Append(str[i]);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Shows or hides the toggle item; the designer gives this hidden item the
        /// Ctrl+Alt+Shift+F6 shortcut.
        /// </summary>
        private void addToggleCycleCountItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toggleCycleCountToolStripMenuItem.Visible = !toggleCycleCountToolStripMenuItem.Visible;
        }

        private void toggleCycleCountToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Persists the averaging count on every change, including the reload in showSequenceButton
        /// when the stored value differs from the shown one.
        /// </summary>
        private void nAvgNumeric_ValueChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.OBDEREN2380NumAverages = (int)nAvgNumeric.Value;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Runs every 300 ms while enabled; when CheckSameDevice returns false it reconnects
        /// without the device-change prompt, so a board with a new number gets default settings.
        /// </summary>
        private void deviceTimer_Tick(object sender, EventArgs e)
        {
            if (device != null && !device.CheckSameDevice())
            {
                disconnect();
                ensureConnected();
            }
        }
    }
}
