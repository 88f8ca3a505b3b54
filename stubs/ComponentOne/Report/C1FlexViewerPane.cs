// Stand-in for the ComponentOne library: the viewer pane of C1.Win.FlexViewer, the document viewer
// without its ribbon. Like C1FlexViewer it keeps what the code sets and draws nothing; Print hands
// the document source to its own Print with the source's print options.
using System.Windows.Forms;

namespace C1.Win.FlexViewer
{
    public enum FlexViewerZoomMode { Custom, PageWidth, WholePage, TwoPages, FourPages }

    public class C1FlexViewerPane : C1FlexViewer
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;

        public bool ShowExportOptions { get; set; } = true;

        public bool WideLayout { get; set; }

        public float ZoomFactor { get; set; } = 1F;

        public FlexViewerZoomMode ZoomMode { get; set; }

        public void Print()
        {
            DocumentSource?.Print(DocumentSource.DefaultPrintOptions);
        }
    }
}
