// Stand-in for the ComponentOne WinForms library: the docking tab control on a WinForms TabControl/TabPage,
// written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Command
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Classic, WindowsXP, OfficeXP, Office2003, Office2016Colorful, Office2016DarkGray, Office2016White, Office2016Black, Material, MaterialDark }
    public enum TabStyleEnum { Default, Office2003, Office2007, Office2010, Rounded, Sloping, Themed, WindowsXP, Classic, Word2007, Excel2007 }

    public class C1DockingTab : TabControl, ISupportInitialize
    {
        public event EventHandler SelectedTabChanged;
        public event EventHandler TabClick;

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedTabChanged?.Invoke(this, e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            for (int i = 0; i < TabCount; i++)
                if (GetTabRect(i).Contains(e.Location))
                {
                    TabClick?.Invoke(this, EventArgs.Empty);
                    (TabPages[i] as C1DockingTabPage)?.RaiseTabClick();
                    break;
                }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>An index past the last page (a designer may write one) leaves the selection as it is.</summary>
        public new int SelectedIndex
        {
            get => base.SelectedIndex;
            set { if (value < TabCount) base.SelectedIndex = value; }
        }

        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBase { get; set; }
        public TabStyleEnum TabStyle { get; set; }
        public bool SelectedTabBold { get; set; }
        public int TabsSpacing { get; set; }
        public BorderStyle BorderStyle { get; set; }

    }

    public class C1DockingTabPage : TabPage
    {
        public C1DockingTabPage() { }
        public C1DockingTabPage(string text) : base(text) { }

        public Color TabBackColor { get; set; }
        public Color TabForeColor { get; set; }
        public Color TabBackColorSelected { get; set; }
        public Color TabForeColorSelected { get; set; }
        public event EventHandler TabClick;
        internal void RaiseTabClick() => TabClick?.Invoke(this, EventArgs.Empty);
    }
}
