/*
 * Shows a modal dialog where the user picks one of seven span formats for each of eight channels,
 * stores the choice in application settings and hands it back to the caller. Pop builds the dialog
 * for a device subtype. The constructor chooses the format list and the Defaults caption, and
 * hides channel groups for narrower variants. On Load the combos are refilled if needed and then
 * set from the stored settings. OK turns each combo position into three soft-span bits through
 * getSoftSpan, saves the result and closes the dialog; getIndex does the reverse when the combos
 * are filled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUALAREX
{
    public partial class OBDEREN2348ConfigDialog : Form
    {
        /// <summary>
        /// The order of entries matters: a list position maps to the three soft-span bits through
        /// getSoftSpan and getIndex, so reordering the list changes what is saved.
        /// </summary>
        public static readonly string[] Obderen2348ConfigStrs = { "+/- 2.5 V_REF", "+/- 2.5 V_REF / 1.024", "0V to 2.5 V_REF", "0V to 2.5 V_REF / 1.024", "+/- 1.25 V_REF", "+/- 1.25 V_REF / 1.024" ,"0V to 1.25 V_REF"};
        /// <summary>
        /// Set only in okButton_Click, so Pop returns it only after OK.
        /// </summary>
        private OBDEREN2348SequenceParams sequenceParams;
        /// <summary>
        /// Same seven positions as the OBDEREN2348 list, with different span labels.
        /// </summary>
        public static readonly string[] Obderen2345ConfigStrs = { "+/- V_REF", "+/- V_REF / 1.024", "0V to V_REF", "0V to V_REF / 1.024", "+/- 0.5 V_REF", "+/- 0.5 V_REF / 1.024", "0V to 0.5 V_REF" };
        private readonly string[] configStrs;
        private readonly string buttonString;
        public const string Obderen2345DcNum = "DC2326 Defaults";
        public const string Obderen2348DcNum = "DC2094 Defaults";
        public const string Obderen2358DcNum = "DC2365 Defaults";
        public const string Obderen2344DcNum = "DC2520 Defaults";
        public const string Obderen2341DcNum = "DC2581 Defaults";
        public const string Obderen2353DcNum = "DC2365 Defaults";
        public const string Obderen2357DcNum = "DC2365 Defaults";
        /// <summary>
        /// Returns the new parameters on OK, and null when the dialog is cancelled or closed any
        /// other way.
        /// </summary>
        public static OBDEREN2348SequenceParams Pop(Control parent, OBDEREN2348Device.SubType subType)
        {
            var dialog = new OBDEREN2348ConfigDialog(subType);
            if (dialog.ShowDialog(parent) == DialogResult.OK) return dialog.sequenceParams;
            return null;
        }

        private OBDEREN2348ConfigDialog(OBDEREN2348Device.SubType subType)
        {
            InitializeComponent();
            // Any subtype not named below falls through to the OBDEREN2348 strings with all eight
            // channels shown.
            if (subType == OBDEREN2348Device.SubType.OBDEREN2345)
            {
                configStrs = Obderen2345ConfigStrs;
                buttonString = Obderen2345DcNum;
            }
            else if (subType == OBDEREN2348Device.SubType.OBDEREN2358)
            {
                configStrs = Obderen2348ConfigStrs;
                buttonString = Obderen2358DcNum;
            }
            else if (subType == OBDEREN2348Device.SubType.OBDEREN2344)
            {
                configStrs = Obderen2345ConfigStrs;
                buttonString = Obderen2344DcNum;
                // Hidden channels still have their combos set from settings and read on OK, so
                // their stored spans are saved again.
                channel4Group.Visible = false;
                channel5Group.Visible = false;
                channel6Group.Visible = false;
                channel7Group.Visible = false;
                // This is the gap between the Cancel button and the Defaults button's right edge
                // plus a 6 px margin. With the designer's sizes it is 262 - (12 + 104 + 6) = 140,
                // and the anchored OK and Cancel buttons slide left as the form narrows. The
                // form's MinimumSize bounds the result.
                int deltaWidth = cancelButton.Location.X - (defaultsButton.Location.X + defaultsButton.Width + 6);
                Size = new Size(Width - deltaWidth, Height);
            }
            else if (subType == OBDEREN2348Device.SubType.OBDEREN2357)
            {
                configStrs = Obderen2348ConfigStrs;
                buttonString = Obderen2357DcNum;
                channel4Group.Visible = false;
                channel5Group.Visible = false;
                channel6Group.Visible = false;
                channel7Group.Visible = false;
                int deltaWidth = cancelButton.Location.X - (defaultsButton.Location.X + defaultsButton.Width + 6);
                Size = new Size(Width - deltaWidth, Height);
            }
            else if (subType == OBDEREN2348Device.SubType.OBDEREN2341)
            {
                configStrs = Obderen2345ConfigStrs;
                buttonString = Obderen2341DcNum;
                // Only channels 0 and 1 remain visible for this variant.
                channel2Group.Visible = false;
                channel3Group.Visible = false;
                channel4Group.Visible = false;
                channel5Group.Visible = false;
                channel6Group.Visible = false;
                channel7Group.Visible = false;
                int deltaWidth = cancelButton.Location.X - (defaultsButton.Location.X + defaultsButton.Width + 6);
                Size = new Size(Width - deltaWidth, Height);
            }
            else if (subType == OBDEREN2348Device.SubType.OBDEREN2353)
            {
                configStrs = Obderen2348ConfigStrs;
                buttonString = Obderen2353DcNum;
                channel2Group.Visible = false;
                channel3Group.Visible = false;
                channel4Group.Visible = false;
                channel5Group.Visible = false;
                channel6Group.Visible = false;
                channel7Group.Visible = false;
                int deltaWidth = cancelButton.Location.X - (defaultsButton.Location.X + defaultsButton.Width + 6);
                Size = new Size(Width - deltaWidth, Height);
            }
            else
            { 
                configStrs = Obderen2348ConfigStrs;
                buttonString = Obderen2348DcNum;
            }
        }

        /// <summary>
        /// The defaults go through ToString and FromString, the same path the stored settings take.
        /// </summary>
        private void defaultsButton_Click(object sender, EventArgs e)
        {
            // The defaults are only shown in the combos; OK saves them, and Cancel keeps the
            // stored settings.
            setFromSettings(new OBDEREN2348SequenceParams(new byte[] { 0xFF, 0xFF, 0xFF }).ToString());
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // All eight channels are read, visible or not. A SelectedIndex of -1 becomes 8 in
            // getSoftSpan, whose low three bits are all clear.
            var softSpans = new OBDEREN2348SequenceParams.SoftSpan[8];
            softSpans[0] = getSoftSpan(formatCh0Combo.SelectedIndex);
            softSpans[1] = getSoftSpan(formatCh1Combo.SelectedIndex);
            softSpans[2] = getSoftSpan(formatCh2Combo.SelectedIndex);
            softSpans[3] = getSoftSpan(formatCh3Combo.SelectedIndex);
            softSpans[4] = getSoftSpan(formatCh4Combo.SelectedIndex);
            softSpans[5] = getSoftSpan(formatCh5Combo.SelectedIndex);
            softSpans[6] = getSoftSpan(formatCh6Combo.SelectedIndex);
            softSpans[7] = getSoftSpan(formatCh7Combo.SelectedIndex);
            sequenceParams = new OBDEREN2348SequenceParams(softSpans);
            // The saved string is what Load shows next time and what ReadSettings returns.
            Properties.Settings.Default.OBDEREN2348SequenceParams = sequenceParams.ToString();
            Properties.Settings.Default.Save();
            // Setting DialogResult closes the modal dialog, so ShowDialog in Pop returns OK.
            DialogResult = DialogResult.OK;
        }
        private OBDEREN2348SequenceParams.SoftSpan getSoftSpan(int index)
        {
            // Reverses the list order: position 0 gives bits 111 and position 6 gives 001. For
            // example, position 2 becomes 5, so SS2 = true, SS1 = false and SS0 = true.
            index = 7 - index;
            var softSpan = new OBDEREN2348SequenceParams.SoftSpan
            {
                SS2 = (index & 0x04) != 0,
                SS1 = (index & 0x02) != 0,
                SS0 = (index & 0x01) != 0,
            };
            return softSpan;
        }

        /// <summary>
        /// Gives callers the stored parameters without showing the dialog.
        /// </summary>
        public static OBDEREN2348SequenceParams ReadSettings()
        {
            var config = Properties.Settings.Default.OBDEREN2348SequenceParams;
            return OBDEREN2348SequenceParams.FromString(config);
        }

        private void setFromSettings(string config = null)
        { 
            
            // With no argument the saved setting is used; the Defaults button passes its own
            // string instead.
            config = config ?? Properties.Settings.Default.OBDEREN2348SequenceParams;
            var paramsFromSetting = OBDEREN2348SequenceParams.FromString(config);
            formatCh0Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[0]);
            formatCh1Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[1]);
            formatCh2Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[2]);
            formatCh3Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[3]);
            formatCh4Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[4]);
            formatCh5Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[5]);
            formatCh6Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[6]);
            formatCh7Combo.SelectedIndex = getIndex(paramsFromSetting.SoftSpans[7]);

        }

        /// <summary>
        /// Inverse of getSoftSpan: bits 101 sum to 5, and 7 - 5 gives position 2. All-clear bits
        /// give 7, which lies past the seven items, and a ComboBox rejects that index with an
        /// ArgumentOutOfRangeException.
        /// </summary>
        int getIndex(OBDEREN2348SequenceParams.SoftSpan softSpan)
        {
            var index = (softSpan.SS2 ? 0x04 : 0x00) + (softSpan.SS1 ? 0x02 : 0x00) + (softSpan.SS0 ? 0x01 : 0x00);
            return 7 - index;
        }


        /// <summary>
        /// Each combo gets the same list, so a given position means the same bit pattern on every
        /// channel.
        /// </summary>
        void replaceItems(ComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (string cStrs in configStrs)
            {
                comboBox.Items.Add(cStrs);
            }
        }
            private void OBDEREN2348ConfigDialog_Load(object sender, EventArgs e)
        {
            // The designer fills every combo with the OBDEREN2348 strings, so items are only
            // rebuilt when the variant uses the other list. Only the first entry of channel 0 is
            // compared.
            if (formatCh0Combo.Items[0] as string != configStrs[0])
            {
                replaceItems(formatCh0Combo);
                replaceItems(formatCh1Combo);
                replaceItems(formatCh2Combo);
                replaceItems(formatCh3Combo);
                replaceItems(formatCh4Combo);
                replaceItems(formatCh5Combo);
                replaceItems(formatCh6Combo);
                replaceItems(formatCh7Combo);
            }
            // Must run after the items are replaced, because the selected positions refer to
            // whichever list is loaded.
            setFromSettings();
            // The caption is applied here and replaces the designer's text.
            defaultsButton.Text = buttonString;
        }

    }
}
