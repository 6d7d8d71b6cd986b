using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Rounded button filled from BackColor down to a bottom colour that follows its state, with a
    /// lighter bubble over its top part. Clicking, enabling and focusing work as on any Button.
    /// </summary>
    public class ButtonCustom : Button
    {
        private Color backColorBottom = Color.Silver;
        private Color backColorBottomDisabledButton = Color.White;
        private Color backColorMouseClicked = Color.SteelBlue;
        private Color backColorOverButton = Color.White;
        private Color backColorSelected = Color.LightSteelBlue;
        private Color borderColor = Color.DimGray;
        private Color borderColorMouseClicked = Color.SlateGray;
        private int bubbleHeight = 10;
        private int cornerRadius = 4;
        private int cornerRadiusBubble = 3;
        private Color fontColorButtonDisabled = Color.Silver;
        private bool isMouseOver = false;
        private bool isMouseDown = false;

        public Color BackColorBottom { get { return backColorBottom; } set { backColorBottom = value; } }
        public Color BackColorBottomDisabledButton { get { return backColorBottomDisabledButton; } set { backColorBottomDisabledButton = value; } }
        public Color BackColorMouseClicked { get { return backColorMouseClicked; } set { backColorMouseClicked = value; } }
        public Color BackColorOverButton { get { return backColorOverButton; } set { backColorOverButton = value; } }
        public Color BackColorSelected { get { return backColorSelected; } set { backColorSelected = value; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; } }
        public Color BorderColorMouseClicked { get { return borderColorMouseClicked; } set { borderColorMouseClicked = value; } }
        public int BubbleHeight { get { return bubbleHeight; } set { bubbleHeight = value; } }
        public int CornerRadius { get { return cornerRadius; } set { cornerRadius = value; } }
        public int CornerRadiusBubble { get { return cornerRadiusBubble; } set { cornerRadiusBubble = value; } }
        public Color FontColorButtonDisabled { get { return fontColorButtonDisabled; } set { fontColorButtonDisabled = value; } }

        protected override void OnMouseEnter(EventArgs e)
        {
            isMouseOver = true;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            isMouseOver = false;
            isMouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            isMouseDown = e.Button == MouseButtons.Left;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            isMouseDown = false;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The corners outside the rounded outline keep the colour of the parent.
            Color cornerColor = SystemColors.Control;
            if (Parent != null && Parent.BackColor.A == 255)
                cornerColor = Parent.BackColor;
            g.Clear(cornerColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;

            Color bottomColor = backColorBottom;
            if (!Enabled)
                bottomColor = backColorBottomDisabledButton;
            else if (isMouseDown)
                bottomColor = backColorMouseClicked;
            else if (isMouseOver)
                bottomColor = backColorOverButton;
            else if (Focused)
                bottomColor = backColorSelected;

            Rectangle area = new Rectangle(0, 0, Width - 1, Height - 1);
            using (GraphicsPath path = GradientPanelCustom.createRoundedRectangle(area, cornerRadius))
            {
                using (Brush brush = new LinearGradientBrush(area, BackColor, bottomColor, LinearGradientMode.Vertical))
                    g.FillPath(brush, path);

                Rectangle bubble = new Rectangle(2, 2, Width - 5, Math.Min(bubbleHeight, Height - 4));
                if (bubble.Width > 0 && bubble.Height > 0)
                    using (GraphicsPath bubblePath = GradientPanelCustom.createRoundedRectangle(bubble, cornerRadiusBubble))
                    using (Brush bubbleBrush = new LinearGradientBrush(new Rectangle(bubble.X, bubble.Y, bubble.Width, bubble.Height + 1), Color.FromArgb(130, Color.White), Color.FromArgb(0, Color.White), LinearGradientMode.Vertical))
                        g.FillPath(bubbleBrush, bubblePath);

                using (Pen pen = new Pen(isMouseDown ? borderColorMouseClicked : borderColor))
                    g.DrawPath(pen, path);
            }

            TextRenderer.DrawText(g, Text, Font, area, Enabled ? ForeColor : fontColorButtonDisabled,
                                  TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
