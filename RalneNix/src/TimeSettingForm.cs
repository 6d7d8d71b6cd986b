/*
 * A dialog that shows the local clock in a date and time picker and reads or writes the device's
 * date, time and daylight-saving setting over a serial port. A 500 ms timer copies the current
 * time into the picker only while isValueChanged is false. Typing in the picker, a key down,
 * opening its calendar and a successful read from the device all set the flag, which freezes the
 * shown value. The refresh button clears it, and live updates resume. The checkbox and the
 * IsUsedDST property share the isUsedDST field.
 */
using System;
using System.Windows.Forms;

using Astrobox;

namespace RalneNix
{
    public partial class TimeSettingForm : Form
    {
        private Languages languageClass;
        private USB usb;
        private string applicationName = "EcoStreet 2";
        private string language = "Slovak";
        private string serialPortName = "";
        private string deviceName = "";

        private bool isValueChanged = false;
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and may touch controls
        /// directly. The Designer's Dispose releases it.
        /// </summary>
        private Timer refreshTimeTimer = new Timer();

        #region Controls

        private CustomControls.GradientPanelCustom mainPanel;
        private CustomControls.GradientPanelCustom gradientPanelCustom1;
        private System.Windows.Forms.DateTimePicker dateTimePicker;
        private CustomControls.GradientPanelCustom closePanel;
        private CustomControls.ButtonCustom closeButtonCustom;
        private CustomControls.ButtonCustom setDateTimeButtonCustom;
        private CustomControls.ButtonCustom getDateTimeButtonCustom;
        private CustomControls.ButtonCustom refreshToSystemTimeButtonCustom;

        #endregion

        private System.Windows.Forms.CheckBox useDSTCheckBox;

        public TimeSettingForm(string serialPortName, string deviceName, string language, string applicationName, bool isUsedDST)
        {
            InitializeComponent();

            languageClass = new Languages(true);

            this.serialPortName = serialPortName;
            this.deviceName = deviceName;
            this.language = language;
            this.applicationName = applicationName;

            // The field is set first. Setting Checked raises CheckedChanged only when the value
            // differs, and that handler writes the same value back, so both paths end with the
            // field and the checkbox in agreement.
            this.isUsedDST = isUsedDST;
            useDSTCheckBox.Checked = isUsedDST;

            this.Text = languageClass.getSettingOfDateAndTimeText(this.language);
            refreshToSystemTimeButtonCustom.Text = languageClass.getRefreshToSystemTimeButtonCustomText(this.language);
            getDateTimeButtonCustom.Text = languageClass.getGetDateTimeButtonCustomText(this.language, this.deviceName);
            setDateTimeButtonCustom.Text = languageClass.getSetDateTimeButtonCustomText(this.language, this.deviceName);
            closeButtonCustom.Text = languageClass.getCloseButtonText(this.language);

            // The timer starts as soon as the form is built, so the picker begins following the
            // clock before the form is shown.
            refreshTimeTimer.Tick += new EventHandler(refreshTimeTimer_Tick);
            refreshTimeTimer.Interval = 500;
            refreshTimeTimer.Start();

            getDateTimeButtonCustom.Focus();
            isValueChanged = false;
        }


        void refreshTimeTimer_Tick(object sender, EventArgs e)
        {
            if (!isValueChanged)
            {
                dateTimePicker.Value = DateTime.Now;
                // Refresh forces an immediate repaint so the seconds field visibly ticks.
                this.Refresh();
            }
        }

        #region Date and time settings

        private void dateTimePicker1_KeyPress(object sender, KeyPressEventArgs e)
        {
            isValueChanged = true;
        }

        /// <summary>
        /// The arrow keys that step a field raise no key press, so a key down counts as an edit
        /// too.
        /// </summary>
        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            isValueChanged = true;
        }

        private void getDateTimeButtonCustom_Click(object sender, EventArgs e)
        {
            // Each device action creates a new USB object on the stored port and closes it when
            // done, so no connection is held between clicks.
            usb = new USB(serialPortName, 1000);
            if (usb.Open())
            {
                try
                {
                    // Assigning Checked raises CheckedChanged, which copies the device's DST
                    // setting into isUsedDST. If GetConfig throws, the date is not read at all.
                    useDSTCheckBox.Checked = usb.GetConfig().DST;

                    dateTimePicker.Value = usb.GetDateTime();

                    // Setting the flag stops the timer from overwriting the value just read from
                    // the device.
                    isValueChanged = true;
                    MessageBox.Show(languageClass.getReadDateTimeSuccessfulMessageText(language, deviceName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show(languageClass.getReadDateTimeUnsuccessfulMessageText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // This line is reached after both the success and the caught-failure paths, so the
                // port is always closed once it has opened.
                usb.Close();
            }
            else
            {
                MessageBox.Show(languageClass.getFailedToOpenCOMportMessageText(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void refreshToSystemTimeButtonCustom_Click(object sender, EventArgs e)
        {
            dateTimePicker.Value = DateTime.Now;
            // Clearing the flag lets the next tick resume following the local clock.
            isValueChanged = false;
        }

        private void setDateTimeButtonCustom_Click(object sender, EventArgs e)
        {
            usb = new USB(serialPortName, 1000);
            if (usb.Open())
            {
                try
                {
                    // The picker value is sent as shown, whether it is frozen or live. If this
                    // call throws, the DST setting below is not sent.
                    usb.SetDateTime(dateTimePicker.Value);

                    usb.SetDST(isUsedDST);

                    MessageBox.Show(languageClass.getSetDateTimeSuccessfulMessageText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show(languageClass.getSetDateTimeUnsuccessfulMessageText(language), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                usb.Close();
            }
            else
            {
                MessageBox.Show(languageClass.getFailedToOpenCOMportMessageText(language, serialPortName), applicationName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dateTimePicker1_DropDown(object sender, EventArgs e)
        {
            isValueChanged = true;
        }

        #endregion


        private void useDSTCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            isUsedDST = useDSTCheckBox.Checked;
        }

        /// <summary>
        /// Defaults to true, but the constructor always replaces it with its isUsedDST argument.
        /// </summary>
        private bool isUsedDST = true;
        public bool IsUsedDST
        {
            get
            {
                return isUsedDST;
            }

            set
            {
                isUsedDST = value;
            }
        }
    }
}
