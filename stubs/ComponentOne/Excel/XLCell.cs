// Stand-in for the ComponentOne library: cells, cell ranges and styles of C1.C1Excel.
using System.Drawing;

namespace C1.C1Excel
{
    public class XLCell
    {
        internal XLCell(int row, int col)
        {
            Row = row;
            Column = col;
        }

        internal int Row { get; }
        internal int Column { get; }

        public object Value { get; set; }

        public XLStyle Style { get; set; }

        /// <summary>Formula text, as in Excel without the leading '='.</summary>
        public string Formula { get; set; }
    }

    public class XLCellRange
    {
        private readonly XLSheet _sheet;
        private XLStyle _style;

        public XLCellRange(XLSheet sheet, int rowFrom, int rowTo, int colFrom, int colTo)
        {
            _sheet = sheet;
            RowFrom = rowFrom;
            RowTo = rowTo;
            ColumnFrom = colFrom;
            ColumnTo = colTo;
        }

        internal int RowFrom { get; }
        internal int RowTo { get; }
        internal int ColumnFrom { get; }
        internal int ColumnTo { get; }

        /// <summary>The value of the range's top-left cell, the one a merged range shows.</summary>
        public object Value
        {
            get { return _sheet[RowFrom, ColumnFrom].Value; }
            set { _sheet[RowFrom, ColumnFrom].Value = value; }
        }

        /// <summary>Setting the style sets it on every cell of the range.</summary>
        public XLStyle Style
        {
            get { return _style; }
            set
            {
                _style = value;
                for (int r = RowFrom; r <= RowTo; r++)
                    for (int c = ColumnFrom; c <= ColumnTo; c++)
                        _sheet[r, c].Style = value;
            }
        }

        /// <summary>The range in A1 notation, e.g. "D5:H9", so it can be written into a formula.</summary>
        public override string ToString()
        {
            return CellName(RowFrom, ColumnFrom) + ":" + CellName(RowTo, ColumnTo);
        }

        internal static string CellName(int row, int col)
        {
            string letters = string.Empty;
            for (int n = col + 1; n > 0; n = (n - 1) / 26)
                letters = (char)('A' + (n - 1) % 26) + letters;
            return letters + (row + 1);
        }
    }

    public enum XLAlignHorzEnum
    {
        General,
        Left,
        Center,
        Right
    }

    public class XLStyle
    {
        public XLStyle(C1XLBook book)
        {
        }

        public Font Font { get; set; }

        public XLAlignHorzEnum AlignHorz { get; set; }

        /// <summary>Excel number format, e.g. "$###,###,##0.00".</summary>
        public string Format { get; set; }

        public Color BackColor { get; set; } = Color.Empty;

        public Color ForeColor { get; set; } = Color.Empty;

        public bool WordWrap { get; set; }
    }
}
