using System.Drawing;
using System.Windows.Forms;

namespace CYBELIO.Winforms
{
    /// <summary>
    /// One control of a form as the form's l_ControlList holds it for CommonFormRoutines
    /// (GetOriginalSizeControls fills the list, the resize routines read it): the control with
    /// the bounds and font size it had at the form's original size, so every resize scales from
    /// the original and not from the last resize.
    /// </summary>
    public class ControlItem
    {
        public ControlItem(Control control)
        {
            Control = control;
            OriginalRectangle = control.Bounds;
            OriginalFontSize = control.Font.Size;
        }

        public Control Control { get; }
        public Rectangle OriginalRectangle { get; }
        public float OriginalFontSize { get; }
    }
}
