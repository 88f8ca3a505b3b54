// Stand-in for the ComponentOne library: the ribbon items of C1.Win.Ribbon that the report viewer's
// ribbon holds. They keep what the code sets; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace C1.Win.Ribbon
{
    public class RibbonItem
    {
        public string Text { get; set; }

        public string ToolTip { get; set; }

        public bool Enabled { get; set; } = true;

        public bool Visible { get; set; } = true;
    }

    public class RibbonButton : RibbonItem
    {
        public Image LargeImage { get; set; }

        public Image SmallImage { get; set; }

        public event EventHandler Click;
    }

    public class RibbonItemCollection : List<RibbonItem>
    {
    }

    public class RibbonGroup : RibbonItem
    {
        public RibbonItemCollection Items { get; } = new RibbonItemCollection();
    }
}
