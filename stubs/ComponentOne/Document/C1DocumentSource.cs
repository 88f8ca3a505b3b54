// Stand-in for the ComponentOne library: the document source, print options and print managers of
// C1.Win.C1Document. Nothing is rendered or sent to a printer; the objects keep what the code sets.
using System.ComponentModel;
using System.Drawing.Printing;
using System.Threading.Tasks;
using C1.Win.C1Document.Export;

namespace C1.Win.C1Document
{
    public class C1DocumentSource : Component
    {
        public virtual string DocumentName => string.Empty;

        public C1PrintOptions DefaultPrintOptions { get; } = new C1PrintOptions();

        /// <summary>Writes the document through the filter; the stand-in has no pages, so the file is an empty document.</summary>
        public void Export(ExportFilter filter)
        {
            filter.WriteEmptyDocument();
        }

        public Task ExportAsync(ExportFilter filter)
        {
            Export(filter);
            return Task.CompletedTask;
        }

        /// <summary>Nothing is rendered, so nothing is sent to the printer.</summary>
        public void Print(C1PrintOptions options)
        {
        }
    }

    public enum PageScaling
    {
        None,
        FitSinglePage
    }

    public class OutputRange
    {
        public OutputRange(int fromPage, int toPage)
        {
            FromPage = fromPage;
            ToPage = toPage;
        }

        public int FromPage { get; }

        public int ToPage { get; }
    }

    public class C1PrintOptions
    {
        public OutputRange OutputRange { get; set; }

        public string PrintJobName { get; set; }

        public PageScaling PageScaling { get; set; }

        public double ImagesScaleFactor { get; set; } = 1;

        public PrinterSettings PrinterSettings { get; set; }
    }

    public class C1PrintManager
    {
        public C1DocumentSource DocumentSource { get; set; }

        public C1PrintOptions Options { get; set; }

        /// <summary>Prints the document source with the options; the stand-in renders no pages.</summary>
        public void Print()
        {
            DocumentSource?.Print(Options);
        }
    }

    public class C1DXPrintManager : C1PrintManager
    {
    }

    public class C1MetafilePrintManager : C1PrintManager
    {
    }
}
