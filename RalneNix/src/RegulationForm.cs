/*
 * Lets the user choose a target (all lamps, one group or one lamp ID) and a power percentage, then
 * sends one regulation command over the named serial port through the USB class. The three radio
 * handlers decide which ID box is editable and which timeout the next USB instance gets, while the
 * track bar and numeric box mirror each other. The click handler opens the port, starts a worker
 * thread for the checked target and pumps UI messages until that worker clears isSendingCode. It
 * then reports the result, closes the port and re-enables the controls; the two bool fields carry
 * the outcome from the worker back to the UI thread.
 */
using Astrobox;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace RalneNix
{
    public partial class RegulationForm : Form
    {
        private Languages languageClass;
        private USB usb;
        /// <summary>
        /// Per-target timeouts passed to the USB constructor; each radio handler copies one of them
        /// into timeout when its button becomes checked.
        /// </summary>
        private static int broadcastTimeout = 5000;
        private static int groupTimeout = 7000;
        private static int idTimeout = 9000;
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";

        /// <summary>
        /// The click handler sets isSendingCode to true before starting the worker, and the worker
        /// clears it when finished, which ends the wait loop.
        /// </summary>
        private bool isSendingCode = false;
        /// <summary>
        /// Reset to false before every send, so a worker that throws leaves the result reported as
        /// unsuccessful.
        /// </summary>
        private bool sendingCodeSuccessful = false;

        private string serialPortName = "";
        private string deviceName = "";

        /// <summary>
        /// Starts at the broadcast value because the broadcast radio button is the one checked at
        /// startup.
        /// </summary>
        private int timeout = broadcastTimeout;

        public RegulationForm(string serialPortName, string deviceName, string language, string applicationName)
        {
            // Must run before applyLanguage, which overwrites the Text of controls created here.
            InitializeComponent();

            this.languageClass = new Languages(true);
            this.language = language;
            this.applicationName = applicationName;
            this.serialPortName = serialPortName;
            this.deviceName = deviceName;
            this.applyLanguage();
        }

        /// <summary>
        /// Replaces every caption set in the designer with the string Languages returns for the
        /// chosen language, including the window title and the progress label.
        /// </summary>
        private void applyLanguage()
        {
            this.Text = this.languageClass.getRegulationToolStripMenuItemText(this.language);
            this.regulationModeLabel.Text = this.languageClass.getRegulationModeLabelText(this.language);
            this.dimmingLabel.Text = this.languageClass.getDimmingText(this.language);
            this.powerInputLabel.Text = this.languageClass.getPowerinputText(this.language);
            this.sendingStatementLabel.Text = this.languageClass.getDimmingInProgressText(this.language);
            this.sendCodeButtonCustom.Text = this.languageClass.getPerformDimmingText(this.language);

            this.broadcastRadioButton.Text = this.languageClass.getBroadcastCheckBoxText(this.language);
            this.groupRadioButton.Text = this.languageClass.getGroupIDRadioButtonText(this.language);
            this.lampIDRadioButton.Text = this.languageClass.getLampIDRadioButtonText(this.language);
            this.closeButtonCustom.Text = this.languageClass.getCloseButtonText(this.language);
        }

        /// <summary>
        /// Only the checked branch changes state; the unchecked branch just greys the caption, and
        /// the handler of the newly checked button sets the ID boxes and timeout.
        /// </summary>
        private void broadcastRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (broadcastRadioButton.Checked)
            {
                broadcastRadioButton.ForeColor = SystemColors.ControlText;

                groupIdNumericUpDown.Enabled = false;
                lampIdNumericUpDown.Enabled = false;

                timeout = broadcastTimeout;
            }
            else
            {
                broadcastRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        private void groupIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (groupRadioButton.Checked)
            {
                groupRadioButton.ForeColor = SystemColors.ControlText;

                groupIdNumericUpDown.Enabled = true;
                lampIdNumericUpDown.Enabled = false;

                timeout = groupTimeout;
            }
            else
            {
                groupRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        private void lampIDRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (lampIDRadioButton.Checked)
            {
                lampIDRadioButton.ForeColor = SystemColors.ControlText;

                groupIdNumericUpDown.Enabled = false;
                lampIdNumericUpDown.Enabled = true;

                timeout = idTimeout;
            }
            else
            {
                lampIDRadioButton.ForeColor = SystemColors.ControlDarkDark;
            }
        }

        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // This raises the box's ValueChanged, which writes the same value back to the track
            // bar, so the two stay equal.
            percentageNumericUpDown.Value = codeTrackBar.Value;
        }

        private void codeTrackBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the slider with the left button sends the command at once with the value
            // just chosen.
            if (e.Button == MouseButtons.Left)
            {
                sendCodeButtonCustom.PerformClick();
            }
        }

        private void percentageNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The box's range matches the track bar's 0 to 100, so the int cast keeps the value
            // unchanged.
            codeTrackBar.Value = (int)percentageNumericUpDown.Value;
            sendCodeButtonCustom.Focus();
        }

        private void sendCodeButtonCustom_Click(object sender, EventArgs e)
        {
            // A new USB is built on every click, so the timeout in effect is the one for the radio
            // button checked at that moment.
            usb = new USB(serialPortName, timeout);

            // check if serial port is valid
            if (usb.Open())
            {
                // show progress bar
                progressPanel.Visible = true;

                // disable controls
                disableControls();

                isSendingCode = true;
                sendingCodeSuccessful = false;

                if (broadcastRadioButton.Checked)
                {
                    new Thread(sendBroadcast).Start();
                }
                else if (groupRadioButton.Checked)
                {
                    new Thread(sendForGroup).Start();
                }
                else if (lampIDRadioButton.Checked)
                {
                    new Thread(sendForId).Start();
                }

                // wait until the process is finished
                while (isSendingCode)
                {
                    // Keeps the form repainting and the marquee bar moving; the disabled controls
                    // stop a second send from starting during the wait.
                    Application.DoEvents();
                }

                if (sendingCodeSuccessful)
                {
                    // inform user about result
                    MessageBox.Show(languageClass.getSuccessfulDimmingText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // inform user about result
                    MessageBox.Show(languageClass.getUnsuccessfulDimmingText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Closed only after the user has dismissed the result box.
                usb.Close();

                //enable controls
                enableControls();

                // progress bar hide
                progressPanel.Visible = false;
            }
            else
            {
                // show message box
                MessageBox.Show(languageClass.getFailedToOpenCOMportMessageText(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void sendBroadcast()
        {
            try
            {
                // Any exception is swallowed, and isSendingCode is cleared after the try block, so
                // the UI wait ends whether the send succeeds, fails or throws.
                sendingCodeSuccessful = usb.SendBroadcast((byte)percentageNumericUpDown.Value);
            }
            catch (Exception)
            {
            }

            isSendingCode = false;
        }

        private void sendForGroup()
        {
            try
            {
                // The group box allows up to 199 and the percentage up to 100, so both values fit
                // in a byte, e.g. group 150 at 40% sends 150 and 40.
                sendingCodeSuccessful = usb.SendGroup((byte)groupIdNumericUpDown.Value, (byte)percentageNumericUpDown.Value);
            }
            catch (Exception)
            {
            }

            isSendingCode = false;
        }

        private void sendForId()
        {
            try
            {
                // The lamp box allows up to 65535, which is the largest value a ushort holds.
                sendingCodeSuccessful = usb.SendID((ushort)lampIdNumericUpDown.Value, (byte)percentageNumericUpDown.Value);
            }
            catch (Exception)
            {
            }

            isSendingCode = false;
        }

        private void disableControls()
        {
            // Disabling the panels disables every control inside them, including the close button
            // and all three radio buttons.
            radioButtonsPanel.Enabled = false;
            closePanel.Enabled = false;

            percentageNumericUpDown.Enabled = false;
            codeTrackBar.Enabled = false;
            sendCodeButtonCustom.Enabled = false;
        }

        private void enableControls()
        {
            radioButtonsPanel.Enabled = true;
            closePanel.Enabled = true;

            percentageNumericUpDown.Enabled = true;
            codeTrackBar.Enabled = true;
            sendCodeButtonCustom.Enabled = true;
        }
    }
}
