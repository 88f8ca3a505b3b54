// Stand-in for the ComponentOne WinForms library: a cell's style and data set by the column's name, written from the callers.
using System;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        public void SetCellStyle(int row, string colName, CellStyle style) =>
            SetCellStyle(row, _cols.IndexOf(colName) is int i && i >= 0 ? i : throw new ArgumentException("Column '" + colName + "' not found."), style);

        public bool SetData(int row, string colName, object value, bool coerce) =>
            SetData(row, _cols.IndexOf(colName) is int i && i >= 0 ? i : throw new ArgumentException("Column '" + colName + "' not found."), value, coerce);
    }
}
