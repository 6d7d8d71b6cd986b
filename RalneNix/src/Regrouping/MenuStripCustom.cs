using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Regrouping
{
    /// <summary>
    /// Menu strip whose background runs from BackColor to BackColorAmbient.
    /// </summary>
    public class MenuStripCustom : MenuStrip
    {
        private System.Drawing.Color backColorAmbient = System.Drawing.Color.Gray;
        private LinearGradientMode gradientMode = LinearGradientMode.Vertical;

        public System.Drawing.Color BackColorAmbient { get { return backColorAmbient; } set { backColorAmbient = value; } }
        public LinearGradientMode GradientMode { get { return gradientMode; } set { gradientMode = value; } }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (Width <= 0 || Height <= 0)
                return;
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, BackColor, backColorAmbient, gradientMode))
                e.Graphics.FillRectangle(brush, ClientRectangle);
        }
    }
}
