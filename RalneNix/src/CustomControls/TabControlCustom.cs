using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Tab control that draws its tab headers with a gradient. A page whose ToolTipText is not empty
    /// has its title written in TabPageTitleTextColorForError.
    /// </summary>
    public class TabControlCustom : TabControl
    {
        private int alphaForMiddleColor = 255;
        private Color backColorAmbient = Color.SlateGray;
        private Color backColorDroppedDown = Color.SlateGray;
        private Color backColorMiddle = Color.WhiteSmoke;
        // Blend factors in percent at the top, middle and bottom of a tab header.
        private int[] blendFactors = { 0, 60, 100 };
        private bool useReverseBlend = false;
        private Color borderColor = Color.DimGray;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;
        private Color tabPageTitleTextColorForError = Color.Red;

        public int AlphaForMiddleColor { get { return alphaForMiddleColor; } set { alphaForMiddleColor = value; } }
        public Color BackColorAmbient { get { return backColorAmbient; } set { backColorAmbient = value; } }
        public Color BackColorDroppedDown { get { return backColorDroppedDown; } set { backColorDroppedDown = value; } }
        public Color BackColorMiddle { get { return backColorMiddle; } set { backColorMiddle = value; } }
        public int BlendFactor01 { get { return blendFactors[0]; } set { blendFactors[0] = value; } }
        public int BlendFactor02 { get { return blendFactors[1]; } set { blendFactors[1] = value; } }
        public int BlendFactor03 { get { return blendFactors[2]; } set { blendFactors[2] = value; } }
        public bool UseReverseBlend { get { return useReverseBlend; } set { useReverseBlend = value; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; } }
        public Color TabPageTitleTextColorForError { get { return tabPageTitleTextColorForError; } set { tabPageTitleTextColorForError = value; } }

        public TabControlCustom()
        {
            DrawMode = TabDrawMode.OwnerDrawFixed;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            base.OnDrawItem(e);
            if (e.Index < 0 || e.Index >= TabPages.Count)
                return;
            TabPage page = TabPages[e.Index];
            Rectangle area = GetTabRect(e.Index);
            Graphics g = e.Graphics;

            if (e.Index == SelectedIndex)
            {
                using (Brush brush = new SolidBrush(backColorDroppedDown))
                    g.FillRectangle(brush, area);
            }
            else
            {
                // Ambient colour at the edges, the middle colour between them; reversed blend swaps
                // which end the factors are measured from.
                Color middle = Color.FromArgb(alphaForMiddleColor, backColorMiddle);
                using (LinearGradientBrush brush = new LinearGradientBrush(area, backColorAmbient, middle, gradientMode))
                {
                    Blend blend = new Blend(3);
                    blend.Positions = new float[] { 0f, 0.5f, 1f };
                    for (int i = 0; i < 3; i++)
                        blend.Factors[i] = (useReverseBlend ? 100 - blendFactors[i] : blendFactors[i]) / 100f;
                    brush.Blend = blend;
                    g.FillRectangle(brush, area);
                }
            }
            using (Pen pen = new Pen(borderColor))
                g.DrawRectangle(pen, area);

            Color textColor = String.IsNullOrEmpty(page.ToolTipText) ? ForeColor : tabPageTitleTextColorForError;
            TextRenderer.DrawText(g, page.Text, Font, area, textColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
