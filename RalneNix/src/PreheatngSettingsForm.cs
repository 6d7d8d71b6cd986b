/*
 * A dialog for editing three preheating times in minutes (LED, high-pressure sodium, metal halide)
 * on a settings object supplied by the caller. The constructor localizes every caption through
 * Languages for the given language and loads the three stored times into spinners that the
 * designer limits to 0–10. Save copies the spinner values back into the held settings as bytes and
 * reports OK. The caller reads the result through AlvotoSettings.
 */
using System;
using System.Windows.Forms;

namespace RalneNix
{
    public partial class PreheatngSettingsForm : Form
    {
        #region Contructor and properties
        private ALVOTOSettings alvotoSettings;
        public ALVOTOSettings AlvotoSettings
        {
            get { return alvotoSettings; }
            set { alvotoSettings = value; }
        }

        private Group group;
        public Group Group
        {
            get { return group; }
            set { group = value; }
        }

        string applicationName = "EcoStreet 2";
        string language = "Slovak";
        Languages languageClass;

        public PreheatngSettingsForm(ALVOTOSettings alvotoSettings, string language, string applicationName)
        {
            InitializeComponent();
            languageClass = new Languages(true);

            this.language = language;
            this.applicationName = applicationName;
            this.Text = languageClass.getPreheatingSettingsToolStripMenuItemText(this.language);
            this.saveButton.Text = languageClass.getSaveButtonText(this.language);
            this.cancelButton.Text = languageClass.getCancelButtonText(this.language);

            DialogResult = DialogResult.Cancel;

            this.alvotoSettings = alvotoSettings;

            titlePreheatingTimeLabel.Text = languageClass.getTitlePreheatingTimeLabelText(this.language);
            ledTimeLabel.Text = languageClass.getLedText(this.language);
            mhTimeLabel.Text = languageClass.getMetalhalideText(this.language);
            hpsTimeLabel.Text = languageClass.getHighPressureSodiumText(this.language);

            // Setting Value outside the spinner's 0–10 range throws ArgumentOutOfRangeException,
            // so a stored time above 10 fails here.
            ledTimeNumericUpDown.Value = this.alvotoSettings.LedPreheatingTime;
            hpsTimeNumericUpDown.Value = this.alvotoSettings.HpsPreheatingTime;
            mhTimeNumericUpDown.Value = this.alvotoSettings.MhPreheatingTime;
        }
        #endregion

        #region Control events
        void saveButton_Click(object sender, System.EventArgs e)
        {
            // The spinners have no decimal places and a maximum of 10, so each value fits in a
            // byte without loss.
            alvotoSettings.LedPreheatingTime = (byte)ledTimeNumericUpDown.Value;
            alvotoSettings.HpsPreheatingTime = (byte)hpsTimeNumericUpDown.Value;
            alvotoSettings.MhPreheatingTime = (byte)mhTimeNumericUpDown.Value;
            // On a modal form, setting OK closes the dialog. Cancel needs no handler because the
            // designer gives cancelButton a DialogResult.
            DialogResult = DialogResult.OK;
        }
        #endregion
    }

    public class CustomNumericUpDown : NumericUpDown
    {
        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // When the user clears the box and tabs away, the blank text is replaced with the
            // minimum, so 0 is shown again.
            if (this.Text == "")
            {
                this.Value = this.Minimum;
                this.Text = this.Minimum.ToString();
            }
        }
    }

}
