// Stand-in for the ComponentOne library: the export filters of C1.Win.C1Document.Export. The report
// engine stand-in renders no pages, so each filter writes an empty document of its format.
using System;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using NPOI.XWPF.UserModel;

namespace C1.Win.C1Document.Export
{
    public abstract class ExportFilter : IDisposable
    {
        public string FileName { get; set; }

        public bool ShowOptions { get; set; } = true;

        /// <summary>The stand-in has no options to ask for, so the options are accepted as they are.</summary>
        public bool ShowOptionsDialog()
        {
            return true;
        }

        internal void WriteEmptyDocument()
        {
            using (var stream = new FileStream(FileName, FileMode.Create, FileAccess.Write))
                WriteEmpty(stream);
        }

        protected abstract void WriteEmpty(Stream stream);

        public void Dispose()
        {
        }
    }

    public class PdfFilter : ExportFilter
    {
        public bool EmbedFonts { get; set; } = true;

        public bool UseCompression { get; set; }

        /// <summary>The passwords are kept; the stand-in's empty document is written without them.</summary>
        public PdfSecurityOptions PdfSecurityOptions { get; } = new PdfSecurityOptions();

        /// <summary>A PDF with one blank letter-size page.</summary>
        protected override void WriteEmpty(Stream stream)
        {
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new int[objects.Length];
            for (int i = 0; i < objects.Length; i++)
            {
                offsets[i] = pdf.Length;
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            byte[] bytes = Encoding.ASCII.GetBytes(pdf.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }
    }

    public class PdfSecurityOptions
    {
        public string OwnerPassword { get; set; }

        public string UserPassword { get; set; }
    }

    /// <summary>Excel output: OpenXml (.xlsx) when the file name says so, else the binary .xls format.</summary>
    public class XlsFilter : ExportFilter
    {
        protected override void WriteEmpty(Stream stream)
        {
            bool openXml = string.Equals(Path.GetExtension(FileName), ".xlsx", StringComparison.OrdinalIgnoreCase);
            IWorkbook workbook = openXml ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            workbook.CreateSheet();
            workbook.Write(stream);
        }
    }

    public class CsvFilter : ExportFilter
    {
        protected override void WriteEmpty(Stream stream)
        {
        }
    }

    /// <summary>Word output: RTF, or Word OpenXml (.docx) when OpenXml is set.</summary>
    public class RtfFilter : ExportFilter
    {
        public bool OpenXml { get; set; }

        protected override void WriteEmpty(Stream stream)
        {
            if (OpenXml)
            {
                new XWPFDocument().Write(stream);
                return;
            }
            byte[] bytes = Encoding.ASCII.GetBytes("{\\rtf1\\ansi }");
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
