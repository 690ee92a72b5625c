using System;
using System.Windows.Forms;

namespace QUALAREX
{
    public partial class OBDEREN2335ConfigDialog : Form
    {
        /// <summary>
        /// One label per input channel, so a slot's OBDEREN2335SequenceParams.Channels value is
        /// the index here and in each channel combo.
        /// </summary>
        public static readonly string[] Config = { "Channel 0", "Channel 1", "Channel 2", "Channel 3", "Channel 4", "Channel 5", "Channel 6", "Channel 7" };
        private OBDEREN2335SequenceParams sequenceParams;
        private readonly Label[] seqLabels;
        private readonly ComboBox[] channelCombos;
        private readonly ComboBox[] spanCombos;

        /// <summary>
        /// This returns null when the dialog is cancelled. sequenceParams is only set by the OK
        /// handler. Both sub-types have the same channels and spans, so subType does not change
        /// the dialog.
        /// </summary>
        public static OBDEREN2335SequenceParams Pop(Control parent, OBDEREN2335Device.SubType subType)
        {
            var dialog = new OBDEREN2335ConfigDialog();
            if (dialog.ShowDialog(parent) == DialogResult.OK) return dialog.sequenceParams;
            return null;
        }

        private OBDEREN2335ConfigDialog()
        {
            InitializeComponent();
            // Row i of each array is sequence slot i.
            seqLabels = new[] { seq0Label, seq1Label, seq2Label, seq3Label, seq4Label, seq5Label, seq6Label, seq7Label,
                seq8Label, seq9Label, seq10Label, seq11Label, seq12Label, seq13Label, seq14Label, seq15Label };
            channelCombos = new[] { channel0Combo, channel1Combo, channel2Combo, channel3Combo, channel4Combo, channel5Combo, channel6Combo, channel7Combo,
                channel8Combo, channel9Combo, channel10Combo, channel11Combo, channel12Combo, channel13Combo, channel14Combo, channel15Combo };
            spanCombos = new[] { span0Combo, span1Combo, span2Combo, span3Combo, span4Combo, span5Combo, span6Combo, span7Combo,
                span8Combo, span9Combo, span10Combo, span11Combo, span12Combo, span13Combo, span14Combo, span15Combo };
            for (int i = 0; i < OBDEREN2335SequenceParams.TotalSequences; i++)
            {
                channelCombos[i].Items.AddRange(Config);
                // The span ranges are the OBDEREN2348 ones. As in that dialog's first combo, an
                // empty eighth entry stands for span code 0, which has no range text.
                spanCombos[i].Items.AddRange(OBDEREN2348ConfigDialog.Obderen2348ConfigStrs);
                spanCombos[i].Items.Add("");
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // All 16 slots are read, including disabled rows. Those keep the values loaded from
            // settings, so they are saved back unchanged.
            var channels = new int[OBDEREN2335SequenceParams.TotalSequences];
            var softSpans = new int[OBDEREN2335SequenceParams.TotalSequences];
            for (int i = 0; i < OBDEREN2335SequenceParams.TotalSequences; i++)
            {
                channels[i] = channelCombos[i].SelectedIndex;
                softSpans[i] = getSoftSpan(spanCombos[i].SelectedIndex);
            }
            sequenceParams = new OBDEREN2335SequenceParams((int)numSequencesNumeric.Value, channels, softSpans);
            Properties.Settings.Default.OBDEREN2335SequenceParams = sequenceParams.ToString();
            Properties.Settings.Default.Save();
            // Settings are saved before DialogResult is set, because setting it closes the modal
            // dialog.
            DialogResult = DialogResult.OK;
        }

        private int getSoftSpan(int index)
        {
            // Combo position is the reverse of the 3-bit span code, as in the OBDEREN2348 dialog:
            // index 0 gives code 7 and the empty entry (index 7) gives code 0. An empty selection
            // (-1) gives 8, which masks to code 0.
            return (7 - index) & 0x07;
        }

        int getIndex(int softSpan)
        {
            // This is the inverse of getSoftSpan, so code 7 maps to index 0 and code 0 to the
            // empty entry.
            return 7 - softSpan;
        }

        /// <summary>
        /// Gives callers the saved sequence without showing the dialog.
        /// </summary>
        public static OBDEREN2335SequenceParams ReadSettings()
        {
            var config = Properties.Settings.Default.OBDEREN2335SequenceParams;
            return OBDEREN2335SequenceParams.FromString(config);
        }

        private void setFromSettings()
        {
            var paramsFromSetting = ReadSettings();
            // The box runs from 1 to 16, and the Value setter throws outside that range.
            numSequencesNumeric.Value = Math.Min(OBDEREN2335SequenceParams.TotalSequences, Math.Max(1, paramsFromSetting.NumSequences));
            for (int i = 0; i < OBDEREN2335SequenceParams.TotalSequences; i++)
            {
                channelCombos[i].SelectedIndex = paramsFromSetting.Channels[i];
                spanCombos[i].SelectedIndex = getIndex(paramsFromSetting.SoftSpans[i]);
            }
            // ValueChanged does not fire when the count is unchanged, so the rows are set here too.
            enableRows();
        }

        /// <summary>
        /// Only the first NumSequences rows are sent to the device, so the rest are disabled.
        /// </summary>
        private void enableRows()
        {
            for (int i = 0; i < OBDEREN2335SequenceParams.TotalSequences; i++)
            {
                bool used = i < numSequencesNumeric.Value;
                seqLabels[i].Enabled = used;
                channelCombos[i].Enabled = used;
                spanCombos[i].Enabled = used;
            }
        }

        private void numSequencesNumeric_ValueChanged(object sender, EventArgs e)
        {
            enableRows();
        }

        private void OBDEREN2335ConfigDialog_Load(object sender, EventArgs e)
        {
            setFromSettings();
        }
    }
}
