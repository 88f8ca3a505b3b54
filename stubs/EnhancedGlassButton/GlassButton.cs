// Stand-in for the outside EnhancedGlassButton control library (not served by any registry):
// GlassButton is a plain Button that keeps the colour properties its callers set and draws
// nothing extra. Written from the callers in 032 TrendsHelper and 036 TalmeLia.
using System.Drawing;
using System.Windows.Forms;

namespace EnhancedGlassButton
{
    public class GlassButton : Button
    {
        public Color GlowColor { get; set; } = Color.White;

        public Color OuterBorderColor { get; set; } = Color.White;
    }
}
