namespace RalneNix {
    partial class TimeSettingForm {
        /// <summary>
        /// Vyžaduje sa premenná dizajnéra.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvoľnite všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">hodnota true, ak by sa mali spravované prostriedky odstrániť; inak false.</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            if(disposing) {
                refreshTimeTimer.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Kód vygenerovaný návrhárom komponentov

        /// <summary>
        /// Metóda je nevyhnutná pre podporu návrhára - nepoužívajte editor kódu na úpravu jej obsahu.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeSettingForm));
            this.mainPanel = new CustomControls.GradientPanelCustom();
            this.useDSTCheckBox = new System.Windows.Forms.CheckBox();
            this.refreshToSystemTimeButtonCustom = new CustomControls.ButtonCustom();
            this.setDateTimeButtonCustom = new CustomControls.ButtonCustom();
            this.getDateTimeButtonCustom = new CustomControls.ButtonCustom();
            this.dateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.gradientPanelCustom1 = new CustomControls.GradientPanelCustom();
            this.closePanel = new CustomControls.GradientPanelCustom();
            this.closeButtonCustom = new CustomControls.ButtonCustom();
            this.mainPanel.SuspendLayout();
            this.gradientPanelCustom1.SuspendLayout();
            this.closePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.BackColor = System.Drawing.Color.Transparent;
            this.mainPanel.BlendEnabled = true;
            this.mainPanel.BlendFactor01 = 65;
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
            this.mainPanel.Controls.Add(this.useDSTCheckBox);
            this.mainPanel.Controls.Add(this.refreshToSystemTimeButtonCustom);
            this.mainPanel.Controls.Add(this.setDateTimeButtonCustom);
            this.mainPanel.Controls.Add(this.getDateTimeButtonCustom);
            this.mainPanel.Controls.Add(this.dateTimePicker);
            this.mainPanel.GradientColorEnd = System.Drawing.Color.Gray;
            this.mainPanel.GradientColorStart = System.Drawing.Color.White;
            this.mainPanel.GradientMode = CustomControls.GradientMode.Horizontal_MiddleStart;
            this.mainPanel.Image = null;
            this.mainPanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.mainPanel.Location = new System.Drawing.Point(26, 20);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RoundCornerRadius = 8;
            this.mainPanel.ShadowOffSet = 10;
            this.mainPanel.Size = new System.Drawing.Size(468, 238);
            this.mainPanel.TabIndex = 13;
            // 
            // useDSTCheckBox
            // 
            this.useDSTCheckBox.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.useDSTCheckBox.Location = new System.Drawing.Point(51, 107);
            this.useDSTCheckBox.Name = "useDSTCheckBox";
            this.useDSTCheckBox.Size = new System.Drawing.Size(398, 20);
            this.useDSTCheckBox.TabIndex = 14;
            this.useDSTCheckBox.Text = "Automaticky posunúť hodiny pri prechode na letný čas a späť";
            this.useDSTCheckBox.UseVisualStyleBackColor = true;
            this.useDSTCheckBox.CheckedChanged += new System.EventHandler(this.useDSTCheckBox_CheckedChanged);
            // 
            // refreshToSystemTimeButtonCustom
            // 
            this.refreshToSystemTimeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.refreshToSystemTimeButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.refreshToSystemTimeButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.refreshToSystemTimeButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.refreshToSystemTimeButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.refreshToSystemTimeButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.refreshToSystemTimeButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.refreshToSystemTimeButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.refreshToSystemTimeButtonCustom.BubbleHeight = 18;
            this.refreshToSystemTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.refreshToSystemTimeButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.refreshToSystemTimeButtonCustom.Location = new System.Drawing.Point(94, 67);
            this.refreshToSystemTimeButtonCustom.Name = "refreshToSystemTimeButtonCustom";
            this.refreshToSystemTimeButtonCustom.Size = new System.Drawing.Size(274, 28);
            this.refreshToSystemTimeButtonCustom.TabIndex = 13;
            this.refreshToSystemTimeButtonCustom.Text = "Obnoviť na systémovy čas";
            this.refreshToSystemTimeButtonCustom.UseVisualStyleBackColor = false;
            this.refreshToSystemTimeButtonCustom.Click += new System.EventHandler(this.refreshToSystemTimeButtonCustom_Click);
            // 
            // setDateTimeButtonCustom
            // 
            this.setDateTimeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.setDateTimeButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.setDateTimeButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.setDateTimeButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.setDateTimeButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.setDateTimeButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.setDateTimeButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.setDateTimeButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.setDateTimeButtonCustom.BubbleHeight = 18;
            this.setDateTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.setDateTimeButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.setDateTimeButtonCustom.Location = new System.Drawing.Point(234, 140);
            this.setDateTimeButtonCustom.Name = "setDateTimeButtonCustom";
            this.setDateTimeButtonCustom.Size = new System.Drawing.Size(180, 50);
            this.setDateTimeButtonCustom.TabIndex = 12;
            this.setDateTimeButtonCustom.Text = "Set date and time \r\nfor Astrobox";
            this.setDateTimeButtonCustom.UseVisualStyleBackColor = false;
            this.setDateTimeButtonCustom.Click += new System.EventHandler(this.setDateTimeButtonCustom_Click);
            // 
            // getDateTimeButtonCustom
            // 
            this.getDateTimeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.getDateTimeButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.getDateTimeButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.getDateTimeButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.getDateTimeButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.getDateTimeButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.getDateTimeButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.getDateTimeButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.getDateTimeButtonCustom.BubbleHeight = 18;
            this.getDateTimeButtonCustom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.getDateTimeButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.getDateTimeButtonCustom.Location = new System.Drawing.Point(48, 140);
            this.getDateTimeButtonCustom.Name = "getDateTimeButtonCustom";
            this.getDateTimeButtonCustom.Size = new System.Drawing.Size(180, 50);
            this.getDateTimeButtonCustom.TabIndex = 11;
            this.getDateTimeButtonCustom.Text = "Get date and time \r\nfrom Astrobox";
            this.getDateTimeButtonCustom.UseVisualStyleBackColor = false;
            this.getDateTimeButtonCustom.Click += new System.EventHandler(this.getDateTimeButtonCustom_Click);
            // 
            // dateTimePicker
            // 
            this.dateTimePicker.CustomFormat = "dd.MM.yyyy   HH:mm:ss";
            this.dateTimePicker.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker.Location = new System.Drawing.Point(93, 31);
            this.dateTimePicker.Name = "dateTimePicker1";
            this.dateTimePicker.Size = new System.Drawing.Size(276, 30);
            this.dateTimePicker.TabIndex = 10;
            this.dateTimePicker.TabStop = false;
            this.dateTimePicker.DropDown += new System.EventHandler(this.dateTimePicker1_DropDown);
            this.dateTimePicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dateTimePicker1_KeyPress);
            this.dateTimePicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // gradientPanelCustom1
            // 
            this.gradientPanelCustom1.BlendEnabled = true;
            this.gradientPanelCustom1.BlendFactor01 = 40;
            this.gradientPanelCustom1.BlendFactor02 = 85;
            this.gradientPanelCustom1.BlendFactor03 = 75;
            this.gradientPanelCustom1.BlendFactor04 = 65;
            this.gradientPanelCustom1.BlendFactor05 = 55;
            this.gradientPanelCustom1.BlendFactor06 = 45;
            this.gradientPanelCustom1.BlendFactor07 = 25;
            this.gradientPanelCustom1.BlendFactor08 = 15;
            this.gradientPanelCustom1.BlendFactor09 = 10;
            this.gradientPanelCustom1.BlendFactor10 = 5;
            this.gradientPanelCustom1.BlendFactor11 = 0;
            this.gradientPanelCustom1.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanelCustom1.CenterPoint_X = 50;
            this.gradientPanelCustom1.CenterPoint_Y = 50;
            this.gradientPanelCustom1.Controls.Add(this.closePanel);
            this.gradientPanelCustom1.Controls.Add(this.mainPanel);
            this.gradientPanelCustom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom1.GradientColorEnd = System.Drawing.Color.DarkGray;
            this.gradientPanelCustom1.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom1.GradientMode = CustomControls.GradientMode.Horizontal_MiddleStart;
            this.gradientPanelCustom1.Image = null;
            this.gradientPanelCustom1.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Name = "gradientPanelCustom1";
            this.gradientPanelCustom1.RoundCornerRadius = 0;
            this.gradientPanelCustom1.ShadowOffSet = 0;
            this.gradientPanelCustom1.Size = new System.Drawing.Size(519, 359);
            this.gradientPanelCustom1.TabIndex = 16;
            // 
            // closePanel
            // 
            this.closePanel.BlendEnabled = true;
            this.closePanel.BlendFactor01 = 50;
            this.closePanel.BlendFactor02 = 75;
            this.closePanel.BlendFactor03 = 85;
            this.closePanel.BlendFactor04 = 100;
            this.closePanel.BlendFactor05 = 100;
            this.closePanel.BlendFactor06 = 100;
            this.closePanel.BlendFactor07 = 100;
            this.closePanel.BlendFactor08 = 100;
            this.closePanel.BlendFactor09 = 100;
            this.closePanel.BlendFactor10 = 100;
            this.closePanel.BorderColor = System.Drawing.Color.Black;
            this.closePanel.BorderWidth = 2;
            this.closePanel.CenterPoint_X = 50;
            this.closePanel.CenterPoint_Y = 50;
            this.closePanel.Controls.Add(this.closeButtonCustom);
            this.closePanel.GradientColorEnd = System.Drawing.Color.Gray;
            this.closePanel.GradientColorStart = System.Drawing.Color.White;
            this.closePanel.GradientMode = CustomControls.GradientMode.Horizontal_MiddleStart;
            this.closePanel.Image = null;
            this.closePanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.closePanel.Location = new System.Drawing.Point(148, 282);
            this.closePanel.Name = "closePanel";
            this.closePanel.RoundCornerRadius = 8;
            this.closePanel.Size = new System.Drawing.Size(220, 65);
            this.closePanel.TabIndex = 52;
            // 
            // closeButtonCustom
            // 
            this.closeButtonCustom.BackColor = System.Drawing.Color.Gray;
            this.closeButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.closeButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.closeButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.closeButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.closeButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.closeButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.closeButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.closeButtonCustom.BubbleHeight = 18;
            this.closeButtonCustom.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButtonCustom.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.closeButtonCustom.Location = new System.Drawing.Point(40, 15);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(135, 30);
            this.closeButtonCustom.TabIndex = 8;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            // 
            // TimeSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 359);
            this.Controls.Add(this.gradientPanelCustom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TimeSettingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie dátumu a času";
            this.mainPanel.ResumeLayout(false);
            this.gradientPanelCustom1.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
