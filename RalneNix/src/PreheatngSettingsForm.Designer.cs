using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace RalneNix
{
    partial class PreheatngSettingsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreheatngSettingsForm));
            this.panel2 = new CustomControls.GradientPanelCustom();
            this.saveButton = new CustomControls.ButtonCustom();
            this.cancelButton = new CustomControls.ButtonCustom();
            this.mainPanel = new CustomControls.GradientPanelCustom();
            this.mhTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.hpsTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.ledTimeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mhTimeLabel = new System.Windows.Forms.Label();
            this.hpsTimeLabel = new System.Windows.Forms.Label();
            this.titlePreheatingTimeLabel = new System.Windows.Forms.Label();
            this.ledTimeLabel = new System.Windows.Forms.Label();
            this.gradientPanelCustom1 = new CustomControls.GradientPanelCustom();
            this.panel2.SuspendLayout();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mhTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpsTimeNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledTimeNumericUpDown)).BeginInit();
            this.gradientPanelCustom1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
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
            this.panel2.GradientMode = CustomControls.GradientMode.Square;
            this.panel2.Image = null;
            this.panel2.ImageLocation = new System.Drawing.Point(0, 0);
            this.panel2.Location = new System.Drawing.Point(158, 218);
            this.panel2.Name = "panel2";
            this.panel2.RoundCornerRadius = 8;
            this.panel2.Size = new System.Drawing.Size(200, 50);
            this.panel2.TabIndex = 14;
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.Gray;
            this.saveButton.BackColorBottom = System.Drawing.Color.Silver;
            this.saveButton.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.saveButton.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.saveButton.BackColorOverButton = System.Drawing.Color.White;
            this.saveButton.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.saveButton.BorderColor = System.Drawing.Color.DimGray;
            this.saveButton.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.saveButton.BubbleHeight = 18;
            this.saveButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.saveButton.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.saveButton.Location = new System.Drawing.Point(19, 11);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(75, 23);
            this.saveButton.TabIndex = 7;
            this.saveButton.Text = "Uložiť";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.BackColor = System.Drawing.Color.Gray;
            this.cancelButton.BackColorBottom = System.Drawing.Color.Silver;
            this.cancelButton.BackColorBottomDisabledButton = System.Drawing.Color.White;
            this.cancelButton.BackColorMouseClicked = System.Drawing.Color.SteelBlue;
            this.cancelButton.BackColorOverButton = System.Drawing.Color.White;
            this.cancelButton.BackColorSelected = System.Drawing.Color.LightSteelBlue;
            this.cancelButton.BorderColor = System.Drawing.Color.DimGray;
            this.cancelButton.BorderColorMouseClicked = System.Drawing.Color.SlateGray;
            this.cancelButton.BubbleHeight = 18;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cancelButton.FontColorButtonDisabled = System.Drawing.Color.Silver;
            this.cancelButton.Location = new System.Drawing.Point(101, 11);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 8;
            this.cancelButton.Text = "Zrušiť";
            this.cancelButton.UseVisualStyleBackColor = false;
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
            this.mainPanel.Controls.Add(this.mhTimeNumericUpDown);
            this.mainPanel.Controls.Add(this.hpsTimeNumericUpDown);
            this.mainPanel.Controls.Add(this.ledTimeNumericUpDown);
            this.mainPanel.Controls.Add(this.mhTimeLabel);
            this.mainPanel.Controls.Add(this.hpsTimeLabel);
            this.mainPanel.Controls.Add(this.titlePreheatingTimeLabel);
            this.mainPanel.Controls.Add(this.ledTimeLabel);
            this.mainPanel.GradientColorEnd = System.Drawing.Color.Gray;
            this.mainPanel.GradientColorStart = System.Drawing.Color.White;
            this.mainPanel.GradientMode = CustomControls.GradientMode.Square;
            this.mainPanel.Image = null;
            this.mainPanel.ImageLocation = new System.Drawing.Point(0, 0);
            this.mainPanel.Location = new System.Drawing.Point(25, 20);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.RoundCornerRadius = 8;
            this.mainPanel.ShadowOffSet = 10;
            this.mainPanel.Size = new System.Drawing.Size(468, 189);
            this.mainPanel.TabIndex = 13;
            // 
            // mhTimeNumericUpDown
            // 
            this.mhTimeNumericUpDown.Location = new System.Drawing.Point(237, 116);
            this.mhTimeNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.mhTimeNumericUpDown.Name = "mhTimeNumericUpDown";
            this.mhTimeNumericUpDown.Size = new System.Drawing.Size(47, 20);
            this.mhTimeNumericUpDown.TabIndex = 14;
            // 
            // hpsTimeNumericUpDown
            // 
            this.hpsTimeNumericUpDown.Location = new System.Drawing.Point(237, 90);
            this.hpsTimeNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.hpsTimeNumericUpDown.Name = "hpsTimeNumericUpDown";
            this.hpsTimeNumericUpDown.Size = new System.Drawing.Size(47, 20);
            this.hpsTimeNumericUpDown.TabIndex = 13;
            // 
            // ledTimeNumericUpDown
            // 
            this.ledTimeNumericUpDown.Location = new System.Drawing.Point(237, 64);
            this.ledTimeNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ledTimeNumericUpDown.Name = "ledTimeNumericUpDown";
            this.ledTimeNumericUpDown.Size = new System.Drawing.Size(47, 20);
            this.ledTimeNumericUpDown.TabIndex = 12;
            // 
            // mhTimeLabel
            // 
            this.mhTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.mhTimeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mhTimeLabel.Location = new System.Drawing.Point(93, 115);
            this.mhTimeLabel.Name = "mhTimeLabel";
            this.mhTimeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.mhTimeLabel.Size = new System.Drawing.Size(138, 19);
            this.mhTimeLabel.TabIndex = 11;
            this.mhTimeLabel.Text = "Metalhalogenid:";
            this.mhTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hpsTimeLabel
            // 
            this.hpsTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.hpsTimeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hpsTimeLabel.Location = new System.Drawing.Point(93, 89);
            this.hpsTimeLabel.Name = "hpsTimeLabel";
            this.hpsTimeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hpsTimeLabel.Size = new System.Drawing.Size(138, 19);
            this.hpsTimeLabel.TabIndex = 10;
            this.hpsTimeLabel.Text = "Vysokotlakový sodík:";
            this.hpsTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // titlePreheatingTimeLabel
            // 
            this.titlePreheatingTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.titlePreheatingTimeLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.titlePreheatingTimeLabel.Location = new System.Drawing.Point(37, 27);
            this.titlePreheatingTimeLabel.Name = "titlePreheatingTimeLabel";
            this.titlePreheatingTimeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.titlePreheatingTimeLabel.Size = new System.Drawing.Size(381, 30);
            this.titlePreheatingTimeLabel.TabIndex = 9;
            this.titlePreheatingTimeLabel.Text = "Nastavte čas zahrievania svietidiel v minútach";
            this.titlePreheatingTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ledTimeLabel
            // 
            this.ledTimeLabel.BackColor = System.Drawing.Color.Transparent;
            this.ledTimeLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ledTimeLabel.Location = new System.Drawing.Point(93, 63);
            this.ledTimeLabel.Name = "ledTimeLabel";
            this.ledTimeLabel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ledTimeLabel.Size = new System.Drawing.Size(138, 19);
            this.ledTimeLabel.TabIndex = 8;
            this.ledTimeLabel.Text = "LED:";
            this.ledTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.gradientPanelCustom1.Controls.Add(this.mainPanel);
            this.gradientPanelCustom1.Controls.Add(this.panel2);
            this.gradientPanelCustom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gradientPanelCustom1.GradientColorEnd = System.Drawing.Color.DarkGray;
            this.gradientPanelCustom1.GradientColorStart = System.Drawing.Color.White;
            this.gradientPanelCustom1.GradientMode = CustomControls.GradientMode.Square;
            this.gradientPanelCustom1.Image = null;
            this.gradientPanelCustom1.ImageLocation = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Location = new System.Drawing.Point(0, 0);
            this.gradientPanelCustom1.Name = "gradientPanelCustom1";
            this.gradientPanelCustom1.RoundCornerRadius = 0;
            this.gradientPanelCustom1.ShadowOffSet = 0;
            this.gradientPanelCustom1.Size = new System.Drawing.Size(513, 288);
            this.gradientPanelCustom1.TabIndex = 15;
            // 
            // PreheatngSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = RalneNix.Properties.Resources.backgroundTexture;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(513, 288);
            this.Controls.Add(this.gradientPanelCustom1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PreheatngSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavenie zahrievania svietidiel";
            this.panel2.ResumeLayout(false);
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mhTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hpsTimeNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledTimeNumericUpDown)).EndInit();
            this.gradientPanelCustom1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        CustomControls.GradientPanelCustom panel2;
        CustomControls.ButtonCustom saveButton;
        CustomControls.ButtonCustom cancelButton;
        CustomControls.GradientPanelCustom mainPanel;
        CustomControls.GradientPanelCustom gradientPanelCustom1;
        private System.Windows.Forms.Label titlePreheatingTimeLabel;
        private System.Windows.Forms.Label ledTimeLabel;
        private System.Windows.Forms.Label mhTimeLabel;
        private System.Windows.Forms.Label hpsTimeLabel;
        private System.Windows.Forms.NumericUpDown mhTimeNumericUpDown;
        private System.Windows.Forms.NumericUpDown hpsTimeNumericUpDown;
        private System.Windows.Forms.NumericUpDown ledTimeNumericUpDown;
    }
}
