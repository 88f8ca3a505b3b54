// Stand-in for the ComponentOne WinForms library: commands, command links, the command holder, the context menu
// (on a WinForms ContextMenuStrip) and the docking manager. Written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public delegate void ClickEventHandler(object sender, ClickEventArgs e);

    public class ClickEventArgs : EventArgs
    {
        public ClickEventArgs(C1Command command) { Command = command; }
        public C1Command Command { get; }
    }

    /// <summary>An action that a menu shows through a link.</summary>
    public class C1Command : Component
    {
        public string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public Image Image { get; set; }

        public event ClickEventHandler Click;

        public void PerformClick()
        {
            if (Enabled) Click?.Invoke(this, new ClickEventArgs(this));
        }
    }

    /// <summary>A command's place in a menu.</summary>
    public class C1CommandLink : Component
    {
        public C1CommandLink() { }
        public C1CommandLink(C1Command command) { Command = command; }

        public C1Command Command { get; set; }
    }

    /// <summary>Holds the form's commands.</summary>
    public class C1CommandHolder : Component, ISupportInitialize
    {
        public C1CommandHolder() { }
        public C1CommandHolder(IContainer container) { container?.Add(this); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A context menu (on a ContextMenuStrip).</summary>
    public class C1ContextMenu : C1Command
    {
        readonly ContextMenuStrip _strip = new ContextMenuStrip();

        /// <summary>The menu's entries, one a linked command.</summary>
        public System.Collections.Generic.List<C1CommandLink> CommandLinks { get; } = new System.Collections.Generic.List<C1CommandLink>();

        /// <summary>Shows an item for each visible linked command; choosing one clicks the command.</summary>
        public void ShowContextMenu(Control control, Point position)
        {
            _strip.Items.Clear();
            foreach (var link in CommandLinks)
            {
                var command = link.Command;
                if (command == null || !command.Visible) continue;
                _strip.Items.Add(new ToolStripMenuItem(command.Text, command.Image, (s, e) => command.PerformClick()) { Enabled = command.Enabled });
            }
            _strip.Show(control, position);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _strip.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Keeps docking tabs docked in their container (docking is fixed here).</summary>
    public class C1DockingManager : Component, ISupportInitialize
    {
        public C1DockingManager() { }
        public C1DockingManager(IContainer container) { container?.Add(this); }

        public Control ParentContainer { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
