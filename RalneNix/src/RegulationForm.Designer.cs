namespace RalneNix
{
    partial class RegulationForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegulationForm));
            this.gradientPanelCustom2 = new CustomControls.GradientPanelCustom();
            this.closePanel = new CustomControls.GradientPanelCustom();
            this.closeButtonCustom = new CustomControls.ButtonCustom();
            this.gradientPanelCustom1 = new CustomControls.GradientPanelCustom();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.sendingStatementLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.sendCodeButtonCustom = new CustomControls.ButtonCustom();
            this.codeTrackBar = new TrackBar.Dotnetrix.Controls.TrackBar();
            this.percentageNumericUpDown = new CustomNumericUpDown();
            this.dimmingLabel = new System.Windows.Forms.Label();
            this.powerInputLabel = new System.Windows.Forms.Label();
            this.modeGradientPanelCustom = new CustomControls.GradientPanelCustom();
            this.radioButtonsPanel = new System.Windows.Forms.Panel();
            this.broadcastRadioButton = new System.Windows.Forms.RadioButton();
            this.lampIdNumericUpDown = new CustomNumericUpDown();
            this.groupRadioButton = new System.Windows.Forms.RadioButton();
            this.groupIdNumericUpDown = new CustomNumericUpDown();
            this.lampIDRadioButton = new System.Windows.Forms.RadioButton();
            this.regulationModeLabel = new System.Windows.Forms.Label();
            this.gradientPanelCustom2.SuspendLayout();
            this.closePanel.SuspendLayout();
            this.gradientPanelCustom1.SuspendLayout();
            this.progressPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeTrackBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageNumericUpDown)).BeginInit();
            this.modeGradientPanelCustom.SuspendLayout();
            this.radioButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lampIdNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIdNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanelCustom2
            // 
            this.gradientPanelCustom2.BlendEnabled = true;
            this.gradientPanelCustom2.BlendFactor01 = 40;
            this.gradientPanelCustom2.BlendFactor02 = 85;
            this.gradientPanelCustom2.BlendFactor03 = 75;
            this.gradientPanelCustom2.BlendFactor04 = 65;
            this.gradientPanelCustom2.BlendFactor05 = 55;
            this.gradientPanelCustom2.BlendFactor07 = 45;
            this.gradientPanelCustom2.BlendFactor08 = 45;
            this.gradientPanelCustom2.BlendFactor09 = 45;
            this.gradientPanelCustom2.BlendFactor10 = 50;
            this.gradientPanelCustom2.BlendFactor11 = 55;
            this.gradientPanelCustom2.BorderColor = System.Drawing.Color.Gray;
            this.gradientPanelCustom2.CenterPoint_X = 50;
            this.gradientPanelCustom2.CenterPoint_Y = 50;
            this.gradientPanelCustom2.Controls.Add(this.closePanel);
            this.gradientPanelCustom2.Controls.Add(this.gradientPanelCustom1);
            this.gradientPanelCustom2.Controls.Add(this.modeGradientPanelCustom);
            this.gradientPanelCustom2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom2.GradientColorEnd = System.Drawing.Color.DarkGray;
            this.gradientPanelCustom2.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom2.GradientMode = CustomControls.GradientMode.CommonTop;
            this.gradientPanelCustom2.Image = null;
            this.gradientPanelCustom2.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom2.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom2.Name = "gradientPanelCustom2";
            this.gradientPanelCustom2.RoundCornerRadius = 0;
            this.gradientPanelCustom2.ShadowOffSet = 0;
            this.gradientPanelCustom2.Size = new System.Drawing.Size(520, 378);
            this.gradientPanelCustom2.TabIndex = 18;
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
            this.closePanel.GradientMode = CustomControls.GradientMode.CommonTop;
            this.closePanel.Image = null;
            this.closePanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.closePanel.Location = new System.Drawing.Point(146, 291);
            this.closePanel.Name = "closePanel";
            this.closePanel.RoundCornerRadius = 8;
            this.closePanel.Size = new System.Drawing.Size(220, 65);
            this.closePanel.TabIndex = 51;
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
            this.closeButtonCustom.Location = new System.Drawing.Point(43, 15);
            this.closeButtonCustom.Name = "closeButtonCustom";
            this.closeButtonCustom.Size = new System.Drawing.Size(135, 30);
            this.closeButtonCustom.TabIndex = 8;
            this.closeButtonCustom.Text = "Ukončiť";
            this.closeButtonCustom.UseVisualStyleBackColor = false;
            // 
            // gradientPanelCustom1
            // 
            this.gradientPanelCustom1.BackColor = System.Drawing.Color.Transparent;
            this.gradientPanelCustom1.BlendEnabled = true;
            this.gradientPanelCustom1.BlendFactor01 = 65;
            this.gradientPanelCustom1.BlendFactor02 = 85;
            this.gradientPanelCustom1.BlendFactor03 = 95;
            this.gradientPanelCustom1.BlendFactor04 = 100;
            this.gradientPanelCustom1.BlendFactor05 = 100;
            this.gradientPanelCustom1.BlendFactor06 = 100;
            this.gradientPanelCustom1.BlendFactor07 = 100;
            this.gradientPanelCustom1.BlendFactor08 = 100;
            this.gradientPanelCustom1.BlendFactor09 = 100;
            this.gradientPanelCustom1.BlendFactor10 = 100;
            this.gradientPanelCustom1.BorderColor = System.Drawing.Color.Black;
            this.gradientPanelCustom1.BorderWidth = 2;
            this.gradientPanelCustom1.CenterPoint_X = 50;
            this.gradientPanelCustom1.CenterPoint_Y = 50;
            this.gradientPanelCustom1.Controls.Add(this.progressPanel);
            this.gradientPanelCustom1.Controls.Add(this.sendCodeButtonCustom);
            this.gradientPanelCustom1.Controls.Add(this.codeTrackBar);
            this.gradientPanelCustom1.Controls.Add(this.percentageNumericUpDown);
            this.gradientPanelCustom1.Controls.Add(this.dimmingLabel);
            this.gradientPanelCustom1.Controls.Add(this.powerInputLabel);
            this.gradientPanelCustom1.GradientColorEnd = System.Drawing.Color.Gray;
            this.gradientPanelCustom1.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom1.GradientMode = CustomControls.GradientMode.CommonTop;
            this.gradientPanelCustom1.Image = null;
            this.gradientPanelCustom1.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Location = new System.Drawing.Point(265, 27);
            this.gradientPanelCustom1.Name = "gradientPanelCustom1";
            this.gradientPanelCustom1.RoundCornerRadius = 8;
            this.gradientPanelCustom1.ShadowOffSet = 10;
            this.gradientPanelCustom1.Size = new System.Drawing.Size(230, 250);
            this.gradientPanelCustom1.TabIndex = 50;
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.sendingStatementLabel);
            this.progressPanel.Controls.Add(this.progressBar1);
            this.progressPanel.Location = new System.Drawing.Point(15, 179);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(190, 40);
            this.progressPanel.TabIndex = 51;
            this.progressPanel.Visible = false;
            // 
            // sendingStatementLabel
            // 
            this.sendingStatementLabel.Location = new System.Drawing.Point(3, 24);
            this.sendingStatementLabel.Name = "sendingStatementLabel";
            this.sendingStatementLabel.Size = new System.Drawing.Size(185, 15);
            this.sendingStatementLabel.TabIndex = 54;
            this.sendingStatementLabel.Text = "Odosielanie regulačného príkazu...";
            this.sendingStatementLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(24, 2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(142, 20);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 53;
            // 
            // sendCodeButtonCustom
            // 
            this.sendCodeButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.sendCodeButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.sendCodeButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.sendCodeButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.sendCodeButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.sendCodeButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.sendCodeButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.sendCodeButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.sendCodeButtonCustom.BubbleHeight = 19;
            this.sendCodeButtonCustom.CornerRadius = 8;
            this.sendCodeButtonCustom.CornerRadiusBubble = 8;
            this.sendCodeButtonCustom.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendCodeButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.sendCodeButtonCustom.Location = new System.Drawing.Point(36, 179);
            this.sendCodeButtonCustom.Name = "sendCodeButtonCustom";
            this.sendCodeButtonCustom.Size = new System.Drawing.Size(160, 40);
            this.sendCodeButtonCustom.TabIndex = 52;
            this.sendCodeButtonCustom.Text = "Odoslať príkaz";
            this.sendCodeButtonCustom.UseVisualStyleBackColor = false;
            this.sendCodeButtonCustom.Click += new System.EventHandler(this.sendCodeButtonCustom_Click);
            // 
            // codeTrackBar
            // 
            this.codeTrackBar.AutoSize = false;
            this.codeTrackBar.BackColor = System.Drawing.Color.Transparent;
            this.codeTrackBar.Location = new System.Drawing.Point(156, 44);
            this.codeTrackBar.Maximum = 100;
            this.codeTrackBar.Name = "codeTrackBar";
            this.codeTrackBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.codeTrackBar.Size = new System.Drawing.Size(33, 129);
            this.codeTrackBar.TabIndex = 51;
            this.codeTrackBar.TickFrequency = 10;
            this.codeTrackBar.Value = 100;
            this.codeTrackBar.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            this.codeTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.codeTrackBar_MouseUp);
            // 
            // percentageNumericUpDown
            // 
            this.percentageNumericUpDown.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.percentageNumericUpDown.Location = new System.Drawing.Point(69, 109);
            this.percentageNumericUpDown.Name = "percentageNumericUpDown";
            this.percentageNumericUpDown.Size = new System.Drawing.Size(59, 27);
            this.percentageNumericUpDown.TabIndex = 50;
            this.percentageNumericUpDown.Value = 100;
            this.percentageNumericUpDown.ValueChanged += new System.EventHandler(this.percentageNumericUpDown_ValueChanged);
            // 
            // dimmingLabel
            // 
            this.dimmingLabel.BackColor = System.Drawing.Color.Transparent;
            this.dimmingLabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dimmingLabel.Location = new System.Drawing.Point(21, 23);
            this.dimmingLabel.Name = "dimmingLabel";
            this.dimmingLabel.Size = new System.Drawing.Size(185, 25);
            this.dimmingLabel.TabIndex = 33;
            this.dimmingLabel.Text = "Regulácia";
            this.dimmingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // powerInputLabel
            // 
            this.powerInputLabel.BackColor = System.Drawing.Color.Transparent;
            this.powerInputLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.powerInputLabel.Location = new System.Drawing.Point(17, 79);
            this.powerInputLabel.Name = "powerInputLabel";
            this.powerInputLabel.Size = new System.Drawing.Size(125, 16);
            this.powerInputLabel.TabIndex = 35;
            this.powerInputLabel.Text = "Power input [%]:";
            this.powerInputLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // modeGradientPanelCustom
            // 
            this.modeGradientPanelCustom.BackColor = System.Drawing.Color.Transparent;
            this.modeGradientPanelCustom.BlendEnabled = true;
            this.modeGradientPanelCustom.BlendFactor01 = 65;
            this.modeGradientPanelCustom.BlendFactor02 = 85;
            this.modeGradientPanelCustom.BlendFactor03 = 95;
            this.modeGradientPanelCustom.BlendFactor04 = 100;
            this.modeGradientPanelCustom.BlendFactor05 = 100;
            this.modeGradientPanelCustom.BlendFactor06 = 100;
            this.modeGradientPanelCustom.BlendFactor07 = 100;
            this.modeGradientPanelCustom.BlendFactor08 = 100;
            this.modeGradientPanelCustom.BlendFactor09 = 100;
            this.modeGradientPanelCustom.BlendFactor10 = 100;
            this.modeGradientPanelCustom.BorderColor = System.Drawing.Color.Black;
            this.modeGradientPanelCustom.BorderWidth = 2;
            this.modeGradientPanelCustom.CenterPoint_X = 50;
            this.modeGradientPanelCustom.CenterPoint_Y = 50;
            this.modeGradientPanelCustom.Controls.Add(this.radioButtonsPanel);
            this.modeGradientPanelCustom.Controls.Add(this.regulationModeLabel);
            this.modeGradientPanelCustom.GradientColorEnd = System.Drawing.Color.Gray;
            this.modeGradientPanelCustom.GradientColorStart = System.Drawing.Color.White;
            this.modeGradientPanelCustom.GradientMode = CustomControls.GradientMode.CommonTop;
            this.modeGradientPanelCustom.Image = null;
            this.modeGradientPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.modeGradientPanelCustom.Location = new System.Drawing.Point(29, 27);
            this.modeGradientPanelCustom.Name = "modeGradientPanelCustom";
            this.modeGradientPanelCustom.RoundCornerRadius = 8;
            this.modeGradientPanelCustom.ShadowOffSet = 10;
            this.modeGradientPanelCustom.Size = new System.Drawing.Size(230, 250);
            this.modeGradientPanelCustom.TabIndex = 49;
            // 
            // radioButtonsPanel
            // 
            this.radioButtonsPanel.BackColor = System.Drawing.Color.White;
            this.radioButtonsPanel.Controls.Add(this.broadcastRadioButton);
            this.radioButtonsPanel.Controls.Add(this.lampIdNumericUpDown);
            this.radioButtonsPanel.Controls.Add(this.groupRadioButton);
            this.radioButtonsPanel.Controls.Add(this.groupIdNumericUpDown);
            this.radioButtonsPanel.Controls.Add(this.lampIDRadioButton);
            this.radioButtonsPanel.Location = new System.Drawing.Point(38, 58);
            this.radioButtonsPanel.Name = "radioButtonsPanel";
            this.radioButtonsPanel.Size = new System.Drawing.Size(148, 161);
            this.radioButtonsPanel.TabIndex = 51;
            // 
            // broadcastRadioButton
            // 
            this.broadcastRadioButton.AutoSize = true;
            this.broadcastRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.broadcastRadioButton.Checked = true;
            this.broadcastRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.broadcastRadioButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.broadcastRadioButton.Location = new System.Drawing.Point(6, 8);
            this.broadcastRadioButton.Name = "broadcastRadioButton";
            this.broadcastRadioButton.Size = new System.Drawing.Size(129, 20);
            this.broadcastRadioButton.TabIndex = 44;
            this.broadcastRadioButton.TabStop = true;
            this.broadcastRadioButton.Text = "Všetky svietidlá";
            this.broadcastRadioButton.UseVisualStyleBackColor = false;
            this.broadcastRadioButton.CheckedChanged += new System.EventHandler(this.broadcastRadioButton_CheckedChanged);
            // 
            // lampIdNumericUpDown
            // 
            this.lampIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampIdNumericUpDown.Location = new System.Drawing.Point(27, 130);
            this.lampIdNumericUpDown.Maximum = 65535;
            this.lampIdNumericUpDown.Name = "lampIdNumericUpDown";
            this.lampIdNumericUpDown.Size = new System.Drawing.Size(60, 23);
            this.lampIdNumericUpDown.TabIndex = 50;
            this.lampIdNumericUpDown.Value = 1;
            // 
            // groupRadioButton
            // 
            this.groupRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.groupRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupRadioButton.Location = new System.Drawing.Point(6, 47);
            this.groupRadioButton.Name = "groupRadioButton";
            this.groupRadioButton.Size = new System.Drawing.Size(108, 18);
            this.groupRadioButton.TabIndex = 47;
            this.groupRadioButton.Text = "Skupina:";
            this.groupRadioButton.UseVisualStyleBackColor = false;
            this.groupRadioButton.CheckedChanged += new System.EventHandler(this.groupIDRadioButton_CheckedChanged);
            // 
            // groupIdNumericUpDown
            // 
            this.groupIdNumericUpDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupIdNumericUpDown.Location = new System.Drawing.Point(27, 71);
            this.groupIdNumericUpDown.Maximum = 199;
            this.groupIdNumericUpDown.Name = "groupIdNumericUpDown";
            this.groupIdNumericUpDown.Size = new System.Drawing.Size(50, 23);
            this.groupIdNumericUpDown.TabIndex = 49;
            this.groupIdNumericUpDown.Value = 1;
            // 
            // lampIDRadioButton
            // 
            this.lampIDRadioButton.BackColor = System.Drawing.Color.Transparent;
            this.lampIDRadioButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lampIDRadioButton.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lampIDRadioButton.Location = new System.Drawing.Point(6, 106);
            this.lampIDRadioButton.Name = "lampIDRadioButton";
            this.lampIDRadioButton.Size = new System.Drawing.Size(108, 18);
            this.lampIDRadioButton.TabIndex = 46;
            this.lampIDRadioButton.Text = "ID svietidla:";
            this.lampIDRadioButton.UseVisualStyleBackColor = false;
            this.lampIDRadioButton.CheckedChanged += new System.EventHandler(this.lampIDRadioButton_CheckedChanged);
            // 
            // regulationModeLabel
            // 
            this.regulationModeLabel.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.regulationModeLabel.Location = new System.Drawing.Point(11, 23);
            this.regulationModeLabel.Name = "regulationModeLabel";
            this.regulationModeLabel.Size = new System.Drawing.Size(198, 25);
            this.regulationModeLabel.TabIndex = 48;
            this.regulationModeLabel.Text = "Nastavenie režimu";
            this.regulationModeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RegulationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 378);
            this.Controls.Add(this.gradientPanelCustom2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RegulationForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Regulácia";
            this.gradientPanelCustom2.ResumeLayout(false);
            this.closePanel.ResumeLayout(false);
            this.gradientPanelCustom1.ResumeLayout(false);
            this.progressPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codeTrackBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percentageNumericUpDown)).EndInit();
            this.modeGradientPanelCustom.ResumeLayout(false);
            this.radioButtonsPanel.ResumeLayout(false);
            this.radioButtonsPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lampIdNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIdNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        private CustomControls.GradientPanelCustom gradientPanelCustom2;
        private System.Windows.Forms.RadioButton lampIDRadioButton;
        private System.Windows.Forms.RadioButton broadcastRadioButton;
        private System.Windows.Forms.RadioButton groupRadioButton;
        private CustomControls.GradientPanelCustom modeGradientPanelCustom;
        private System.Windows.Forms.Label regulationModeLabel;
        private CustomControls.GradientPanelCustom gradientPanelCustom1;
        private TrackBar.Dotnetrix.Controls.TrackBar codeTrackBar;
        private CustomNumericUpDown percentageNumericUpDown;
        private System.Windows.Forms.Label dimmingLabel;
        private System.Windows.Forms.Label powerInputLabel;
        private CustomNumericUpDown lampIdNumericUpDown;
        private CustomNumericUpDown groupIdNumericUpDown;
        private CustomControls.GradientPanelCustom closePanel;
        private CustomControls.ButtonCustom closeButtonCustom;
        private CustomControls.ButtonCustom sendCodeButtonCustom;
        private System.Windows.Forms.Panel progressPanel;
        private System.Windows.Forms.Label sendingStatementLabel;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel radioButtonsPanel;
    }
}
