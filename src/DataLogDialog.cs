/*
 * Collects data-logging settings in a modal dialog and returns them as a DataLogParams object. Pop
 * shows the form, Load restores the last saved settings, and the Start button validates the input,
 * builds the result, saves it back to the application settings and closes with OK. Two flags
 * coordinate the path box: one marks changes made by code so the change handlers ignore them, the
 * other records that the browse dialog chose the path.
 */
using System;
using System.Windows.Forms;

namespace QUALAREX
{
    public partial class DataLogDialog : Form
    {
        /// <summary>
        /// True only while the path came from the browse dialog; any other text edit clears it in
        /// pathText_TextChanged.
        /// </summary>
        private bool pathChangedByDialog;
        /// <summary>
        /// Set around changes made by code so the TextChanged and ValueChanged handlers skip them,
        /// which also stops samplePeriodNumeric_ValueChanged from re-entering when it rewrites its
        /// own value.
        /// </summary>
        private bool isInternalChange;
        /// <summary>
        /// Stays null unless Start succeeds; Pop returns it only when the result is OK.
        /// </summary>
        private DataLogParams logParams;

        public DataLogDialog()
        {
            InitializeComponent();
        }

        private void pathBrowseButton_Click(object sender, EventArgs e)
        {
            var path = pathText.Text;

            if (string.IsNullOrWhiteSpace(path))
                path = MainForm.GetFileName(true);

            path = NiceFileDialogs.SaveFilePersistent(Properties.Settings.Default, "LogFile", path, true);

            if (!string.IsNullOrWhiteSpace(path))
            {
                // The text is set while the guard is up so TextChanged does not clear the flag set
                // just after.
                isInternalChange = true;
                pathText.Text = path;
                isInternalChange = false;
                pathChangedByDialog = true;
            }
        }

        public static DataLogParams Pop(Control parent)
        {
            using (var dialog = new DataLogDialog())
            {
                // The Cancel button's DialogResult closes the form with Cancel, so only
                // startButton_Click leads to OK.
                if (dialog.ShowDialog(parent) == DialogResult.OK)
                    return dialog.logParams;

                return null;
            }
        }

        private void startButton_Click(object sender, EventArgs e)
        {
            if (timeRadio.Checked)
            {
                int maxTotalPoints = DataLogParams.TimeToPoints((int)secondsNumeric.Value, (int)minutesNumeric.Value, (int)hoursNumeric.Value, (int)samplePeriodNumeric.Value);
                // The limit is the point box maximum, which Load takes from the MaxSamples
                // setting.
                if (maxTotalPoints > numPointsNumeric.Maximum)
                {
                    MessageBox.Show("Desired log time and sample period result in too many log points. Please decrease the log time or increase the sample period");
                    return;
                }
            }

            string filename = pathText.Text;

            if (string.IsNullOrEmpty(filename))
            {
                MessageBox.Show("Please specify a valid log file path");
                return;
            }

            // When the browse dialog picked the file, no extra overwrite prompt is shown.
            if (!pathChangedByDialog && System.IO.File.Exists(filename))
            {
                if (MessageBox.Show(this,
                        filename + " already exits.\r\nDo you want to replace it?", "Confirm Save As",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;
            }

            logParams = new DataLogParams(maxSampleRateCheck.Checked,
                (int)samplePeriodNumeric.Value,
                timeRadio.Checked,
                (int)numPointsNumeric.Value,
                (int)hoursNumeric.Value,
                (int)minutesNumeric.Value,
                (int)secondsNumeric.Value);

            Properties.Settings.Default.LogFile = pathText.Text;
            Properties.Settings.Default.DataLogParams = logParams.ToString();
            Properties.Settings.Default.Save();

            // Assigning DialogResult closes the modal form and makes ShowDialog in Pop return OK.
            DialogResult = DialogResult.OK;
        }

        private void DataLogDialog_Load(object sender, EventArgs e)
        {
            // Set before the values are restored so the clamp on Points uses the configured limit.
            numPointsNumeric.Maximum = Properties.Settings.Default.MaxSamples;

            var lp = DataLogParams.FromString(Properties.Settings.Default.DataLogParams);
            maxSampleRateCheck.Checked = lp.IsMaxRate;
            timeRadio.Checked = lp.IsTime;

            pathText.Text = MainForm.GetFileName(true);

            hoursNumeric.Value = Math.Min(hoursNumeric.Maximum, lp.Hours);
            // Saved values are clamped because assigning a value above Maximum throws; minutes and
            // seconds are capped at 59.
            minutesNumeric.Value = Math.Min(60 - 1, lp.Minutes);
            secondsNumeric.Value = Math.Min(60 - 1, lp.Seconds);
            samplePeriodNumeric.Value = Math.Min(samplePeriodNumeric.Maximum, lp.PeriodMs);
            numPointsNumeric.Value = Math.Min(numPointsNumeric.Maximum, lp.Points);
        }

        private void pathText_TextChanged(object sender, EventArgs e)
        {
            if (isInternalChange)
                return;

            pathChangedByDialog = false;
        }

        private void maxSampleRateCheck_CheckedChanged(object sender, EventArgs e)
        {
            samplePeriodNumeric.Enabled = !maxSampleRateCheck.Checked;
            // The |= only forces points mode on; clearing the check leaves the current choice.
            pointsRadio.Checked |= maxSampleRateCheck.Checked;
            pointsRadio.Enabled = !maxSampleRateCheck.Checked;
            timeRadio.Enabled = !maxSampleRateCheck.Checked;
        }

        private void samplePeriodNumeric_ValueChanged(object sender, EventArgs e)
        {
            if (isInternalChange)
                return;
            isInternalChange = true;
            // Rounds to the nearest multiple of 10 with decimal's default to-even midpoint rule:
            // 123 becomes 120, 125 becomes 120 and 135 becomes 140.
            samplePeriodNumeric.Value = 10 * Math.Round(samplePeriodNumeric.Value / 10);
            isInternalChange = false;
        }
    }
}
