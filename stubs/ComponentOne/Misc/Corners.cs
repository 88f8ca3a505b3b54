// Stand-in for the ComponentOne WinForms library: the corner radii of an element's style (kept, not drawn).
// Written from the callers.
namespace C1.Framework
{
    public struct Corners
    {
        public Corners(int leftTop, int rightTop, int leftBottom, int rightBottom)
        {
            LeftTop = leftTop; RightTop = rightTop; LeftBottom = leftBottom; RightBottom = rightBottom;
        }
        public int LeftTop { get; set; }
        public int RightTop { get; set; }
        public int LeftBottom { get; set; }
        public int RightBottom { get; set; }
    }
}
