/*
 * A modal dialog that collects a name and description for a schedule in a group and returns a new
 * schedule through its Schedule property, with the dialog result set to OK. The constructor
 * translates the labels, buttons and title. When a schedule is passed in, it also fills the fields
 * from that schedule. The text-change and leave handlers keep Save enabled only while the name is
 * non-empty and, in edit mode, only while the name or the description differs from the loaded
 * schedule. Leaving either field strips diacritics from its text. The group is read only when Save
 * is clicked, to get the first free schedule ids.
 */
namespace RalneNix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using RalneNix.Properties;
    using CustomControls;

    /// <summary>
    /// Dialog for entering a schedule name and description for a group; a null schedule opens it
    /// for adding, otherwise it opens showing that schedule.
    /// </summary>
    public class AddScheduleForm : Form
    {
        /// <summary>
        /// The constructor replaces both this default and the language default below with its
        /// arguments.
        /// </summary>
        private string applicationName = "Astrobox";
        private ButtonCustom buttonCustom2;
        private IContainer components = null;
        private GradientPanelCustom gradientPanelCustom2;
        private GradientPanelCustom gradientPanelCustom3;
        private Group group;
        private Languages languageClass;
        private GradientPanelCustom mainPanel;
        private string language = "Slovak";
        private GradientPanelCustom panel2;
        private Schedule schedule;
        private TextBox scheduleNameTextBox;
        private Label scheduleDescriptionLabel;
        private Label scheduleNameLabel;
        private RichTextBox scheduleDescriptionRichTextBox;
        private ButtonCustom saveButtonCustom;
        private ALVOTOSettings alvotoSettings;
        /// <summary>
        /// This is cleared only while the name field is rewritten on leave, so the name handler
        /// ignores that one change.
        /// </summary>
        private bool isEnableTextChangeEvent = true;
        /// <summary>
        /// This is set once, in the constructor, when a schedule is given, and tells the handlers
        /// to compare the fields against that schedule.
        /// </summary>
        private bool isActiveEditMode = false;

        /// <summary>
        /// A null schedule opens the dialog for adding. The language string selects every
        /// translated text through Languages, and the settings are passed on to the schedule that
        /// Save builds.
        /// </summary>
        public AddScheduleForm(Group group, string language, string applicationName, ALVOTOSettings alvotoSettings, Schedule schedule)
        {
            this.InitializeComponent();
            this.languageClass = new Languages(true);
            this.language = language;
            this.applicationName = applicationName;

            saveButtonCustom.Text = languageClass.getSaveButtonText(this.language);
            buttonCustom2.Text = languageClass.getCancelButtonText(this.language);

            this.scheduleNameLabel.Text = languageClass.getScheduleNameText(this.language);
            this.scheduleDescriptionLabel.Text = languageClass.getScheduleDescriptionText(this.language);
            this.buttonCustom2.Text = languageClass.getCancelButtonText(this.language);

            this.DialogResult = DialogResult.Cancel;
            this.group = group;
            this.alvotoSettings = alvotoSettings;
            this.schedule = schedule;

            if (this.schedule == null)
            {
                this.Text = languageClass.getAddingScheduleText(this.language);
            }
            else
            {
                // Edit mode makes the TextChanged and Leave handlers compare against this
                // schedule, so it must be set before the fields are filled below.
                this.isActiveEditMode = true;

                this.scheduleNameTextBox.Text = this.schedule.Name;
                this.scheduleDescriptionRichTextBox.Text = this.schedule.Description;

                // Filling the fields above raised TextChanged and enabled Save; turning it off
                // again leaves Save disabled until something is changed.
                this.saveButtonCustom.Enabled = false;


                this.Text = languageClass.getScheduleDesctiptionTitleText(this.language);
            }
        }

        /// <summary>
        /// The designer component container is disposed only on an explicit Dispose call; the base
        /// form then disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: an outer panel docked to fill the form holds the panel with the
        /// fields and the panel with the two buttons. The name field is limited to 25 characters
        /// and the description to 150. Save starts disabled. Cancel has a Cancel dialog result and
        /// is the form's cancel button, so pressing Escape also closes the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AddScheduleForm));
            this.scheduleDescriptionRichTextBox = new RichTextBox();
            this.scheduleNameTextBox = new TextBox();

            this.scheduleDescriptionLabel = new Label();
            this.scheduleNameLabel = new Label();
            this.mainPanel = new GradientPanelCustom();
            this.panel2 = new GradientPanelCustom();
            this.saveButtonCustom = new ButtonCustom();
            this.buttonCustom2 = new ButtonCustom();
            this.gradientPanelCustom2 = new GradientPanelCustom();
            this.gradientPanelCustom3 = new GradientPanelCustom();
            this.panel2.SuspendLayout();
            this.gradientPanelCustom2.SuspendLayout();
            this.gradientPanelCustom3.SuspendLayout();
            this.SuspendLayout();
            this.scheduleDescriptionRichTextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.scheduleDescriptionRichTextBox.Location = new Point(203, 49);
            this.scheduleDescriptionRichTextBox.MaxLength = 150;
            this.scheduleDescriptionRichTextBox.Name = "scheduleDescriptionRichTextBox";
            this.scheduleDescriptionRichTextBox.Size = new Size(175, 90);
            this.scheduleDescriptionRichTextBox.TabIndex = 7;
            this.scheduleDescriptionRichTextBox.Text = "";
            this.scheduleDescriptionRichTextBox.TextChanged += new EventHandler(this.scheduleDescriptionRichTextBox_TextChanged);
            this.scheduleDescriptionRichTextBox.Leave += new EventHandler(this.scheduleDescriptionRichTextBox_Leave);

            this.scheduleNameTextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.scheduleNameTextBox.Location = new Point(203, 23);
            this.scheduleNameTextBox.MaxLength = 25;
            this.scheduleNameTextBox.Name = "scheduleNameTextBox";
            this.scheduleNameTextBox.Size = new Size(175, 20);
            this.scheduleNameTextBox.TabIndex = 6;
            this.scheduleNameTextBox.TextChanged += new EventHandler(this.scheduleNameTextBox_TextChanged);
            this.scheduleNameTextBox.Leave += new EventHandler(this.scheduleNameTextBox_Leave);

            this.scheduleDescriptionLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.scheduleDescriptionLabel.Location = new Point(52, 52);
            this.scheduleDescriptionLabel.Name = "scheduleDescriptionLabel";
            this.scheduleDescriptionLabel.RightToLeft = RightToLeft.No;
            this.scheduleDescriptionLabel.Size = new Size(145, 30);
            this.scheduleDescriptionLabel.TabIndex = 2;
            this.scheduleDescriptionLabel.Text = "Popis harmonogramu:";
            this.scheduleDescriptionLabel.TextAlign = ContentAlignment.TopRight;

            this.scheduleNameLabel.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            this.scheduleNameLabel.Location = new Point(49, 23);
            this.scheduleNameLabel.Name = "scheduleNameLabel";
            this.scheduleNameLabel.RightToLeft = RightToLeft.No;
            this.scheduleNameLabel.Size = new Size(148, 20);
            this.scheduleNameLabel.TabIndex = 5;
            this.scheduleNameLabel.Text = "Názov harmonogramu:";
            this.scheduleNameLabel.TextAlign = ContentAlignment.MiddleRight;

            this.mainPanel.BackColor = Color.Transparent;
            this.mainPanel.BlendEnabled = true;
            this.mainPanel.BlendFactor01 = 0x41;
            this.mainPanel.BlendFactor02 = 0x4b;
            this.mainPanel.BlendFactor03 = 0x55;
            this.mainPanel.BlendFactor04 = 100;
            this.mainPanel.BlendFactor05 = 100;
            this.mainPanel.BlendFactor06 = 100;
            this.mainPanel.BlendFactor07 = 100;
            this.mainPanel.BlendFactor08 = 100;
            this.mainPanel.BlendFactor09 = 100;
            this.mainPanel.BlendFactor10 = 100;
            this.mainPanel.BorderColor = Color.Black;
            this.mainPanel.BorderWidth = 2;
            this.mainPanel.CenterPoint_X = 50;
            this.mainPanel.CenterPoint_Y = 50;
            this.mainPanel.GradientColorEnd = Color.Gray;
            this.mainPanel.GradientColorStart = Color.White;
            this.mainPanel.GradientMode = GradientMode.ForwardDiagonal;
            this.mainPanel.Image = null;
            this.mainPanel.ImageLocation = new Point(0, 0);
            this.mainPanel.Location = new Point(12, 12);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RoundCornerRadius = 8;
            this.mainPanel.ShadowOffSet = 10;
            this.mainPanel.Size = new Size(0x176, 0xad);
            this.mainPanel.TabIndex = 0x10;

            this.panel2.BlendEnabled = true;
            this.panel2.BlendFactor01 = 50;
            this.panel2.BlendFactor02 = 0x4b;
            this.panel2.BlendFactor03 = 0x55;
            this.panel2.BlendFactor04 = 100;
            this.panel2.BlendFactor05 = 100;
            this.panel2.BlendFactor06 = 100;
            this.panel2.BlendFactor07 = 100;
            this.panel2.BlendFactor08 = 100;
            this.panel2.BlendFactor09 = 100;
            this.panel2.BlendFactor10 = 100;
            this.panel2.BorderColor = Color.Black;
            this.panel2.BorderWidth = 2;
            this.panel2.CenterPoint_X = 50;
            this.panel2.CenterPoint_Y = 50;
            this.panel2.Controls.Add(this.saveButtonCustom);
            this.panel2.Controls.Add(this.buttonCustom2);
            this.panel2.GradientColorEnd = Color.Gray;
            this.panel2.GradientColorStart = Color.White;
            this.panel2.GradientMode = GradientMode.ForwardDiagonal;
            this.panel2.Image = null;
            this.panel2.ImageLocation = new Point(0, 0);
            this.panel2.Location = new Point(0x8b, 0xc3);
            this.panel2.Name = "panel2";
            this.panel2.RoundCornerRadius = 8;
            this.panel2.Size = new Size(220, 50);
            this.panel2.TabIndex = 14;

            this.saveButtonCustom.BackColor = Color.Gray;
            this.saveButtonCustom.BackColorBottom = Color.Silver;
            this.saveButtonCustom.BackColorBottomDisabledButton = Color.White;
            this.saveButtonCustom.BackColorMouseClicked = Color.SteelBlue;
            this.saveButtonCustom.BackColorOverButton = Color.White;
            this.saveButtonCustom.BackColorSelected = Color.LightSteelBlue;
            this.saveButtonCustom.BorderColor = Color.DimGray;
            this.saveButtonCustom.BorderColorMouseClicked = Color.SlateGray;
            this.saveButtonCustom.BubbleHeight = 0x12;
            this.saveButtonCustom.Enabled = false;
            this.saveButtonCustom.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.saveButtonCustom.FontColorButtonDisabled = Color.Silver;
            this.saveButtonCustom.Location = new Point(0x1f, 11);
            this.saveButtonCustom.Name = "saveButtonCustom";
            this.saveButtonCustom.Size = new Size(0x4b, 0x17);
            this.saveButtonCustom.TabIndex = 7;
            this.saveButtonCustom.Text = "Uložiť";
            this.saveButtonCustom.UseVisualStyleBackColor = false;
            this.saveButtonCustom.Click += new EventHandler(this.saveButton_Click);

            this.buttonCustom2.BackColor = Color.Gray;
            this.buttonCustom2.BackColorBottom = Color.Silver;
            this.buttonCustom2.BackColorBottomDisabledButton = Color.White;
            this.buttonCustom2.BackColorMouseClicked = Color.SteelBlue;
            this.buttonCustom2.BackColorOverButton = Color.White;
            this.buttonCustom2.BackColorSelected = Color.LightSteelBlue;
            this.buttonCustom2.BorderColor = Color.DimGray;
            this.buttonCustom2.BorderColorMouseClicked = Color.SlateGray;
            this.buttonCustom2.BubbleHeight = 0x12;
            this.buttonCustom2.DialogResult = DialogResult.Cancel;
            this.buttonCustom2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0xee);
            this.buttonCustom2.FontColorButtonDisabled = Color.Silver;
            this.buttonCustom2.Location = new Point(0x71, 11);
            this.buttonCustom2.Name = "buttonCustom2";
            this.buttonCustom2.Size = new Size(0x4b, 0x17);
            this.buttonCustom2.TabIndex = 8;
            this.buttonCustom2.Text = "Zrušiť";
            this.buttonCustom2.UseVisualStyleBackColor = false;

            this.gradientPanelCustom2.BlendEnabled = true;
            this.gradientPanelCustom2.BlendFactor01 = 40;
            this.gradientPanelCustom2.BlendFactor02 = 0x55;
            this.gradientPanelCustom2.BlendFactor03 = 0x4b;
            this.gradientPanelCustom2.BlendFactor04 = 0x41;
            this.gradientPanelCustom2.BlendFactor05 = 0x37;
            this.gradientPanelCustom2.BlendFactor06 = 0x2d;
            this.gradientPanelCustom2.BlendFactor07 = 0x19;
            this.gradientPanelCustom2.BlendFactor08 = 15;
            this.gradientPanelCustom2.BlendFactor09 = 10;
            this.gradientPanelCustom2.BlendFactor10 = 5;
            this.gradientPanelCustom2.BlendFactor11 = 0;
            this.gradientPanelCustom2.BorderColor = Color.Gray;
            this.gradientPanelCustom2.CenterPoint_X = 50;
            this.gradientPanelCustom2.CenterPoint_Y = 50;
            this.gradientPanelCustom2.Controls.Add(this.gradientPanelCustom3);
            this.gradientPanelCustom2.Controls.Add(this.panel2);
            this.gradientPanelCustom2.Dock = DockStyle.Fill;
            this.gradientPanelCustom2.GradientColorEnd = Color.DarkGray;
            this.gradientPanelCustom2.GradientColorStart = Color.White;
            this.gradientPanelCustom2.GradientMode = GradientMode.ForwardDiagonal;
            this.gradientPanelCustom2.Image = null;
            this.gradientPanelCustom2.ImageLocation = new Point(0, 0);
            this.gradientPanelCustom2.Location = new Point(0, 0);
            this.gradientPanelCustom2.Name = "gradientPanelCustom2";
            this.gradientPanelCustom2.RoundCornerRadius = 0;
            this.gradientPanelCustom2.ShadowOffSet = 0;
            this.gradientPanelCustom2.Size = new Size(0x1f0, 0x102);
            this.gradientPanelCustom2.TabIndex = 0x12;

            this.gradientPanelCustom3.BackColor = Color.Transparent;
            this.gradientPanelCustom3.BlendEnabled = true;
            this.gradientPanelCustom3.BlendFactor01 = 0x41;
            this.gradientPanelCustom3.BlendFactor02 = 0x4b;
            this.gradientPanelCustom3.BlendFactor03 = 0x55;
            this.gradientPanelCustom3.BlendFactor04 = 100;
            this.gradientPanelCustom3.BlendFactor05 = 100;
            this.gradientPanelCustom3.BlendFactor06 = 100;
            this.gradientPanelCustom3.BlendFactor07 = 100;
            this.gradientPanelCustom3.BlendFactor08 = 100;
            this.gradientPanelCustom3.BlendFactor09 = 100;
            this.gradientPanelCustom3.BlendFactor10 = 100;
            this.gradientPanelCustom3.BorderColor = Color.Black;
            this.gradientPanelCustom3.BorderWidth = 2;
            this.gradientPanelCustom3.CenterPoint_X = 50;
            this.gradientPanelCustom3.CenterPoint_Y = 50;
            this.gradientPanelCustom3.Controls.Add(this.scheduleDescriptionLabel);
            this.gradientPanelCustom3.Controls.Add(this.scheduleDescriptionRichTextBox);
            this.gradientPanelCustom3.Controls.Add(this.scheduleNameLabel);
            this.gradientPanelCustom3.Controls.Add(this.scheduleNameTextBox);
            this.gradientPanelCustom3.GradientColorEnd = Color.Gray;
            this.gradientPanelCustom3.GradientColorStart = Color.White;
            this.gradientPanelCustom3.GradientMode = GradientMode.ForwardDiagonal;
            this.gradientPanelCustom3.Image = null;
            this.gradientPanelCustom3.ImageLocation = new Point(0, 0);
            this.gradientPanelCustom3.Location = new Point(0x1c, 0x11);
            this.gradientPanelCustom3.Name = "gradientPanelCustom3";
            this.gradientPanelCustom3.RoundCornerRadius = 8;
            this.gradientPanelCustom3.ShadowOffSet = 10;
            this.gradientPanelCustom3.Size = new Size(0x1bd, 170);
            this.gradientPanelCustom3.TabIndex = 13;

            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Resources.backgroundTexture;
            this.CancelButton = this.buttonCustom2;
            base.ClientSize = new Size(496, 258);
            base.Controls.Add(this.gradientPanelCustom2);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "AddScheduleForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "AddScheduleForm";
            this.panel2.ResumeLayout(false);
            this.gradientPanelCustom2.ResumeLayout(false);
            this.gradientPanelCustom3.ResumeLayout(false);
            this.gradientPanelCustom3.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// In add mode, typing "A" enables Save and deleting it disables Save again. In edit mode
        /// with a loaded name of "Night" and an unchanged description, changing the name to
        /// "Nights" enables Save, and typing "Night" back disables it.
        /// </summary>
        private void scheduleNameTextBox_TextChanged(object sender, EventArgs e)
        {
            if (isEnableTextChangeEvent == true)
            {
                if (scheduleNameTextBox.Text.Length > 0)
                {
                    if (isActiveEditMode == true)
                    {
                        // In edit mode Save turns on only when the name or the description differs
                        // from the loaded schedule.
                        if (scheduleNameTextBox.Text.Equals(schedule.Name)
                            && schedule.Description.Equals(scheduleDescriptionRichTextBox.Text)
                            )
                        {
                            this.saveButtonCustom.Enabled = false;
                        }
                        else
                        {
                            this.saveButtonCustom.Enabled = true;
                        }
                    }
                    else
                    {
                        this.saveButtonCustom.Enabled = true;
                    }
                }
                else
                {
                    this.saveButtonCustom.Enabled = false;
                }
            }
        }

        private void scheduleNameTextBox_Leave(object sender, EventArgs e)
        {
            // The flag keeps the rewrite below from running TextChanged, so replacing the text
            // does not recompute the Save button state.
            isEnableTextChangeEvent = false;
            this.scheduleNameTextBox.Text = TextUtilities.RemoveDiacritics(scheduleNameTextBox.Text);
            isEnableTextChangeEvent = true;
        }

        private void scheduleDescriptionRichTextBox_Leave(object sender, EventArgs e)
        {
            // This rewrite still raises TextChanged, which re-evaluates the Save button state in
            // edit mode before the check below repeats it.
            this.scheduleDescriptionRichTextBox.Text = TextUtilities.RemoveDiacritics(scheduleDescriptionRichTextBox.Text);

            if (isActiveEditMode)
            {
                // Save stays off with an empty name, or when name and description are unchanged.
                if (scheduleNameTextBox.Text.Length == 0
                    || (schedule.Description.Equals(scheduleDescriptionRichTextBox.Text) && scheduleNameTextBox.Text.Equals(schedule.Name))
                )
                    saveButtonCustom.Enabled = false;
                else
                    saveButtonCustom.Enabled = true;
            }
        }

        /// <summary>
        /// This is the group whose first free ids Save uses; replacing it before Save changes which
        /// ids the new schedule receives.
        /// </summary>
        public Group Group
        {
            get
            {
                return this.group;
            }
            set
            {
                this.group = value;
            }
        }

        /// <summary>
        /// After OK, this holds the schedule that Save built. Otherwise it holds the schedule
        /// passed to the constructor, or null in add mode.
        /// </summary>
        public Schedule Schedule 
        {
            get
            {
                return this.schedule;
            }
            set
            {
                this.schedule = value;
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Confirming always builds a new schedule, even in edit mode, so the caller gets a
            // different object from the one passed in and the ids come from the group's first free
            // ones.
            schedule = new Schedule(language, scheduleNameTextBox.Text, group.getFirstAvailableScheduleIds(), this.alvotoSettings);
            // The description is stored with line breaks turned into spaces; the name is stored as
            // typed, with accents already removed on leaving its field.
            string descriptionWithoutDiatricsAndNewLine = TextUtilities.changeNewLineWithSpace(scheduleDescriptionRichTextBox.Text);
            schedule.Description = descriptionWithoutDiatricsAndNewLine;

            // Setting OK closes the modal dialog; the result stays Cancel, set in the constructor,
            // when the form is closed any other way.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// This handler does nothing in add mode, so there Save depends only on the name handler
        /// and a description change alone never enables or disables it.
        /// </summary>
        private void scheduleDescriptionRichTextBox_TextChanged(object sender, EventArgs e)
        {
            if (isActiveEditMode == true)
            {
                // Same rule as on leaving the field: Save stays off when the name is empty, or when
                // name and description are unchanged.
                if (scheduleNameTextBox.Text.Length == 0
                    || (schedule.Description.Equals(scheduleDescriptionRichTextBox.Text) && scheduleNameTextBox.Text.Equals(schedule.Name))
                    )
                    this.saveButtonCustom.Enabled = false;
                else
                    this.saveButtonCustom.Enabled = true;
            }
        }
    }

}
