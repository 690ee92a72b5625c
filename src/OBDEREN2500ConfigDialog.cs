/*
 * Lets the user edit the saved OBDEREN2500Params for one of three subtypes, and maps stored codes
 * back to display text. The constructor loads the parameters from application settings and fills
 * the combos with the lists for the subtype. For OBDEREN2508 and OBDEREN2512 it hides the filter
 * and gain controls and leaves the filter list empty. OK writes new parameters back to settings
 * before closing, so ReadSettings and later dialogs see them. Cancel leaves settings alone, and
 * Pop returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QUALAREX
{
    public partial class OBDEREN2500ConfigDialog : Form
    {
        /// <summary>
        /// Filter code 7 is the seventh FilterTypes entry, "Averaging". Only that choice swaps the
        /// downsampling combo for the numeric variable DF box.
        /// </summary>
        public const int VARIABLE_OSR_CODE = 7;

        static readonly string[] OsrValues2500 = new string[]
            {"4", "8", "16", "32", "64", "128", "256", "512", "1K (1024)", "2K (2048)", "4K (4096)", "8K (8192)", "16K (16384)"};
        static readonly string[] OsrValues2508 = new string[] {"256", "1K (1024)", "4K (4096)", "16K (16384)"};
        static readonly string[] OsrValues2512 = new string[] {"4", "8", "16", "32"};
        static readonly string[] FilterTypes = new string[] { "Sinc", "Sinc²", "Sinc³", "Sinc⁴", "SSinc", "SSinc + FFIR", "Averaging" };

        /// <summary>
        /// These are indexes into FilterTypes, not filter codes: 5 is "SSinc + FFIR" and 6 is
        /// "Averaging", the fixed filters reported for those subtypes.
        /// </summary>
        public const int FILTER_2508 = 5;
        public const int FILTER_2512 = 6;

        OBDEREN2500Device.SubType subType;
        OBDEREN2500Params parameters;

        public OBDEREN2500ConfigDialog(OBDEREN2500Device.SubType subType)
        {
            InitializeComponent();
            this.subType = subType;
            parameters = OBDEREN2500Params.FromString(Properties.Settings.Default.OBDEREN2500Params);

            dgcCheck.Checked = parameters.enableDgc;
            dgeCheck.Checked = parameters.enableDge;
            // The numeric box accepts 1 to 65535, so a stored 0 is raised to 1.
            variableOsrNumeric.Value = Math.Max(1, (int)parameters.variableOsr);
            // The filter combo is still empty here, so SelectedIndex is -1, the code is 0 and the
            // OSR combo is shown.
            showCorrectDfControl();

            osrCombo.Items.Clear();
            filterCombo.Items.Clear();
            if (subType == OBDEREN2500Device.SubType.OBDEREN2500)
            {
                osrCombo.Items.AddRange(OsrValues2500);
                filterCombo.Items.AddRange(FilterTypes);

                osrCombo.SelectedIndex = Math.Max(0, (int)parameters.osrIndex);
                // Filter codes are 1-based, so code 1 (Sinc) is index 0.
                filterCombo.SelectedIndex = parameters.filterCode - 1;
                showCorrectDfControl();
                // The handler is attached after the initial selection, so that selection does not
                // raise it. The explicit call above covers that case.
                filterCombo.SelectedIndexChanged += new EventHandler(filterCombo_SelectedIndexChanged);
            }
            else if (subType == OBDEREN2500Device.SubType.OBDEREN2508)
            {
                osrCombo.Items.AddRange(OsrValues2508);
                // A larger index saved from a 2500 is clamped to the last entry of the 4-entry
                // list.
                osrCombo.SelectedIndex = Math.Min((int)parameters.osrIndex, osrCombo.Items.Count - 1);
                Hide2500OnlyControls();
            }
            else
            {
                osrCombo.Items.AddRange(OsrValues2512);
                osrCombo.SelectedIndex = Math.Min((int)parameters.osrIndex, osrCombo.Items.Count - 1);
                Hide2500OnlyControls();
            }
        }

        /// <summary>
        /// Hide any controls that don't apply to 2508, 2512
        /// </summary>
        private void Hide2500OnlyControls()
        {
            filterLabel.Visible = false;
            filterCombo.Visible = false;
            variableOsrLabel.Visible = false;
            variableOsrNumeric.Visible = false;
            dgcCheck.Visible = false;
            dgeCheck.Visible = false;
        }

        public static OBDEREN2500Params Pop(Control parent, OBDEREN2500Device.SubType subType)
        {
            // The using disposes the form after ShowDialog returns, and the parameters it built
            // are returned after that.
            using (OBDEREN2500ConfigDialog dlg = new OBDEREN2500ConfigDialog(subType))
            {
                if (dlg.ShowDialog(parent) == DialogResult.OK)
                    return dlg.parameters;
                return null;
            }
        }

        private void filterCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            showCorrectDfControl();
        }

        private void showCorrectDfControl()
        {
            int filterCode = filterCombo.SelectedIndex + 1;
            bool showVariableDf = (filterCode == VARIABLE_OSR_CODE);
            variableOsrNumeric.Visible = showVariableDf;
            variableOsrLabel.Visible = showVariableDf;
            osrCombo.Visible = !showVariableDf;
            osrLabel.Visible = !showVariableDf;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            byte osrIndex = (byte)osrCombo.SelectedIndex;
            // For 2508 and 2512 the filter combo has no items, so SelectedIndex is -1 and the
            // stored filter code is 0.
            parameters = new OBDEREN2500Params(dgcCheck.Checked, dgeCheck.Checked, osrIndex, (byte)(1+ filterCombo.SelectedIndex),
                (ushort)variableOsrNumeric.Value);

            Properties.Settings.Default.OBDEREN2500Params = parameters.ToString();
            Properties.Settings.Default.Save();
            // Setting DialogResult closes the modal dialog and makes Pop return these parameters.
            this.DialogResult = DialogResult.OK;
        }

        public static OBDEREN2500Params ReadSettings()
        {
            return OBDEREN2500Params.FromString(Properties.Settings.Default.OBDEREN2500Params);
        }

        public static String GetFilterType(int filterCode, OBDEREN2500Device.SubType subType)
        {
            if (subType == OBDEREN2500Device.SubType.OBDEREN2500)
            {
                return FilterTypes[filterCode - 1];
            }
            if (subType == OBDEREN2500Device.SubType.OBDEREN2508)
            {
                return OBDEREN2500ConfigDialog.FilterTypes[FILTER_2508];
            }
            else
            {
                return OBDEREN2500ConfigDialog.FilterTypes[FILTER_2512];
            }
        }

        public static String GetOsrString(int osrCode, OBDEREN2500Device.SubType subType)
        {
            if (subType == OBDEREN2500Device.SubType.OBDEREN2500)
            {
                // Example: code 2 yields "4", and code 10 yields "1K (1024)".
                return OBDEREN2500ConfigDialog.OsrValues2500[osrCode - 2]; //-2 to skip 1 and 2
            }
            if (subType == OBDEREN2500Device.SubType.OBDEREN2508)
            {
                // The 2508 and 2512 lists are indexed directly by the code.
                return OBDEREN2500ConfigDialog.OsrValues2508[osrCode];
            }
            else
            {
                return OBDEREN2500ConfigDialog.OsrValues2512[osrCode];
            }
        }
    }
}
