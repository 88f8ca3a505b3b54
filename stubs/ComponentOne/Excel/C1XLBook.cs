// Stand-in for the ComponentOne library: the Excel workbook component of C1.C1Excel.
// The book keeps its sheets, cells and styles in memory and hands them on to NPOI to write the file.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
    public class C1XLBook : Component
    {
        public C1XLBook()
        {
            Sheets = new XLSheetCollection(this);
            Sheets.Add();
        }

        public XLSheetCollection Sheets { get; }

        /// <summary>
        /// Writes the workbook: .xlsx as OpenXml, any other name as the binary .xls format.
        /// </summary>
        public void Save(string fileName)
        {
            bool openXml = string.Equals(Path.GetExtension(fileName), ".xlsx", System.StringComparison.OrdinalIgnoreCase);
            IWorkbook workbook = openXml ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            var writer = new XLWorkbookWriter(workbook);
            foreach (XLSheet sheet in Sheets)
                writer.WriteSheet(sheet);
            using (var stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }
    }

    public class XLSheetCollection : IEnumerable<XLSheet>
    {
        private readonly List<XLSheet> _sheets = new List<XLSheet>();
        private readonly C1XLBook _book;

        internal XLSheetCollection(C1XLBook book)
        {
            _book = book;
        }

        public XLSheet this[int index] => _sheets[index];

        /// <summary>
        /// Adds a sheet named SheetN, N being the first number no sheet uses yet.
        /// </summary>
        public XLSheet Add()
        {
            int n = _sheets.Count + 1;
            while (_sheets.Exists(s => string.Equals(s.Name, "Sheet" + n, System.StringComparison.OrdinalIgnoreCase)))
                n++;
            var sheet = new XLSheet(_book, "Sheet" + n);
            _sheets.Add(sheet);
            return sheet;
        }

        public IEnumerator<XLSheet> GetEnumerator() => _sheets.GetEnumerator();

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => _sheets.GetEnumerator();
    }
}
