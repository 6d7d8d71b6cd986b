/*
 * A WinForms control that works in one of two modes. In text mode it sizes itself to fit the given
 * lines and paints them over a vertical gradient with a grey border. In loading mode it shows only
 * the animated picture box, then disposes itself after ten seconds. The text constructor measures
 * the lines to set the size. OnPaint draws only in text mode. The loading constructor starts a
 * timer owned by the components container, and the timer's tick disposes the control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RalneNix
{
    public class PopUpWindow : UserControl
    {
        private PictureBox loadingPictureBox;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Count of entries in linesOfText that are measured and drawn; it must not exceed the
        /// array length or indexing throws.
        /// </summary>
        int numberOfLines = 0;
        Font myFont;
        string[] linesOfText;
        Color firstColor;
        Color secondColor;
        /// <summary>
        /// Selects painting in OnPaint; only the loading constructor clears it.
        /// </summary>
        bool isShowingTextPopUp = true;
        Timer popUpTimer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The font exists only when the text constructor ran; otherwise it stays null and is
            // skipped here.
            if (disposing && (myFont != null))
            {
                myFont.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.loadingPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.loadingPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // loadingPictureBox
            // 
            this.loadingPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.loadingPictureBox.Image = RalneNix.Properties.Resources.loading;
            this.loadingPictureBox.Location = new System.Drawing.Point(-3, -4);
            this.loadingPictureBox.Name = "loadingPictureBox";
            this.loadingPictureBox.Size = new System.Drawing.Size(44, 44);
            this.loadingPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.loadingPictureBox.TabIndex = 0;
            this.loadingPictureBox.TabStop = false;
            // 
            // PopUpWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loadingPictureBox);
            this.Name = "PopUpWindow";
            this.Size = new System.Drawing.Size(38, 34);
            ((System.ComponentModel.ISupportInitialize)(this.loadingPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public PopUpWindow()
        {
            InitializeComponent();
        }

        public PopUpWindow(string[] linesOfText, int numberOfLines, Color firstColor, Color secondColor)
        {
            InitializeComponent();
            loadingPictureBox.Hide();
            this.linesOfText = linesOfText;
            this.numberOfLines = numberOfLines;
            this.firstColor = firstColor;
            this.secondColor = secondColor;
            myFont = new Font("Microsoft Sans Serif", 9);
            int maxWidth = 0;
            Graphics graphics = CreateGraphics();
            // Width is the widest measured line plus 10 pixels, e.g. a line measuring 87.6 becomes
            // 97; with zero lines the width stays 0.
            for (int i = 0; i < this.numberOfLines; i++)
            {
                SizeF stringSize = graphics.MeasureString(this.linesOfText[i], myFont);
                int width = (int)stringSize.Width + 10;
                if (width > maxWidth)
                {
                    maxWidth = width;
                }
            }
            graphics.Dispose();
            this.Width = maxWidth;
            // Height gives 11 pixels per row plus 20 of margin, e.g. three lines give 53, matching
            // the row spacing used in OnPaint.
            this.Height = 20 + 11 * numberOfLines;
        }

        public PopUpWindow(bool ShowTextPopUp)
        {
            InitializeComponent();
            loadingPictureBox.Show();
            this.Width = 38;
            this.Height = 35;
            // With this false, OnPaint draws nothing, leaving the picture box as the only visible
            // content.
            isShowingTextPopUp = false;
            // Held in components, so disposing the pop-up also disposes the timer.
            components = new System.ComponentModel.Container();
            popUpTimer = new Timer(components);
            // Ten seconds, in milliseconds.
            popUpTimer.Interval = 10000;
            popUpTimer.Tick += new EventHandler(popUpTimer_Tick);
            popUpTimer.Start();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            this.DoubleBuffered = true;

            if (isShowingTextPopUp)
            {
                using (Brush brush = new LinearGradientBrush(ClientRectangle, firstColor, secondColor, LinearGradientMode.Vertical))
                { e.Graphics.FillRectangle(brush, ClientRectangle); }

                using (Pen pen = new Pen(Color.FromArgb(118, 118, 118), 3))
                {
                    Rectangle borderRectangle = this.ClientRectangle;
                    // Shrinking by one pixel keeps the right and bottom border edges inside the
                    // client area.
                    borderRectangle.Width--;
                    borderRectangle.Height--;
                    e.Graphics.DrawRectangle(pen, borderRectangle);
                }


                Brush textBrush = new SolidBrush(Color.Black);                
                StringFormat stringFormat = new StringFormat(StringFormatFlags.NoClip);
                stringFormat.Alignment = StringAlignment.Near;
                for (int i = 0; i < numberOfLines; i++)
                {
                    // Rows start 5 pixels from the left and top, each 11 pixels below the previous
                    // one.
                    e.Graphics.DrawString(linesOfText[i], myFont, textBrush, 5, 5 + (i * 11), stringFormat);
                }
                textBrush.Dispose();
                stringFormat.Dispose();
            }
        }

        private void popUpTimer_Tick(object sender, EventArgs e)
        {
            // Disposing the control removes it from its parent, which ends the loading display, and
            // disposes the timer.
            this.Dispose();
        }
    }
}
