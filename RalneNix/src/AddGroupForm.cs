/*
 * A dialog that either adds a group, picking a free group number, or edits the description of an
 * existing one. The constructor picks the mode from whether the passed group is null, then
 * replaces the designer texts with strings from languageClass. The Save button is driven by the
 * handlers. In add mode, picking a number enables it. In edit mode, the description is compared
 * with the stored one on every text change and when the box loses focus. Save builds a new Group
 * from the chosen number and the cleaned description, which the caller then reads through the
 * Group property.
 */
namespace RalneNix
{
    using System;
    using System.Windows.Forms;

    public class AddGroupForm : Form
    {
        private CustomControls.GradientPanelCustom panel2;
        private CustomControls.ButtonCustom saveButton;
        private CustomControls.ButtonCustom cancelButton;
        private CustomControls.GradientPanelCustom mainPanel;
        private CustomControls.GradientPanelCustom backPanelCustom;
        private ComboBox groupIdComboBox;
        private Label groupIdLabel;
        private RichTextBox groupDescriptionRichTextBox;
        private Label groupDescriptionLabel;
        private ALVOTOSettings alvotoSettings;
        /// <summary>
        /// Null in add mode until Save runs. In edit mode it holds the caller's group, whose
        /// Description the text handlers compare against.
        /// </summary>
        private Group group;
        private Languages languageClass;
        private System.ComponentModel.IContainer components;
        private string applicationName;
        private string language;
        /// <summary>
        /// Set true only when the constructor receives a non-null group. It gates the description
        /// comparison in both text handlers.
        /// </summary>
        private bool isActiveEditMode;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style layout. Save starts disabled, and cancelButton is both
        /// DialogResult.Cancel and the form's CancelButton, so Esc and Cancel close the dialog with
        /// Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager manager = new System.ComponentModel.ComponentResourceManager(typeof(AddGroupForm));
            this.panel2 = new CustomControls.GradientPanelCustom();
            this.saveButton = new CustomControls.ButtonCustom();
            this.cancelButton = new CustomControls.ButtonCustom();
            this.mainPanel = new CustomControls.GradientPanelCustom();
            this.groupIdComboBox = new ComboBox();
            this.groupIdLabel = new Label();
            this.groupDescriptionRichTextBox = new RichTextBox();
            this.groupDescriptionLabel = new Label();
            this.backPanelCustom = new CustomControls.GradientPanelCustom();
            this.panel2.SuspendLayout();
            this.mainPanel.SuspendLayout();
            this.backPanelCustom.SuspendLayout();
            base.SuspendLayout();
            this.panel2.BlendEnabled = true;
            this.panel2.BlendFactor01 = 50;
            this.panel2.BlendFactor02 = 75;
            this.panel2.BlendFactor03 = 85;
            this.panel2.BlendFactor04 = 100;
            this.panel2.BlendFactor05 = 100;
            this.panel2.BlendFactor06 = 100;
            this.panel2.BlendFactor07 = 100;
            this.panel2.BlendFactor08 = 100;
            this.panel2.BlendFactor09 = 100;
            this.panel2.BlendFactor10 = 100;
            this.panel2.BorderColor = System.Drawing.Color.Black;
            this.panel2.BorderWidth = 2;
            this.panel2.CenterPoint_X = 50;
            this.panel2.CenterPoint_Y = 50;
            this.panel2.Controls.Add(this.saveButton);
            this.panel2.Controls.Add(this.cancelButton);
            this.panel2.GradientColorEnd = System.Drawing.Color.Gray;
            this.panel2.GradientColorStart = System.Drawing.Color.White;
            this.panel2.GradientMode = CustomControls.GradientMode.DiagonalTopLeftToBottomRight;
            this.panel2.Image = null;
            this.panel2.ImageLocation = new System.Drawing.Point(0, 0);
            this.panel2.Location = new System.Drawing.Point(98, 0xc3);
            this.panel2.Name = "panel2";
            this.panel2.RoundCornerRadius = 8;
            this.panel2.Size = new System.Drawing.Size(200, 50);
            this.panel2.TabIndex = 14;
            this.saveButton.BackColor = System.Drawing.Color.Gray;
            this.saveButton.BackColorBottom = System.Drawing.Color.Silver;
            this.saveButton.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.saveButton.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.saveButton.BackColorOverButton = System.Drawing.Color.White;
            this.saveButton.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.saveButton.BorderColor = System.Drawing.Color.DimGray;
            this.saveButton.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.saveButton.BubbleHeight = 18;
            this.saveButton.Enabled = false;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
            this.saveButton.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.saveButton.Location = new System.Drawing.Point(0x13, 11);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(0x4b, 0x17);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.cancelButton.BackColor = System.Drawing.Color.Gray;
            this.cancelButton.BackColorBottom = System.Drawing.Color.Silver;
            this.cancelButton.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.cancelButton.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.cancelButton.BackColorOverButton = System.Drawing.Color.White;
            this.cancelButton.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.cancelButton.BorderColor = System.Drawing.Color.DimGray;
            this.cancelButton.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.cancelButton.BubbleHeight = 18;
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Bold);
            this.cancelButton.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.cancelButton.Location = new System.Drawing.Point(0x65, 11);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(0x4b, 0x17);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = false;
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.BlendEnabled = true;
            this.mainPanel.BlendFactor01 = 0x41;
            this.mainPanel.BlendFactor02 = 75;
            this.mainPanel.BlendFactor03 = 85;
            this.mainPanel.BlendFactor04 = 100;
            this.mainPanel.BlendFactor05 = 100;
            this.mainPanel.BlendFactor06 = 100;
            this.mainPanel.BlendFactor07 = 100;
            this.mainPanel.BlendFactor08 = 100;
            this.mainPanel.BlendFactor09 = 100;
            this.mainPanel.BlendFactor10 = 100;
            this.mainPanel.BorderColor = System.Drawing.Color.Black;
            this.mainPanel.BorderWidth = 2;
            this.mainPanel.CenterPoint_X = 50;
            this.mainPanel.CenterPoint_Y = 50;
            this.mainPanel.Controls.Add(this.groupIdComboBox);
            this.mainPanel.Controls.Add(this.groupIdLabel);
            this.mainPanel.Controls.Add(this.groupDescriptionRichTextBox);
            this.mainPanel.Controls.Add(this.groupDescriptionLabel);
            this.mainPanel.GradientColorEnd = System.Drawing.Color.Gray;
            this.mainPanel.GradientColorStart = System.Drawing.Color.White;
            this.mainPanel.GradientMode = CustomControls.GradientMode.DiagonalTopLeftToBottomRight;
            this.mainPanel.Image = null;
            this.mainPanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.mainPanel.Location = new System.Drawing.Point(0x19, 20);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RoundCornerRadius = 8;
            this.mainPanel.ShadowOffSet = 10;
            this.mainPanel.Size = new System.Drawing.Size(0x163, 170);
            this.mainPanel.TabIndex = 13;
            this.groupIdComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.groupIdComboBox.FormattingEnabled = true;
            this.groupIdComboBox.Location = new System.Drawing.Point(150, 0x16);
            this.groupIdComboBox.Name = "groupIdComboBox";
            this.groupIdComboBox.Size = new System.Drawing.Size(80, 0x15);
            this.groupIdComboBox.TabIndex = 9;
            this.groupIdComboBox.SelectedIndexChanged += new EventHandler(this.groupIdComboBox_SelectedIndexChanged);
            this.groupIdLabel.BackColor = System.Drawing.Color.Transparent;
            this.groupIdLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.groupIdLabel.Location = new System.Drawing.Point(6, 0x15);
            this.groupIdLabel.Name = "groupIdLabel";
            this.groupIdLabel.RightToLeft = RightToLeft.No;
            this.groupIdLabel.Size = new System.Drawing.Size(0x8a, 0x15);
            this.groupIdLabel.TabIndex = 8;
            this.groupIdLabel.Text = "Číslo skupiny:";
            this.groupIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.groupDescriptionRichTextBox.Location = new System.Drawing.Point(150, 0x31);
            this.groupDescriptionRichTextBox.MaxLength = 130;
            this.groupDescriptionRichTextBox.Multiline = false;
            this.groupDescriptionRichTextBox.Name = "groupDescriptionRichTextBox";
            this.groupDescriptionRichTextBox.Size = new System.Drawing.Size(0x9b, 90);
            this.groupDescriptionRichTextBox.TabIndex = 7;
            this.groupDescriptionRichTextBox.Text = "";
            this.groupDescriptionRichTextBox.TextChanged += new EventHandler(this.groupDescriptionRichTextBox_TextChanged);
            this.groupDescriptionRichTextBox.Leave += new EventHandler(this.groupDescriptionRichTextBox_Leave);
            this.groupDescriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.groupDescriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0xee);
            this.groupDescriptionLabel.Location = new System.Drawing.Point(7, 0x34);
            this.groupDescriptionLabel.Name = "groupDescriptionLabel";
            this.groupDescriptionLabel.RightToLeft = RightToLeft.No;
            this.groupDescriptionLabel.Size = new System.Drawing.Size(0x89, 0x33);
            this.groupDescriptionLabel.TabIndex = 2;
            this.groupDescriptionLabel.Text = "Popis skupiny:";
            this.groupDescriptionLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.backPanelCustom.BlendEnabled = true;
            this.backPanelCustom.BlendFactor01 = 40;
            this.backPanelCustom.BlendFactor02 = 85;
            this.backPanelCustom.BlendFactor03 = 75;
            this.backPanelCustom.BlendFactor04 = 0x41;
            this.backPanelCustom.BlendFactor05 = 0x37;
            this.backPanelCustom.BlendFactor06 = 0x2d;
            this.backPanelCustom.BlendFactor07 = 0x19;
            this.backPanelCustom.BlendFactor08 = 15;
            this.backPanelCustom.BlendFactor09 = 10;
            this.backPanelCustom.BlendFactor10 = 5;
            this.backPanelCustom.BlendFactor11 = 0;
            this.backPanelCustom.BorderColor = System.Drawing.Color.Gray;
            this.backPanelCustom.CenterPoint_X = 50;
            this.backPanelCustom.CenterPoint_Y = 50;
            this.backPanelCustom.Controls.Add(this.mainPanel);
            this.backPanelCustom.Controls.Add(this.panel2);
            this.backPanelCustom.Dock = DockStyle.Fill;
            this.backPanelCustom.GradientColorEnd = System.Drawing.Color.DarkGray;
            this.backPanelCustom.GradientColorStart = System.Drawing.Color.White;
            this.backPanelCustom.GradientMode = CustomControls.GradientMode.DiagonalTopLeftToBottomRight;
            this.backPanelCustom.Image = null;
            this.backPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.backPanelCustom.Location = new System.Drawing.Point(0, 0);
            this.backPanelCustom.Name = "gradientPanelCustom1";
            this.backPanelCustom.RoundCornerRadius = 0;
            this.backPanelCustom.ShadowOffSet = 0;
            this.backPanelCustom.Size = new System.Drawing.Size(0x18b, 0x102);
            this.backPanelCustom.TabIndex = 15;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackgroundImage = Properties.Resources.backgroundTexture;
            base.CancelButton = this.cancelButton;
            base.ClientSize = new System.Drawing.Size(0x18b, 0x102);
            base.Controls.Add(this.backPanelCustom);
            base.FormBorderStyle = FormBorderStyle.Fixed3D;
            base.Icon = (System.Drawing.Icon) manager.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "AddGroupForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pridanie skupiny";
            this.panel2.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            this.backPanelCustom.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public AddGroupForm(ALVOTOSettings alvotoSettings, string language, string applicationName, Group group)
        {
            this.components = null;
            // These defaults are overwritten by the constructor arguments right after
            // InitializeComponent.
            this.applicationName = "EcoStreet 2";
            this.language = "Slovak";
            this.isActiveEditMode = false;
            this.InitializeComponent();
            this.languageClass = new Languages(true);
            this.language = language;
            this.applicationName = applicationName;
            this.groupIdLabel.Text = this.languageClass.getGroupIdLabelText(this.language);
            this.saveButton.Text = this.languageClass.getSaveButtonText(this.language);
            this.cancelButton.Text = this.languageClass.getCancelButtonText(this.language);
            this.groupDescriptionLabel.Text = this.languageClass.getGroupDescriptionText(this.language);
            // The form starts as Cancel, so closing it any way other than Save reports Cancel.
            // saveButton has no DialogResult of its own, so only saveButton_Click sets OK and
            // closes the modal dialog.
            base.DialogResult = DialogResult.Cancel;
            // Must come before the loop below, which reads alvotoSettings. saveButton_Click also
            // passes it to the new Group.
            this.AlvotoSettings = alvotoSettings;
            this.group = group;
            if (this.group == null)
            {
                // If getAvailableGroups yields nothing, the list stays empty. SelectedIndexChanged
                // then never reports an index above -1, so Save cannot be enabled.
                foreach (byte groupId in this.alvotoSettings.getAvailableGroups())
                {
                    // Free group numbers are zero-padded to three digits, for example 7 becomes
                    // "007". Convert.ToByte in saveButton_Click parses them back.
                    this.groupIdComboBox.Items.Add(groupId.ToString("000"));
                }
                this.Text = this.languageClass.getAddingGroupText(this.language);
            }
            else
            {
                this.isActiveEditMode = true;
                // In edit mode the list holds only the group's own Id and is locked, so the number
                // cannot be changed.
                this.groupIdComboBox.Items.Add(this.group.Id);
                // Save converts this item with Convert.ToByte, just as it does the padded strings
                // in add mode.
                this.groupIdComboBox.SelectedIndex = 0;
                this.groupIdComboBox.Enabled = false;
                this.groupDescriptionRichTextBox.Text = this.group.Description;
                // Setting SelectedIndex above raises SelectedIndexChanged, which enables Save.
                // This line has to come after it so edit mode opens with Save disabled until the
                // description changes.
                this.saveButton.Enabled = false;
                this.Text = this.languageClass.getGroupDescriptionTitleText(this.language);
            }
        }

        private void groupIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while nothing is picked. Once a group is picked, Save stays
            // enabled.
            if (this.groupIdComboBox.SelectedIndex > -1)
            {
                this.saveButton.Enabled = true;
            }
        }

        private void groupDescriptionRichTextBox_Leave(object sender, EventArgs e)
        {
            // Writing Text back raises TextChanged again. The comparison below then uses the text
            // with diacritics removed.
            this.groupDescriptionRichTextBox.Text = TextUtilities.RemoveDiacritics(this.groupDescriptionRichTextBox.Text);
            // In add mode, leaving the box only strips diacritics and does not touch Save.
            if (this.isActiveEditMode)
            {
                if (!this.group.Description.Equals(this.groupDescriptionRichTextBox.Text))
                {
                    this.saveButton.Enabled = true;
                }
                else
                {
                    this.saveButton.Enabled = false;
                }
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // A new Group replaces the one passed in, so the caller reads the result through the
            // Group property. The passed object is not modified here.
            this.group = new Group(Convert.ToByte(this.groupIdComboBox.SelectedItem), this.alvotoSettings, this.language);
            // Line breaks can still arrive by pasting into the box, so they are turned into spaces
            // before storing.
            string description = TextUtilities.changeNewLineWithSpace(this.groupDescriptionRichTextBox.Text);
            // Description is assigned after construction, so the new Group carries the
            // line-break-free text, not the raw box contents.
            this.group.Description = description;
            base.DialogResult = DialogResult.OK;
        }

        private void groupDescriptionRichTextBox_TextChanged(object sender, EventArgs e)
        {
            // Only edit mode compares with the stored description. In add mode, Save depends only
            // on the group pick.
            if (this.isActiveEditMode)
            {
                if (!this.group.Description.Equals(this.groupDescriptionRichTextBox.Text))
                {
                    this.saveButton.Enabled = true;
                }
                else
                {
                    this.saveButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Changing this after construction affects only the Group built by Save. The free-number
        /// list filled in the constructor is not rebuilt.
        /// </summary>
        public ALVOTOSettings AlvotoSettings
        {
            get
            {
                return this.alvotoSettings;
            }
            set
            {
                this.alvotoSettings = value;
            }
        }

        /// <summary>
        /// After an OK result, this returns the Group built by Save. After Cancel, it returns
        /// whatever was passed in, which is null in add mode. Setting it does not change
        /// isActiveEditMode or the controls.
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
    }
}
