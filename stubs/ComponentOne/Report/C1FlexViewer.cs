// Stand-in for the ComponentOne library: the document viewer of C1.Win.FlexViewer. A plain control that
// keeps its document source, ribbon items, page settings and status text, and draws nothing.
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using C1.Win.C1Document;
using C1.Win.Ribbon;

namespace C1.Win.FlexViewer
{
    public class C1FlexViewer : UserControl, ISupportInitialize
    {
        private PageSettings _pageSettings;

        public C1DocumentSource DocumentSource { get; set; }

        public ViewerRibbonGroups RibbonGroups { get; } = new ViewerRibbonGroups();

        public ViewerRibbonElements RibbonElements { get; } = new ViewerRibbonElements();

        public ViewerPane Pane { get; } = new ViewerPane();

        /// <summary>Page settings for printing, made on first use from the default printer's settings.</summary>
        public PageSettings PageSettings
        {
            get { return _pageSettings ?? (_pageSettings = new PageSettings()); }
            set { _pageSettings = value; }
        }

        /// <summary>Zero-based index of the page shown.</summary>
        public int PageIndex { get; set; }

        public string PrintJobName { get; set; } = string.Empty;

        /// <summary>True when the document source is an SSRS report.</summary>
        public bool SsrsMode { get; set; }

        public int PageRefreshRate { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class ViewerRibbonGroup
    {
        public RibbonGroup RibbonGroup { get; } = new RibbonGroup();

        public ViewerRibbonGroup(params string[] items)
        {
            foreach (var text in items)
                RibbonGroup.Items.Add(new RibbonButton { Text = text });
        }
    }

    public class ViewerRibbonGroups
    {
        public ViewerRibbonGroup Pages { get; } = new ViewerRibbonGroup();

        public ViewerRibbonGroup View { get; } = new ViewerRibbonGroup();

        // The viewer's own tools, which the forms insert their buttons after.
        public ViewerRibbonGroup Tools { get; } = new ViewerRibbonGroup("Print", "Export");
    }

    public class ButtonActionElement
    {
        public bool Visible { get; set; } = true;

        public Image LargeImage { get; set; }

        public Image SmallImage { get; set; }
    }

    public class ViewerRibbonElements
    {
        public ButtonActionElement Print { get; } = new ButtonActionElement();

        public ButtonActionElement Export { get; } = new ButtonActionElement();

        public ButtonActionElement Parameters { get; } = new ButtonActionElement();

        public ButtonActionElement Portrait { get; } = new ButtonActionElement();
    }

    public class ViewerPane
    {
        public string StatusText { get; set; }
    }
}
