// Stand-in for the ComponentOne library: a worksheet of C1.C1Excel, kept in memory until the book is saved.
using System.Collections.Generic;

namespace C1.C1Excel
{
    public class XLSheet
    {
        internal readonly SortedDictionary<long, XLCell> Cells = new SortedDictionary<long, XLCell>();

        internal XLSheet(C1XLBook book, string name)
        {
            Book = book;
            Name = name;
            Columns = new XLColumnCollection();
            Rows = new XLRowCollection();
            MergedCells = new XLCellRangeCollection();
            Comments = new XLCommentCollection();
            PrintSettings = new XLPrintSettings();
        }

        internal C1XLBook Book { get; }

        public string Name { get; set; }

        public XLColumnCollection Columns { get; }

        public XLRowCollection Rows { get; }

        public XLCellRangeCollection MergedCells { get; }

        public XLCommentCollection Comments { get; }

        public XLPrintSettings PrintSettings { get; }

        internal XLCellRange RangeToRepeat { get; private set; }

        /// <summary>
        /// The cell at a zero-based row and column; the sheet grows to hold it.
        /// </summary>
        public XLCell this[int row, int col]
        {
            get
            {
                long key = ((long)row << 32) | (uint)col;
                if (!Cells.TryGetValue(key, out XLCell cell))
                {
                    cell = new XLCell(row, col);
                    Cells.Add(key, cell);
                }
                return cell;
            }
        }

        /// <summary>
        /// Rows rowFrom..rowTo and columns colFrom..colTo are printed on every page.
        /// </summary>
        public void SetRangeToRepeat(int rowFrom, int rowTo, int colFrom, int colTo)
        {
            RangeToRepeat = new XLCellRange(this, rowFrom, rowTo, colFrom, colTo);
        }
    }

    public class XLColumn
    {
        /// <summary>Width in twips; negative means the default width.</summary>
        public int Width { get; set; } = -1;

        public XLStyle Style { get; set; }
    }

    public class XLRow
    {
        public XLStyle Style { get; set; }
    }

    public class XLColumnCollection
    {
        internal readonly SortedDictionary<int, XLColumn> Items = new SortedDictionary<int, XLColumn>();

        public XLColumn this[int index]
        {
            get
            {
                if (!Items.TryGetValue(index, out XLColumn column))
                    Items.Add(index, column = new XLColumn());
                return column;
            }
        }
    }

    public class XLRowCollection
    {
        internal readonly SortedDictionary<int, XLRow> Items = new SortedDictionary<int, XLRow>();

        public XLRow this[int index]
        {
            get
            {
                if (!Items.TryGetValue(index, out XLRow row))
                    Items.Add(index, row = new XLRow());
                return row;
            }
        }
    }

    public class XLCellRangeCollection : List<XLCellRange>
    {
    }

    public class XLComment
    {
        internal XLComment(int row, int col, string author, string text)
        {
            Row = row;
            Column = col;
            Author = author;
            Text = text;
        }

        internal int Row { get; }
        internal int Column { get; }
        internal string Author { get; }
        internal string Text { get; }
    }

    public class XLCommentCollection
    {
        internal readonly List<XLComment> Items = new List<XLComment>();

        public XLComment Add(int row, int col, string author, string text)
        {
            var comment = new XLComment(row, col, author, text);
            Items.Add(comment);
            return comment;
        }
    }

    public class XLPrintSettings
    {
        public bool Landscape { get; set; }

        /// <summary>Page header with the Excel codes (&amp;L, &amp;C, &amp;R for the sections).</summary>
        public string Header { get; set; }

        /// <summary>Pages the sheet is fitted to, down and across; 0 leaves that direction unfitted.</summary>
        public int FitPagesDown { get; set; }

        public int FitPagesAcross { get; set; }
    }
}
