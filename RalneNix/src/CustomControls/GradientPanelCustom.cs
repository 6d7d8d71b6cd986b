using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Direction or shape of a GradientPanelCustom fill.
    /// </summary>
    public enum GradientMode
    {
        Center,
        CommonTop,
        DiagonalTopLeftToBottomRight,
        ForwardDiagonal,
        Horizontal_MiddleStart,
        LeftRight,
        SpotLight,
        Square,
        Vertical
    }

    /// <summary>
    /// Panel filled from GradientColorStart to GradientColorEnd, with rounded corners, a shadow, a
    /// border and an optional image.
    /// </summary>
    public class GradientPanelCustom : Panel
    {
        private bool blendEnabled = false;
        // Blend factors in percent at positions 0, 10, ..., 100 % of the gradient; a linear blend
        // until they are set.
        private int[] blendFactors = { 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100 };
        private Color borderColor = Color.Black;
        private int borderWidth = 1;
        private int centerPoint_X = 50;
        private int centerPoint_Y = 50;
        private Color gradientColorStart = Color.White;
        private Color gradientColorEnd = Color.Gray;
        private GradientMode gradientMode = GradientMode.Vertical;
        private Image image;
        private Point imageLocation = new Point(0, 0);
        private int roundCornerRadius = 0;
        private int shadowOffSet = 0;

        public bool BlendEnabled { get { return blendEnabled; } set { blendEnabled = value; } }
        public int BlendFactor01 { get { return blendFactors[0]; } set { blendFactors[0] = value; } }
        public int BlendFactor02 { get { return blendFactors[1]; } set { blendFactors[1] = value; } }
        public int BlendFactor03 { get { return blendFactors[2]; } set { blendFactors[2] = value; } }
        public int BlendFactor04 { get { return blendFactors[3]; } set { blendFactors[3] = value; } }
        public int BlendFactor05 { get { return blendFactors[4]; } set { blendFactors[4] = value; } }
        public int BlendFactor06 { get { return blendFactors[5]; } set { blendFactors[5] = value; } }
        public int BlendFactor07 { get { return blendFactors[6]; } set { blendFactors[6] = value; } }
        public int BlendFactor08 { get { return blendFactors[7]; } set { blendFactors[7] = value; } }
        public int BlendFactor09 { get { return blendFactors[8]; } set { blendFactors[8] = value; } }
        public int BlendFactor10 { get { return blendFactors[9]; } set { blendFactors[9] = value; } }
        public int BlendFactor11 { get { return blendFactors[10]; } set { blendFactors[10] = value; } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; } }
        /// <summary>
        /// Centre of the Center, SpotLight and Square fills, in percent of the width.
        /// </summary>
        public int CenterPoint_X { get { return centerPoint_X; } set { centerPoint_X = value; } }
        public int CenterPoint_Y { get { return centerPoint_Y; } set { centerPoint_Y = value; } }
        public Color GradientColorStart { get { return gradientColorStart; } set { gradientColorStart = value; } }
        public Color GradientColorEnd { get { return gradientColorEnd; } set { gradientColorEnd = value; } }
        public GradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; } }
        public Image Image { get { return image; } set { image = value; } }
        public Point ImageLocation { get { return imageLocation; } set { imageLocation = value; } }
        public int RoundCornerRadius { get { return roundCornerRadius; } set { roundCornerRadius = value; } }
        public int ShadowOffSet { get { return shadowOffSet; } set { shadowOffSet = value; } }

        public GradientPanelCustom()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = new Rectangle(0, 0, Width - shadowOffSet - 1, Height - shadowOffSet - 1);
            if (area.Width <= 0 || area.Height <= 0)
                return;

            if (shadowOffSet > 0)
            {
                Rectangle shadow = area;
                shadow.Offset(shadowOffSet, shadowOffSet);
                using (GraphicsPath shadowPath = createRoundedRectangle(shadow, roundCornerRadius))
                using (Brush shadowBrush = new SolidBrush(Color.FromArgb(90, Color.Black)))
                    g.FillPath(shadowBrush, shadowPath);
            }

            using (GraphicsPath path = createRoundedRectangle(area, roundCornerRadius))
            {
                using (Brush brush = createGradientBrush(area, path))
                    g.FillPath(brush, path);
                if (borderWidth > 0)
                    using (Pen pen = new Pen(borderColor, borderWidth))
                        g.DrawPath(pen, path);
            }

            if (image != null)
                g.DrawImage(image, imageLocation);
        }

        private Brush createGradientBrush(Rectangle area, GraphicsPath path)
        {
            Blend blend = new Blend(blendFactors.Length);
            for (int i = 0; i < blendFactors.Length; i++)
            {
                blend.Factors[i] = blendFactors[i] / 100f;
                blend.Positions[i] = i / (float)(blendFactors.Length - 1);
            }

            switch (gradientMode)
            {
                case GradientMode.Center:
                case GradientMode.SpotLight:
                case GradientMode.Square:
                    GraphicsPath shape = new GraphicsPath();
                    if (gradientMode == GradientMode.Square)
                        shape.AddRectangle(area);
                    else
                        shape.AddEllipse(area);
                    PathGradientBrush pathBrush = new PathGradientBrush(shape);
                    pathBrush.CenterPoint = new PointF(area.Width * centerPoint_X / 100f, area.Height * centerPoint_Y / 100f);
                    pathBrush.CenterColor = gradientColorStart;
                    pathBrush.SurroundColors = new Color[] { gradientColorEnd };
                    if (blendEnabled)
                        pathBrush.Blend = blend;
                    return pathBrush;
                default:
                    LinearGradientMode direction = LinearGradientMode.Vertical;
                    if (gradientMode == GradientMode.LeftRight || gradientMode == GradientMode.Horizontal_MiddleStart)
                        direction = LinearGradientMode.Horizontal;
                    else if (gradientMode == GradientMode.ForwardDiagonal || gradientMode == GradientMode.DiagonalTopLeftToBottomRight)
                        direction = LinearGradientMode.ForwardDiagonal;
                    LinearGradientBrush linearBrush = new LinearGradientBrush(area, gradientColorStart, gradientColorEnd, direction);
                    if (blendEnabled)
                        linearBrush.Blend = blend;
                    // The middle-start fill has the start colour in the middle and the end colour at
                    // both sides.
                    if (gradientMode == GradientMode.Horizontal_MiddleStart)
                    {
                        linearBrush.LinearColors = new Color[] { gradientColorEnd, gradientColorStart };
                        linearBrush.SetBlendTriangularShape(0.5f);
                    }
                    return linearBrush;
            }
        }

        /// <summary>
        /// Outline of the rectangle with its corners rounded by the radius; a plain rectangle for 0.
        /// </summary>
        internal static GraphicsPath createRoundedRectangle(Rectangle area, int radius)
        {
            GraphicsPath path = new GraphicsPath();
            int diameter = Math.Min(2 * radius, Math.Min(area.Width, area.Height));
            if (diameter <= 0)
            {
                path.AddRectangle(area);
                return path;
            }
            path.AddArc(area.Left, area.Top, diameter, diameter, 180, 90);
            path.AddArc(area.Right - diameter, area.Top, diameter, diameter, 270, 90);
            path.AddArc(area.Right - diameter, area.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(area.Left, area.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
