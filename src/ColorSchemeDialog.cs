/*
 * Shows a modal color-scheme chooser whose state lives in one ColorSchemeParams object, parsed
 * from the saved settings string when the form loads. The radio buttons pick the scheme, and the
 * four color buttons, enabled only for the custom scheme, set custom colors. Every change runs
 * updateWidgets, which redraws the radios, buttons and swatch labels from that object. OK writes
 * the object back to settings and saves before closing; Pop then returns that same object, or null
 * when the dialog ends any other way.
 */
using System;
using System.Windows.Forms;
using QUALAREX.Properties;

namespace QUALAREX
{
    public partial class ColorSchemeDialog : Form
    {
        /// <summary>
        /// Set while updateWidgets checks radio buttons itself, so colorsRadio_CheckedChanged
        /// ignores those events instead of reassigning the scheme and calling updateWidgets again.
        /// </summary>
        private bool isInternalChange;

        private ColorSchemeParams colorSchemeParams;

        private ColorSchemeDialog()
        {
            InitializeComponent();
        }

        public static ColorSchemeParams Pop(Control parent)
        {
            using (var form = new ColorSchemeDialog())
            {
                // The Cancel button carries DialogResult.Cancel, so leaving by it or by the window
                // frame yields null; the field is read before the using block disposes the form.
                if (form.ShowDialog(parent) == DialogResult.OK)
                    return form.colorSchemeParams;
                else
                    return null;
            }
        }

        /// <summary>
        /// Parses the persisted scheme without opening the dialog.
        /// </summary>
        public static ColorSchemeParams ReadSettings()
        {
            return ColorSchemeParams.FromString(Settings.Default.ColorSchemeParams);
        }

        private void enableCustom(bool enable)
        {
            backgroundButton.Enabled = enable;
            axisButton.Enabled = enable;
            plotButton.Enabled = enable;
            printButton.Enabled = enable;
        }

        private void updateWidgets()
        {
            isInternalChange = true;

            if (colorSchemeParams.Scheme == ColorSchemeParams.ColorScheme.Custom)
            {
                enableCustom(true);

                customColorsRadio.Checked = true;
            }
            else
            {
                enableCustom(false);

                if (colorSchemeParams.Scheme == ColorSchemeParams.ColorScheme.Default)
                {
                    defaultColorsRadio.Checked = true;
                }
                else
                {
                    lightColorsRadio.Checked = true;
                }
            }

            // Swatches are refreshed in every branch from the Current* colors.
            axisLabel.BackColor = colorSchemeParams.CurrentAxisColor;
            backgroundLabel.BackColor = colorSchemeParams.CurrentBackgroundColor;
            plotLabel.BackColor = colorSchemeParams.CurrentPlotColor;
            printLabel.BackColor = colorSchemeParams.CurrentPrintColor;

            isInternalChange = false;
        }

        private void axisButton_Click(object sender, EventArgs e)
        {
            var dlg = new ColorDialog();

            // Cancelling the color picker leaves the custom color unchanged.
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                colorSchemeParams.CustomAxisColor = dlg.Color;

                updateWidgets();
            }
        }

        private void backgroundButton_Click(object sender, EventArgs e)
        {
            var dlg = new ColorDialog();
                
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                colorSchemeParams.CustomBackgroundColor = dlg.Color;

                updateWidgets();
            }
        }

        private void ColorSchemeDialog_Load(object sender, EventArgs e)
        {
            colorSchemeParams = ColorSchemeParams.FromString(Settings.Default.ColorSchemeParams);

            updateWidgets();
        }

        private void colorsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (isInternalChange)
                return;

            // Switching radios fires CheckedChanged on both the old and the new button; only the
            // newly checked one goes on to set the scheme.
            if (!(sender as RadioButton).Checked)
                return;

            colorSchemeParams.Scheme = defaultColorsRadio.Checked ?
                ColorSchemeParams.ColorScheme.Default : lightColorsRadio.Checked ?
                ColorSchemeParams.ColorScheme.Light : ColorSchemeParams.ColorScheme.Custom;

            updateWidgets();
        }

        private void plotButton_Click(object sender, EventArgs e)
        {
            var dlg = new ColorDialog();

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                colorSchemeParams.CustomPlotColor = dlg.Color;

                updateWidgets();
            }
        }

        private void printButton_Click(object sender, EventArgs e)
        {
            var dlg = new ColorDialog();

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                colorSchemeParams.CustomPrintColor = dlg.Color;

                updateWidgets();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // Settings are saved here rather than in Pop, so they persist as soon as OK is
            // clicked; setting DialogResult then closes the modal form.
            Settings.Default.ColorSchemeParams = colorSchemeParams.ToString();

            Settings.Default.Save();

            DialogResult = DialogResult.OK;
        }
    }
}
