// Stand-in for the ComponentOne WinForms library: the radial menu, shown as a WinForms context menu. Written from
// the callers.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public delegate void RadialMenuItemClickEventHandler(object sender, RadialMenuItemClickEventArgs e);

    public class RadialMenuItemClickEventArgs : EventArgs
    {
        public RadialMenuItemClickEventArgs(RadialMenuItem item) { RadialMenuItem = item; }
        public RadialMenuItem RadialMenuItem { get; }
        public RadialMenuItem Item => RadialMenuItem;
    }

    public class RadialMenuItem : Component
    {
        public string Text { get; set; } = "";
        public string Name { get; set; } = "";
        public string ToolTip { get; set; }
        public Image Image { get; set; }
        /// <summary>
        /// This stub never applies BackColor to the menu entry; ComponentOne colours the item's
        /// segment with it.
        /// </summary>
        public Color BackColor { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public event EventHandler Click;
        internal void PerformClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class C1RadialMenu : Component
    {
        public C1RadialMenu() { }
        public C1RadialMenu(IContainer container) { container?.Add(this); }

        public Collection<RadialMenuItem> Items { get; } = new Collection<RadialMenuItem>();
        public Image Image { get; set; }
        /// <summary>
        /// These radii are only stored, because this stub lists the items in a flat drop-down menu;
        /// ComponentOne draws a circular menu sized by them.
        /// </summary>
        public int Radius { get; set; }
        public int InnerRadius { get; set; }
        public int ButtonRadius { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public event RadialMenuItemClickEventHandler ItemClick;

        ContextMenuStrip _menu;

        ContextMenuStrip BuildMenu()
        {
            _menu?.Dispose();
            _menu = new ContextMenuStrip();
            foreach (var item in Items)
            {
                if (!item.Visible) continue;
                var it = item;
                var mi = new ToolStripMenuItem(it.Text, it.Image) { Enabled = it.Enabled, ToolTipText = it.ToolTip, Name = it.Name };
                mi.Click += (s, e) => { it.PerformClick(); ItemClick?.Invoke(this, new RadialMenuItemClickEventArgs(it)); };
                _menu.Items.Add(mi);
            }
            return _menu;
        }

        /// <summary>Shows the menu at a point of the control.</summary>
        public void Show(Control control, Point location) => BuildMenu().Show(control, location);

        /// <summary>Shows the menu at a screen point.</summary>
        public void ShowMenu(Control control, Point screenLocation, bool expanded) => BuildMenu().Show(screenLocation);
        public void ShowMenu(Control control, Point screenLocation) => BuildMenu().Show(screenLocation);
        public void HideMenu() => _menu?.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) _menu?.Dispose();
            base.Dispose(disposing);
        }
    }
}
