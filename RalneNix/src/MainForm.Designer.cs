namespace RalneNix
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new Regrouping.MenuStripCustom();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.slovakLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.russianLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.czechLanguageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preheatingSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mode12to12ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mode00to24ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateAndTimeSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainbackPanelCustom = new CustomControls.GradientPanelCustom();
            this.czechLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.versionLabel = new System.Windows.Forms.Label();
            this.sendingDataLabel = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.russianLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.calendarEventLabel = new System.Windows.Forms.Label();
            this.weekEventLabel = new System.Windows.Forms.Label();
            this.connectToAstroboxButtonCustom = new CustomControls.ButtonCustom();
            this.briletorPictureBox = new System.Windows.Forms.PictureBox();
            this.loadSettingsButtonCustom = new CustomControls.ButtonCustom();
            this.saveSettingsButtonCustom = new CustomControls.ButtonCustom();
            this.sendDataToAstroboxButtonCustom = new CustomControls.ButtonCustom();
            this.readDataFromAstroboxButtonCustom = new CustomControls.ButtonCustom();
            this.gradientPanelCustom1 = new CustomControls.GradientPanelCustom();
            this.editGroupButtonCustom = new CustomControls.ButtonCustom();
            this.appNamePictureBox = new System.Windows.Forms.PictureBox();
            this.removeGroupButtonCustom = new CustomControls.ButtonCustom();
            this.mainTabControl = new CustomControls.TabControlCustom();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.addGroupButtonCustom = new CustomControls.ButtonCustom();
            this.englishLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.slovakLanguageRadioButton = new System.Windows.Forms.RadioButton();
            this.gradientPanelCustom2 = new CustomControls.GradientPanelCustom();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.mainbackPanelCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox)).BeginInit();
            this.gradientPanelCustom1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.appNamePictureBox)).BeginInit();
            this.mainTabControl.SuspendLayout();
            this.gradientPanelCustom2.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.menuStrip1.BackColorAmbient = System.Drawing.Color.Gray;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.menuStrip1.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.configureToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1185, 30);
            this.menuStrip1.TabIndex = 26;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newSettingsToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(56, 26);
            this.fileToolStripMenuItem.Text = "Súbor";
            // 
            // newSettingsToolStripMenuItem
            // 
            this.newSettingsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.newSettingsToolStripMenuItem.Name = "newSettingsToolStripMenuItem";
            this.newSettingsToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.newSettingsToolStripMenuItem.Text = "Nové nastavenia";
            this.newSettingsToolStripMenuItem.Click += new System.EventHandler(this.newSettingsToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.closeToolStripMenuItem.Text = "Ukončíť";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem1});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(85, 26);
            this.settingsToolStripMenuItem.Text = "Nastavenia";
            // 
            // languageToolStripMenuItem1
            // 
            this.languageToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.slovakLanguageToolStripMenuItem,
            this.englishLanguageToolStripMenuItem,
            this.russianLanguageToolStripMenuItem,
            this.czechLanguageToolStripMenuItem});
            this.languageToolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.languageToolStripMenuItem1.Name = "languageToolStripMenuItem1";
            this.languageToolStripMenuItem1.Size = new System.Drawing.Size(102, 22);
            this.languageToolStripMenuItem1.Text = "Jazyk";
            // 
            // slovakLanguageToolStripMenuItem
            // 
            this.slovakLanguageToolStripMenuItem.Checked = true;
            this.slovakLanguageToolStripMenuItem.CheckOnClick = true;
            this.slovakLanguageToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.slovakLanguageToolStripMenuItem.Name = "slovakLanguageToolStripMenuItem";
            this.slovakLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.slovakLanguageToolStripMenuItem.Text = "Slovak";
            this.slovakLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.slovakLanguageToolStripMenuItem_CheckedChanged);
            // 
            // englishLanguageToolStripMenuItem
            // 
            this.englishLanguageToolStripMenuItem.CheckOnClick = true;
            this.englishLanguageToolStripMenuItem.Name = "englishLanguageToolStripMenuItem";
            this.englishLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.englishLanguageToolStripMenuItem.Text = "English";
            this.englishLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.englishLanguageToolStripMenuItem_CheckedChanged);
            // 
            // russianLanguageToolStripMenuItem
            // 
            this.russianLanguageToolStripMenuItem.CheckOnClick = true;
            this.russianLanguageToolStripMenuItem.Name = "russianLanguageToolStripMenuItem";
            this.russianLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.russianLanguageToolStripMenuItem.Text = "Russian";
            this.russianLanguageToolStripMenuItem.Visible = false;
            this.russianLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.russianToolStripMenuItem_CheckedChanged);
            // 
            // czechLanguageToolStripMenuItem
            // 
            this.czechLanguageToolStripMenuItem.CheckOnClick = true;
            this.czechLanguageToolStripMenuItem.Name = "czechLanguageToolStripMenuItem";
            this.czechLanguageToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            this.czechLanguageToolStripMenuItem.Text = "Czech";
            this.czechLanguageToolStripMenuItem.Visible = false;
            this.czechLanguageToolStripMenuItem.CheckedChanged += new System.EventHandler(this.czechLanguageToolStripMenuItem_CheckedChanged);
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.preheatingSettingsToolStripMenuItem,
            this.scheduleModeToolStripMenuItem,
            this.dateAndTimeSettingToolStripMenuItem});
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(95, 26);
            this.configureToolStripMenuItem.Text = "Konfigurácia";
            // 
            // preheatingSettingsToolStripMenuItem
            // 
            this.preheatingSettingsToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.preheatingSettingsToolStripMenuItem.Name = "preheatingSettingsToolStripMenuItem";
            this.preheatingSettingsToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.preheatingSettingsToolStripMenuItem.Text = "Nastavenie zahrievania svietidiel";
            this.preheatingSettingsToolStripMenuItem.Click += new System.EventHandler(this.preheatingSettingsToolStripMenuItem_Click);
            // 
            // scheduleModeToolStripMenuItem
            // 
            this.scheduleModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mode12to12ToolStripMenuItem,
            this.mode00to24ToolStripMenuItem});
            this.scheduleModeToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.scheduleModeToolStripMenuItem.Name = "scheduleModeToolStripMenuItem";
            this.scheduleModeToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.scheduleModeToolStripMenuItem.Text = "Režim harmonogramu";
            // 
            // mode12to12ToolStripMenuItem
            // 
            this.mode12to12ToolStripMenuItem.Checked = true;
            this.mode12to12ToolStripMenuItem.CheckOnClick = true;
            this.mode12to12ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mode12to12ToolStripMenuItem.Name = "mode12to12ToolStripMenuItem";
            this.mode12to12ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.mode12to12ToolStripMenuItem.Text = "12h-12h";
            this.mode12to12ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.mode12to12ToolStripMenuItem_CheckedChanged);
            // 
            // mode00to24ToolStripMenuItem
            // 
            this.mode00to24ToolStripMenuItem.CheckOnClick = true;
            this.mode00to24ToolStripMenuItem.Name = "mode00to24ToolStripMenuItem";
            this.mode00to24ToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.mode00to24ToolStripMenuItem.Text = "00h-24h";
            this.mode00to24ToolStripMenuItem.CheckedChanged += new System.EventHandler(this.mode00to24ToolStripMenuItem_CheckedChanged);
            // 
            // dateAndTimeSettingToolStripMenuItem
            // 
            this.dateAndTimeSettingToolStripMenuItem.Enabled = false;
            this.dateAndTimeSettingToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dateAndTimeSettingToolStripMenuItem.Name = "dateAndTimeSettingToolStripMenuItem";
            this.dateAndTimeSettingToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.dateAndTimeSettingToolStripMenuItem.Text = "Nastavenie dátumu a času";
            this.dateAndTimeSettingToolStripMenuItem.Click += new System.EventHandler(this.dateAndTimeSettingToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.regulationToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(70, 26);
            this.toolsToolStripMenuItem.Text = "Nástroje";
            // 
            // regulationToolStripMenuItem
            // 
            this.regulationToolStripMenuItem.Enabled = false;
            this.regulationToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9F);
            this.regulationToolStripMenuItem.Name = "regulationToolStripMenuItem";
            this.regulationToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.regulationToolStripMenuItem.Text = "Regulácia";
            this.regulationToolStripMenuItem.Click += new System.EventHandler(this.regulationToolStripMenuItem_Click);
            // 
            // mainbackPanelCustom
            // 
            this.mainbackPanelCustom.BlendEnabled = true;
            this.mainbackPanelCustom.BlendFactor01 = 10;
            this.mainbackPanelCustom.BlendFactor02 = 20;
            this.mainbackPanelCustom.BlendFactor03 = 30;
            this.mainbackPanelCustom.BlendFactor04 = 40;
            this.mainbackPanelCustom.BlendFactor05 = 50;
            this.mainbackPanelCustom.BlendFactor06 = 60;
            this.mainbackPanelCustom.BlendFactor07 = 70;
            this.mainbackPanelCustom.BlendFactor08 = 80;
            this.mainbackPanelCustom.BlendFactor09 = 90;
            this.mainbackPanelCustom.BlendFactor10 = 100;
            this.mainbackPanelCustom.BorderColor = System.Drawing.Color.Black;
            this.mainbackPanelCustom.CenterPoint_X = 50;
            this.mainbackPanelCustom.CenterPoint_Y = 50;
            this.gradientPanelCustom2.Controls.Add(this.czechLanguageRadioButton);
            this.mainbackPanelCustom.Controls.Add(this.versionLabel);
            this.mainbackPanelCustom.Controls.Add(this.sendingDataLabel);
            this.mainbackPanelCustom.Controls.Add(this.progressBar1);
            this.gradientPanelCustom2.Controls.Add(this.russianLanguageRadioButton);
            this.mainbackPanelCustom.Controls.Add(this.textBox1);
            this.mainbackPanelCustom.Controls.Add(this.calendarEventLabel);
            this.mainbackPanelCustom.Controls.Add(this.weekEventLabel);
            this.mainbackPanelCustom.Controls.Add(this.connectToAstroboxButtonCustom);
            this.mainbackPanelCustom.Controls.Add(this.briletorPictureBox);
            this.mainbackPanelCustom.Controls.Add(this.loadSettingsButtonCustom);
            this.mainbackPanelCustom.Controls.Add(this.saveSettingsButtonCustom);
            this.mainbackPanelCustom.Controls.Add(this.sendDataToAstroboxButtonCustom);
            this.mainbackPanelCustom.Controls.Add(this.readDataFromAstroboxButtonCustom);
            this.mainbackPanelCustom.Controls.Add(this.gradientPanelCustom1);
            this.mainbackPanelCustom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainbackPanelCustom.GradientColorEnd = System.Drawing.Color.DarkGray;
            this.mainbackPanelCustom.GradientColorStart = System.Drawing.Color.White;
            this.mainbackPanelCustom.GradientMode = CustomControls.GradientMode.Vertical;
            this.mainbackPanelCustom.Image = null;
            this.mainbackPanelCustom.ImageLocation = new System.Drawing.Point(0, 0);
            this.mainbackPanelCustom.Location = new System.Drawing.Point(0, 30);
            this.mainbackPanelCustom.Name = "mainbackPanelCustom";
            this.mainbackPanelCustom.RoundCornerRadius = 0;
            this.mainbackPanelCustom.ShadowOffSet = 0;
            this.mainbackPanelCustom.Size = new System.Drawing.Size(1185, 682);
            this.mainbackPanelCustom.TabIndex = 29;
            // 
            // czechLanguageRadioButton
            // 
            this.czechLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.czechLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.czechLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.czechLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.czechLanguageRadioButton.Image = RalneNix.Properties.Resources.cz_flags_small_static;
            this.czechLanguageRadioButton.Location = new System.Drawing.Point(108, 492);
            this.czechLanguageRadioButton.Name = "czechLanguageRadioButton";
            this.czechLanguageRadioButton.Size = new System.Drawing.Size(42, 26);
            this.czechLanguageRadioButton.TabIndex = 49;
            this.czechLanguageRadioButton.UseVisualStyleBackColor = true;
            this.czechLanguageRadioButton.Visible = false;
            this.czechLanguageRadioButton.CheckedChanged += new System.EventHandler(this.czechLanguageRadioButton_CheckedChanged);
            // 
            // versionLabel
            // 
            this.versionLabel.BackColor = System.Drawing.Color.Transparent;
            this.versionLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.versionLabel.Location = new System.Drawing.Point(15, 656);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new System.Drawing.Size(158, 23);
            this.versionLabel.TabIndex = 49;
            this.versionLabel.Text = "versionLabel";
            this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sendingDataLabel
            // 
            this.sendingDataLabel.BackColor = System.Drawing.Color.Transparent;
            this.sendingDataLabel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.sendingDataLabel.Location = new System.Drawing.Point(12, 378);
            this.sendingDataLabel.Name = "sendingDataLabel";
            this.sendingDataLabel.Size = new System.Drawing.Size(160, 15);
            this.sendingDataLabel.TabIndex = 38;
            this.sendingDataLabel.Text = "Odosielanie údajov...";
            this.sendingDataLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.sendingDataLabel.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(13, 352);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(159, 23);
            this.progressBar1.Step = 1;
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 37;
            this.progressBar1.Visible = false;
            // 
            // russianLanguageRadioButton
            // 
            this.russianLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.russianLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.russianLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.russianLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.russianLanguageRadioButton.Image = RalneNix.Properties.Resources.ru_flags_small_static;
            this.russianLanguageRadioButton.Location = new System.Drawing.Point(61, 492);
            this.russianLanguageRadioButton.Name = "russianLanguageRadioButton";
            this.russianLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
            this.russianLanguageRadioButton.TabIndex = 48;
            this.russianLanguageRadioButton.UseVisualStyleBackColor = true;
            this.russianLanguageRadioButton.Visible = false;
            this.russianLanguageRadioButton.CheckedChanged += new System.EventHandler(this.russianLanguageRadioButton_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(41, 466);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 36;
            this.textBox1.Visible = false;
            // 
            // calendarEventLabel
            // 
            this.calendarEventLabel.AutoSize = true;
            this.calendarEventLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.calendarEventLabel.Location = new System.Drawing.Point(56, 433);
            this.calendarEventLabel.Name = "calendarEventLabel";
            this.calendarEventLabel.Size = new System.Drawing.Size(46, 16);
            this.calendarEventLabel.TabIndex = 35;
            this.calendarEventLabel.Text = "label1";
            this.calendarEventLabel.Visible = false;
            // 
            // weekEventLabel
            // 
            this.weekEventLabel.AutoSize = true;
            this.weekEventLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.weekEventLabel.Location = new System.Drawing.Point(56, 406);
            this.weekEventLabel.Name = "weekEventLabel";
            this.weekEventLabel.Size = new System.Drawing.Size(46, 16);
            this.weekEventLabel.TabIndex = 34;
            this.weekEventLabel.Text = "label1";
            this.weekEventLabel.Visible = false;
            // 
            // connectToAstroboxButtonCustom
            // 
            this.connectToAstroboxButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.connectToAstroboxButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.connectToAstroboxButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.connectToAstroboxButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.connectToAstroboxButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.connectToAstroboxButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.connectToAstroboxButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.connectToAstroboxButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.connectToAstroboxButtonCustom.BubbleHeight = 19;
            this.connectToAstroboxButtonCustom.CornerRadius = 8;
            this.connectToAstroboxButtonCustom.CornerRadiusBubble = 8;
            this.connectToAstroboxButtonCustom.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.connectToAstroboxButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.connectToAstroboxButtonCustom.Location = new System.Drawing.Point(13, 181);
            this.connectToAstroboxButtonCustom.Name = "connectToAstroboxButtonCustom";
            this.connectToAstroboxButtonCustom.Size = new System.Drawing.Size(160, 50);
            this.connectToAstroboxButtonCustom.TabIndex = 33;
            this.connectToAstroboxButtonCustom.Text = "Pripojiť k jednotke\r\nASTROBOX";
            this.connectToAstroboxButtonCustom.UseVisualStyleBackColor = false;
            this.connectToAstroboxButtonCustom.Click += new System.EventHandler(this.connectToAstroboxButtonCustom_Click);
            // 
            // briletorPictureBox
            // 
            this.briletorPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.briletorPictureBox.Image = RalneNix.Properties.Resources.briletor;
            this.briletorPictureBox.Location = new System.Drawing.Point(12, 575);
            this.briletorPictureBox.Name = "briletorPictureBox";
            this.briletorPictureBox.Size = new System.Drawing.Size(160, 76);
            this.briletorPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.briletorPictureBox.TabIndex = 32;
            this.briletorPictureBox.TabStop = false;
            this.briletorPictureBox.Click += new System.EventHandler(this.briletorPictureBox_Click);
            this.briletorPictureBox.MouseLeave += new System.EventHandler(this.logoPictureBox_MouseLeave);
            this.briletorPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.logoPictureBox_MouseMove);
            // 
            // loadSettingsButtonCustom
            // 
            this.loadSettingsButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.loadSettingsButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.loadSettingsButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.loadSettingsButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.loadSettingsButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.loadSettingsButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.loadSettingsButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.loadSettingsButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.loadSettingsButtonCustom.BubbleHeight = 19;
            this.loadSettingsButtonCustom.CornerRadius = 8;
            this.loadSettingsButtonCustom.CornerRadiusBubble = 8;
            this.loadSettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.loadSettingsButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.loadSettingsButtonCustom.Location = new System.Drawing.Point(13, 14);
            this.loadSettingsButtonCustom.Name = "loadSettingsButtonCustom";
            this.loadSettingsButtonCustom.Size = new System.Drawing.Size(160, 42);
            this.loadSettingsButtonCustom.TabIndex = 31;
            this.loadSettingsButtonCustom.Text = "Načítať nastavenia";
            this.loadSettingsButtonCustom.UseVisualStyleBackColor = false;
            this.loadSettingsButtonCustom.Click += new System.EventHandler(this.loadSettingsButtonCustom_Click);
            // 
            // saveSettingsButtonCustom
            // 
            this.saveSettingsButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.saveSettingsButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.saveSettingsButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.saveSettingsButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.saveSettingsButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.saveSettingsButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.saveSettingsButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.saveSettingsButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.saveSettingsButtonCustom.BubbleHeight = 19;
            this.saveSettingsButtonCustom.CornerRadius = 8;
            this.saveSettingsButtonCustom.CornerRadiusBubble = 8;
            this.saveSettingsButtonCustom.Enabled = false;
            this.saveSettingsButtonCustom.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.saveSettingsButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.saveSettingsButtonCustom.Location = new System.Drawing.Point(13, 62);
            this.saveSettingsButtonCustom.Name = "saveSettingsButtonCustom";
            this.saveSettingsButtonCustom.Size = new System.Drawing.Size(160, 42);
            this.saveSettingsButtonCustom.TabIndex = 30;
            this.saveSettingsButtonCustom.Text = "Uložiť nastavenia";
            this.saveSettingsButtonCustom.UseVisualStyleBackColor = false;
            this.saveSettingsButtonCustom.Click += new System.EventHandler(this.saveSettingsButtonCustom_Click);
            // 
            // sendDataToAstroboxButtonCustom
            // 
            this.sendDataToAstroboxButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.sendDataToAstroboxButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.sendDataToAstroboxButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.sendDataToAstroboxButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.sendDataToAstroboxButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.sendDataToAstroboxButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.sendDataToAstroboxButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.sendDataToAstroboxButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.sendDataToAstroboxButtonCustom.BubbleHeight = 19;
            this.sendDataToAstroboxButtonCustom.CornerRadius = 8;
            this.sendDataToAstroboxButtonCustom.CornerRadiusBubble = 8;
            this.sendDataToAstroboxButtonCustom.Enabled = false;
            this.sendDataToAstroboxButtonCustom.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.sendDataToAstroboxButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.sendDataToAstroboxButtonCustom.Location = new System.Drawing.Point(13, 304);
            this.sendDataToAstroboxButtonCustom.Name = "sendDataToAstroboxButtonCustom";
            this.sendDataToAstroboxButtonCustom.Size = new System.Drawing.Size(160, 42);
            this.sendDataToAstroboxButtonCustom.TabIndex = 29;
            this.sendDataToAstroboxButtonCustom.Text = "Odoslať nastavenia";
            this.sendDataToAstroboxButtonCustom.UseVisualStyleBackColor = false;
            this.sendDataToAstroboxButtonCustom.Click += new System.EventHandler(this.sendDataToAstroboxButtonCustom_Click);
            // 
            // readDataFromAstroboxButtonCustom
            // 
            this.readDataFromAstroboxButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.readDataFromAstroboxButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.readDataFromAstroboxButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.readDataFromAstroboxButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.readDataFromAstroboxButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.readDataFromAstroboxButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.readDataFromAstroboxButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.readDataFromAstroboxButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.readDataFromAstroboxButtonCustom.BubbleHeight = 19;
            this.readDataFromAstroboxButtonCustom.CornerRadius = 8;
            this.readDataFromAstroboxButtonCustom.CornerRadiusBubble = 8;
            this.readDataFromAstroboxButtonCustom.Enabled = false;
            this.readDataFromAstroboxButtonCustom.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.readDataFromAstroboxButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.readDataFromAstroboxButtonCustom.Location = new System.Drawing.Point(13, 256);
            this.readDataFromAstroboxButtonCustom.Name = "readDataFromAstroboxButtonCustom";
            this.readDataFromAstroboxButtonCustom.Size = new System.Drawing.Size(160, 42);
            this.readDataFromAstroboxButtonCustom.TabIndex = 28;
            this.readDataFromAstroboxButtonCustom.Text = "Vyčítať nastavenia";
            this.readDataFromAstroboxButtonCustom.UseVisualStyleBackColor = false;
            this.readDataFromAstroboxButtonCustom.Click += new System.EventHandler(this.readDataFromAstroboxButtonCustom_Click);
            // 
            // gradientPanelCustom1
            // 
            this.gradientPanelCustom1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.gradientPanelCustom1.BorderColor = System.Drawing.Color.Black;
            this.gradientPanelCustom1.BorderWidth = 5;
            this.gradientPanelCustom1.CenterPoint_X = 50;
            this.gradientPanelCustom1.CenterPoint_Y = 50;
            this.gradientPanelCustom1.Controls.Add(this.editGroupButtonCustom);
            this.gradientPanelCustom1.Controls.Add(this.appNamePictureBox);
            this.gradientPanelCustom1.Controls.Add(this.removeGroupButtonCustom);
            this.gradientPanelCustom1.Controls.Add(this.mainTabControl);
            this.gradientPanelCustom1.Controls.Add(this.addGroupButtonCustom);
            this.gradientPanelCustom1.GradientColorEnd = System.Drawing.Color.WhiteSmoke;
            this.gradientPanelCustom1.GradientColorStart = System.Drawing.Color.WhiteSmoke;
            this.gradientPanelCustom1.Image = null;
            this.gradientPanelCustom1.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Location = new System.Drawing.Point(186, 4);
            this.gradientPanelCustom1.Name = "gradientPanelCustom1";
            this.gradientPanelCustom1.RoundCornerRadius = 0;
            this.gradientPanelCustom1.ShadowOffSet = 0;
            this.gradientPanelCustom1.Size = new System.Drawing.Size(995, 676);
            this.gradientPanelCustom1.TabIndex = 27;
            // 
            // editGroupButtonCustom
            // 
            this.editGroupButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.editGroupButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.editGroupButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.editGroupButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.editGroupButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.editGroupButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.editGroupButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.editGroupButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.editGroupButtonCustom.Enabled = false;
            this.editGroupButtonCustom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.editGroupButtonCustom.FontColorButtonDisabled = System.Drawing.Color.DarkGray;
            this.editGroupButtonCustom.Location = new System.Drawing.Point(391, 11);
            this.editGroupButtonCustom.Name = "editGroupButtonCustom";
            this.editGroupButtonCustom.Size = new System.Drawing.Size(180, 23);
            this.editGroupButtonCustom.TabIndex = 33;
            this.editGroupButtonCustom.Text = "Zobraziť popis skupiny";
            this.editGroupButtonCustom.UseVisualStyleBackColor = false;
            this.editGroupButtonCustom.Click += new System.EventHandler(this.editGroupButtonCustom_Click);
            // 
            // appNamePictureBox
            // 
            this.appNamePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.appNamePictureBox.Image = RalneNix.Properties.Resources.appName;
            this.appNamePictureBox.Location = new System.Drawing.Point(634, 2);
            this.appNamePictureBox.Name = "appNamePictureBox";
            this.appNamePictureBox.Size = new System.Drawing.Size(352, 60);
            this.appNamePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.appNamePictureBox.TabIndex = 32;
            this.appNamePictureBox.TabStop = false;
            // 
            // removeGroupButtonCustom
            // 
            this.removeGroupButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.removeGroupButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.removeGroupButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.removeGroupButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.removeGroupButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.removeGroupButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.removeGroupButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.removeGroupButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.removeGroupButtonCustom.Enabled = false;
            this.removeGroupButtonCustom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.removeGroupButtonCustom.FontColorButtonDisabled = System.Drawing.Color.DarkGray;
            this.removeGroupButtonCustom.Location = new System.Drawing.Point(205, 11);
            this.removeGroupButtonCustom.Name = "removeGroupButtonCustom";
            this.removeGroupButtonCustom.Size = new System.Drawing.Size(180, 23);
            this.removeGroupButtonCustom.TabIndex = 31;
            this.removeGroupButtonCustom.Text = "Odstrániť skupinu";
            this.removeGroupButtonCustom.UseVisualStyleBackColor = false;
            this.removeGroupButtonCustom.Click += new System.EventHandler(this.removeGroupButton_Click);
            // 
            // mainTabControl
            // 
            this.mainTabControl.AlphaForMiddleColor = 250;
            this.mainTabControl.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mainTabControl.BackColorAmbient = System.Drawing.Color.DimGray;
            this.mainTabControl.BackColorDroppedDown = System.Drawing.Color.DarkGray;
            this.mainTabControl.BackColorMiddle = System.Drawing.Color.WhiteSmoke;
            this.mainTabControl.BlendFactor01 = 0;
            this.mainTabControl.BlendFactor02 = 60;
            this.mainTabControl.BlendFactor03 = 100;
            this.mainTabControl.BorderColor = System.Drawing.Color.DimGray;
            this.mainTabControl.Controls.Add(this.tabPage1);
            this.mainTabControl.Controls.Add(this.tabPage2);
            this.mainTabControl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainTabControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.mainTabControl.Location = new System.Drawing.Point(5, 43);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.ShowToolTips = true;
            this.mainTabControl.Size = new System.Drawing.Size(985, 629);
            this.mainTabControl.TabIndex = 25;
            this.mainTabControl.TabPageTitleTextColorForError = System.Drawing.Color.Red;
            this.mainTabControl.UseReverseBlend = true;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(977, 600);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(977, 600);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // addGroupButtonCustom
            // 
            this.addGroupButtonCustom.BackColor = System.Drawing.Color.DarkGray;
            this.addGroupButtonCustom.BackColorBottom = System.Drawing.Color.Silver;
            this.addGroupButtonCustom.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.addGroupButtonCustom.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.addGroupButtonCustom.BackColorOverButton = System.Drawing.Color.White;
            this.addGroupButtonCustom.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.addGroupButtonCustom.BorderColor = System.Drawing.Color.DimGray;
            this.addGroupButtonCustom.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.addGroupButtonCustom.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.addGroupButtonCustom.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.addGroupButtonCustom.Location = new System.Drawing.Point(19, 11);
            this.addGroupButtonCustom.Name = "addGroupButtonCustom";
            this.addGroupButtonCustom.Size = new System.Drawing.Size(180, 23);
            this.addGroupButtonCustom.TabIndex = 30;
            this.addGroupButtonCustom.Text = "Pridať skupinu";
            this.addGroupButtonCustom.UseVisualStyleBackColor = false;
            this.addGroupButtonCustom.Click += new System.EventHandler(this.addGroupButton_Click);
            // 
            // englishLanguageRadioButton
            // 
            this.englishLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.englishLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.englishLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.englishLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("englishLanguageRadioButton.Image")));
            this.englishLanguageRadioButton.Location = new System.Drawing.Point(45, 1);
            this.englishLanguageRadioButton.Name = "englishLanguageRadioButton";
            this.englishLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
            this.englishLanguageRadioButton.TabIndex = 47;
            this.englishLanguageRadioButton.UseVisualStyleBackColor = true;
            this.englishLanguageRadioButton.CheckedChanged += new System.EventHandler(this.englishLanguageRadioButton_CheckedChanged);
            // 
            // slovakLanguageRadioButton
            // 
            this.slovakLanguageRadioButton.Appearance = System.Windows.Forms.Appearance.Button;
            this.slovakLanguageRadioButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.slovakLanguageRadioButton.Checked = true;
            this.slovakLanguageRadioButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.slovakLanguageRadioButton.FlatAppearance.BorderSize = 2;
            this.slovakLanguageRadioButton.Image = ((System.Drawing.Image)(resources.GetObject("slovakLanguageRadioButton.Image")));
            this.slovakLanguageRadioButton.Location = new System.Drawing.Point(4, 1);
            this.slovakLanguageRadioButton.Name = "slovakLanguageRadioButton";
            this.slovakLanguageRadioButton.Size = new System.Drawing.Size(41, 26);
            this.slovakLanguageRadioButton.TabIndex = 46;
            this.slovakLanguageRadioButton.TabStop = true;
            this.slovakLanguageRadioButton.UseVisualStyleBackColor = true;
            this.slovakLanguageRadioButton.CheckedChanged += new System.EventHandler(this.slovakLanguageRadioButton_CheckedChanged);
            // 
            // gradientPanelCustom2
            // 
            this.gradientPanelCustom2.BlendEnabled = true;
            this.gradientPanelCustom2.BlendFactor01 = 100;
            this.gradientPanelCustom2.BlendFactor02 = 100;
            this.gradientPanelCustom2.BlendFactor03 = 80;
            this.gradientPanelCustom2.BlendFactor04 = 70;
            this.gradientPanelCustom2.BlendFactor05 = 60;
            this.gradientPanelCustom2.BorderColor = System.Drawing.Color.DimGray;
            this.gradientPanelCustom2.Controls.Add(this.slovakLanguageRadioButton);
            this.gradientPanelCustom2.Controls.Add(this.englishLanguageRadioButton);
            this.gradientPanelCustom2.GradientColorEnd = System.Drawing.Color.DimGray;
            this.gradientPanelCustom2.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom2.GradientMode = CustomControls.GradientMode.Vertical;
            this.gradientPanelCustom2.Image = null;
            this.gradientPanelCustom2.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom2.Location = new System.Drawing.Point(1088, 1);
            this.gradientPanelCustom2.Name = "gradientPanelCustom2";
            this.gradientPanelCustom2.RoundCornerRadius = 0;
            this.gradientPanelCustom2.ShadowOffSet = 0;
            this.gradientPanelCustom2.Size = new System.Drawing.Size(91, 28);
            this.gradientPanelCustom2.TabIndex = 0;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(78, 26);
            this.helpToolStripMenuItem.Text = "Pomocník";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1185, 712);
            this.Controls.Add(this.gradientPanelCustom2);
            this.Controls.Add(this.mainbackPanelCustom);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalneNix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.mainbackPanelCustom.ResumeLayout(false);
            this.mainbackPanelCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.briletorPictureBox)).EndInit();
            this.gradientPanelCustom1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.appNamePictureBox)).EndInit();
            this.mainTabControl.ResumeLayout(false);
            this.gradientPanelCustom2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.TabControlCustom mainTabControl;
        private Regrouping.MenuStripCustom menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private CustomControls.GradientPanelCustom gradientPanelCustom1;
        private CustomControls.ButtonCustom addGroupButtonCustom;
        private CustomControls.ButtonCustom removeGroupButtonCustom;
        private CustomControls.ButtonCustom readDataFromAstroboxButtonCustom;
        private CustomControls.GradientPanelCustom mainbackPanelCustom;
        private CustomControls.ButtonCustom sendDataToAstroboxButtonCustom;
        private CustomControls.ButtonCustom saveSettingsButtonCustom;
        private CustomControls.ButtonCustom loadSettingsButtonCustom;
        private System.Windows.Forms.ToolStripMenuItem newSettingsToolStripMenuItem;
        private System.Windows.Forms.PictureBox briletorPictureBox;
        private System.Windows.Forms.PictureBox appNamePictureBox;
        private CustomControls.ButtonCustom connectToAstroboxButtonCustom;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem preheatingSettingsToolStripMenuItem;
        private System.Windows.Forms.Label calendarEventLabel;
        private System.Windows.Forms.Label weekEventLabel;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mode12to12ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mode00to24ToolStripMenuItem;
        private CustomControls.ButtonCustom editGroupButtonCustom;
        private System.Windows.Forms.RadioButton czechLanguageRadioButton;
        private System.Windows.Forms.RadioButton russianLanguageRadioButton;
        private System.Windows.Forms.RadioButton englishLanguageRadioButton;
        private System.Windows.Forms.RadioButton slovakLanguageRadioButton;
        private CustomControls.GradientPanelCustom gradientPanelCustom2;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem slovakLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem russianLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem czechLanguageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.Label sendingDataLabel;
        private System.Windows.Forms.ToolStripMenuItem dateAndTimeSettingToolStripMenuItem;
        private System.Windows.Forms.Label versionLabel;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
    }
}
