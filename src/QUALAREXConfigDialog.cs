using System;
using System.Windows.Forms;

namespace QUALAREX
{
    public partial class QUALAREXConfigDialog : Form
    {
        /// <summary>
        /// One label per configuration code, so a slot's QUALAREXSequenceParams.Config value is
        /// the index here and in each configuration combo.
        /// </summary>
        public static readonly string[] Config = { "Config 0", "Config 1", "Config 2", "Config 3", "Config 4", "Config 5", "Config 6", "Config 7",
            "Config 8", "Config 9", "Config 10", "Config 11", "Config 12", "Config 13", "Config 14", "Config 15" };
        /// <summary>
        /// Entry order is the two-bit format code; the texts are the ones
        /// QUALAREXDevice.GetFullConfigStr logs.
        /// </summary>
        private static readonly string[] formatStrs = { "Uni Pseudo-Diff -In GND", "Bip Pseudo-Diff -In Vref/2", "Straight Binary Full-Diff", "2's Complement Full-Diff" };
        private QUALAREXSequenceParams sequenceParams;
        private readonly Label[] seqLabels;
        private readonly ComboBox[] configCombos;
        private readonly ComboBox[] formatCombos;
        private readonly CheckBox[] gainChecks;

        /// <summary>
        /// This returns null when the dialog is cancelled. sequenceParams is only set by the OK
        /// handler.
        /// </summary>
        public static QUALAREXSequenceParams Pop(Control parent)
        {
            var dialog = new QUALAREXConfigDialog();
            if (dialog.ShowDialog(parent) == DialogResult.OK) return dialog.sequenceParams;
            return null;
        }

        private QUALAREXConfigDialog()
        {
            InitializeComponent();
            // Row i of each array is sequence slot i.
            seqLabels = new[] { seq0Label, seq1Label, seq2Label, seq3Label, seq4Label, seq5Label, seq6Label, seq7Label,
                seq8Label, seq9Label, seq10Label, seq11Label, seq12Label, seq13Label, seq14Label, seq15Label };
            configCombos = new[] { config0Combo, config1Combo, config2Combo, config3Combo, config4Combo, config5Combo, config6Combo, config7Combo,
                config8Combo, config9Combo, config10Combo, config11Combo, config12Combo, config13Combo, config14Combo, config15Combo };
            formatCombos = new[] { format0Combo, format1Combo, format2Combo, format3Combo, format4Combo, format5Combo, format6Combo, format7Combo,
                format8Combo, format9Combo, format10Combo, format11Combo, format12Combo, format13Combo, format14Combo, format15Combo };
            gainChecks = new[] { gain0Check, gain1Check, gain2Check, gain3Check, gain4Check, gain5Check, gain6Check, gain7Check,
                gain8Check, gain9Check, gain10Check, gain11Check, gain12Check, gain13Check, gain14Check, gain15Check };
            for (int i = 0; i < QUALAREXSequenceParams.TotalSequences; i++)
            {
                configCombos[i].Items.AddRange(Config);
                formatCombos[i].Items.AddRange(formatStrs);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // All 16 slots are read, including disabled rows. Those keep the values loaded from
            // settings, so they are saved back unchanged.
            var config = new int[QUALAREXSequenceParams.TotalSequences];
            var format = new int[QUALAREXSequenceParams.TotalSequences];
            var gain = new bool[QUALAREXSequenceParams.TotalSequences];
            for (int i = 0; i < QUALAREXSequenceParams.TotalSequences; i++)
            {
                config[i] = configCombos[i].SelectedIndex;
                format[i] = formatCombos[i].SelectedIndex;
                gain[i] = gainChecks[i].Checked;
            }
            sequenceParams = new QUALAREXSequenceParams((int)numSequencesNumeric.Value, config, format, gain);
            Properties.Settings.Default.QUALAREXSequenceParams = sequenceParams.ToString();
            Properties.Settings.Default.Save();
            // Settings are saved before DialogResult is set, because setting it closes the modal
            // dialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Gives callers the saved sequence without showing the dialog.
        /// </summary>
        public static QUALAREXSequenceParams ReadSettings()
        {
            var config = Properties.Settings.Default.QUALAREXSequenceParams;
            return QUALAREXSequenceParams.FromString(config);
        }

        private void setFromSettings()
        {
            var paramsFromSetting = ReadSettings();
            // The box runs from 1 to 16, and the Value setter throws outside that range.
            numSequencesNumeric.Value = Math.Min(QUALAREXSequenceParams.TotalSequences, Math.Max(1, paramsFromSetting.NumSequences));
            for (int i = 0; i < QUALAREXSequenceParams.TotalSequences; i++)
            {
                configCombos[i].SelectedIndex = paramsFromSetting.Config[i];
                formatCombos[i].SelectedIndex = paramsFromSetting.Format[i];
                gainChecks[i].Checked = paramsFromSetting.Gain[i];
            }
            // ValueChanged does not fire when the count is unchanged, so the rows are set here too.
            enableRows();
        }

        /// <summary>
        /// Only the first NumSequences rows are sent to the device, so the rest are disabled.
        /// </summary>
        private void enableRows()
        {
            for (int i = 0; i < QUALAREXSequenceParams.TotalSequences; i++)
            {
                bool used = i < numSequencesNumeric.Value;
                seqLabels[i].Enabled = used;
                configCombos[i].Enabled = used;
                formatCombos[i].Enabled = used;
                gainChecks[i].Enabled = used;
            }
        }

        private void numSequencesNumeric_ValueChanged(object sender, EventArgs e)
        {
            enableRows();
        }

        private void QUALAREXConfigDialog_Load(object sender, EventArgs e)
        {
            setFromSettings();
        }
    }
}
