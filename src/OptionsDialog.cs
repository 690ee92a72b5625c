using System;
using System.Linq;
using System.Windows.Forms;


namespace QUALAREX {
  /// <summary>
  /// Dialog box to define the Options settings, including all data
  /// acquisition and display parameters.
  /// </summary>
  public partial class OptionsDialog : Form {
    /// <summary>Returns the Options data that the user defined.</summary>
    private OptionsParams optionsParams;

    /// <summary>Flag to indicate we're making changes to parameters internally vs. passively based on 
    /// a Value_Changed event from the UI so some things aren't recursively executed.</summary>
    private bool IsInternalChange;

    /// <summary>
    /// Brings up dialog box where the user may select data acquisition parameters.
    /// </summary>
    /// <param name="parent">Parent form where this dialog will be shown and centered.</param>
    /// <param name="device">The OBDERENDevice being used for data acquisition for this application.</param>
    /// <returns></returns>
    public static OptionsParams Pop(System.Windows.Forms.Control parent, ILTCDevice device) {
      OptionsDialog d = new OptionsDialog(device);
      // Returns null on Cancel, because optionsParams is only assigned in okButton_Click.
      return (d.ShowDialog(parent) == DialogResult.OK) ? d.optionsParams : null;
    }

    /// <summary>
    /// Persistent settings loader.  This method should only be called once during a MainForm's
    /// instantiation, and then the settings will be provided to all children in a structure.
    /// This method may throw exceptions if there was a problem reading in settings.
    /// </summary>
    /// <returns>Options structure with whatever was read from settings and properly constructed.</returns>
    public static OptionsParams ReadSettings(ILTCDevice device) {
      int defaultNumSamples = device.DefaultNumSamples;
      bool defaultMaxSampRate = device.DefaultIsMaxSampleRate;

      OptionsParams opts = OptionsParams.FromString(Properties.Settings.Default.OptionsParams, defaultNumSamples, defaultMaxSampRate);
      return opts;
    }

    #region Class initialization and startup

    private OptionsDialog(ILTCDevice device) {
      InitializeComponent();

      // Pass settings to the UI
      numSampsDisplayNumeric.Maximum = Properties.Settings.Default.MaxSamples;
      int defaultNumSamples = device.DefaultNumSamples;
      bool defaultMaxSampRate = device.DefaultIsMaxSampleRate;
      OptionsParams opts = OptionsParams.FromString(Properties.Settings.Default.OptionsParams, defaultNumSamples,
                defaultMaxSampRate);
      // The display count is set first so that its ValueChanged handler can cap the RMS maximum
      // before the RMS value is loaded. Each saved value must fall within its control's Minimum
      // and Maximum, or NumericUpDown throws.
      numSampsDisplayNumeric.Value = opts.NumSampsDisplayed;
      numSampsRMSNumeric.Value = opts.NumSampsRms;
      // This assignment also runs the rounding handler, so a saved period that is not a multiple
      // of 10 is adjusted here.
      samplePeriodNumeric.Value = opts.SamplePeriod;
      // Setting Checked raises CheckedChanged, which enables the period box only when max rate is
      // off.
      maxSampleRateRadio.Checked = opts.IsMaxRate;
      // For any other Units value, Volts stays selected as set in the designer.
      switch (opts.Units) {
        case DisplayUnits.Volts:
          voltsRadio.Checked = true;
          break;
        case DisplayUnits.Counts:
          countsRadio.Checked = true;
          break;
        case DisplayUnits.PPM:
          ppmRadio.Checked = true;
          break;
      }
    }

    #endregion

    #region UI Event Handlers

    /// <summary>
    /// Sets the output property to the values in the UI and saves those values to 
    /// persistent storage for the next time the application starts.
    /// </summary>
    private void okButton_Click(object sender, EventArgs e) {
      // PPM is the fallback when neither Volts nor Counts is checked.
      DisplayUnits displayUnits = voltsRadio.Checked ? DisplayUnits.Volts :
                                    countsRadio.Checked ? DisplayUnits.Counts : DisplayUnits.PPM;
      optionsParams = new OptionsParams((int) numSampsRMSNumeric.Value, (int) numSampsDisplayNumeric.Value, displayUnits,
                (int) samplePeriodNumeric.Value, maxSampleRateRadio.Checked);

      // Saved before DialogResult is set, because setting it closes the modal dialog.
      Properties.Settings.Default.OptionsParams = optionsParams.ToString();
      Properties.Settings.Default.Save();
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// Ensure that the RMS number of samples is <= the number of samples displayed.
    /// </summary>
    private void numSampsDisplayNumeric_ValueChanged(object sender, EventArgs e) {
      if (numSampsRMSNumeric.Value > numSampsDisplayNumeric.Value)
        numSampsRMSNumeric.Value = numSampsDisplayNumeric.Value;
      numSampsRMSNumeric.Maximum = numSampsDisplayNumeric.Value;
    }

    private void maxSampleRateRadio_CheckedChanged(object sender, EventArgs e) {
      samplePeriodNumeric.Enabled = !maxSampleRateRadio.Checked;
    }

    #endregion

    /// <summary>Ensure that the Sample Period is always rounded to a multiple of 10.</summary>
    private void samplePeriodNumeric_ValueChanged(object sender, EventArgs e) {
      // Assigning Value below raises ValueChanged again, so the flag stops the recursion.
      if (IsInternalChange) 
        return;
      IsInternalChange = true;
      // Decimal Math.Round rounds halves to even, so 125 becomes 120 and 135 becomes 140.
      samplePeriodNumeric.Value = 10 * Math.Round(samplePeriodNumeric.Value / 10);
      IsInternalChange = false;
    }
  }
}
