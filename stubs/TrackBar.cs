// Stand-in for the outside Dotnetrix TrackBar control that RegulationForm's designer names; no
// package registry serves it. It is the plain Windows Forms TrackBar under that name, which has
// every member RegulationForm uses (Value, Maximum, Orientation, TickFrequency, Scroll, MouseUp),
// and like the control it stands for it takes a transparent BackColor.
namespace TrackBar.Dotnetrix.Controls
{
    public class TrackBar : System.Windows.Forms.TrackBar
    {
        public TrackBar()
        {
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
