// Stand-in for the ComponentOne WinForms library: a rectangular range of grid cells, written from the callers.
using System;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    public struct CellRange
    {
        internal C1FlexGridBase _grid;
        public int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            _grid = grid; r1 = row1; c1 = col1; r2 = row2; c2 = col2;
        }

        public int TopRow => Math.Min(r1, r2);
        internal int BottomRow => Math.Max(r1, r2);
        internal int LeftCol => Math.Min(c1, c2);
        internal int RightCol => Math.Max(c1, c2);
        internal bool IsValid => _grid != null && r1 >= 0 && c1 >= 0 && r2 >= 0 && c2 >= 0
            && BottomRow < _grid.Rows.Count && RightCol < _grid.Cols.Count;
        public bool IsSingleCell => r1 == r2 && c1 == c2;

        public bool Contains(int row, int col) => row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        public bool ContainsRow(int row) => row >= TopRow && row <= BottomRow;
        internal bool ContainsCol(int col) => col >= LeftCol && col <= RightCol;

        internal void Normalize()
        {
            int t = TopRow, b = BottomRow, l = LeftCol, r = RightCol;
            r1 = t; r2 = b; c1 = l; c2 = r;
        }

        /// <summary>The value of the range's top left cell; setting it sets every cell.</summary>
        public object Data
        {
            get => IsValid ? _grid.GetData(TopRow, LeftCol) : null;
            set
            {
                if (!IsValid) return;
                for (int r = TopRow; r <= BottomRow; r++)
                    for (int c = LeftCol; c <= RightCol; c++) _grid.SetData(r, c, value);
            }
        }

        public CellStyle Style
        {
            get => IsValid ? _grid.GetCellStyle(TopRow, LeftCol) : null;
            set { if (IsValid) for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) _grid.SetCellStyle(r, c, value); }
        }

        public CellStyle StyleNew
        {
            get
            {
                if (!IsValid) return null;
                var s = _grid.GetCellStyle(TopRow, LeftCol);
                if (s == null) { s = new CellStyle(null, null) { Owner = _grid.Styles }; Style = s; }
                return s;
            }
        }

        public Image Image
        {
            get => IsValid ? _grid.GetCellImage(TopRow, LeftCol) : null;
            set { if (IsValid) _grid.SetCellImage(TopRow, LeftCol, value); }
        }

        public CheckEnum Checkbox
        {
            get => IsValid ? _grid.GetCellCheck(TopRow, LeftCol) : CheckEnum.None;
            set { if (IsValid) for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) _grid.SetCellCheck(r, c, value); }
        }

        public string Clip
        {
            get
            {
                if (!IsValid) return "";
                var sb = new System.Text.StringBuilder();
                for (int r = TopRow; r <= BottomRow; r++)
                {
                    if (r > TopRow) sb.Append('\n');
                    for (int c = LeftCol; c <= RightCol; c++)
                    {
                        if (c > LeftCol) sb.Append('\t');
                        sb.Append(_grid.GetDataDisplay(r, c));
                    }
                }
                return sb.ToString();
            }
            set
            {
                if (!IsValid || value == null) return;
                var lines = value.Split('\n');
                for (int i = 0; i < lines.Length && TopRow + i <= BottomRow; i++)
                {
                    var cells = lines[i].TrimEnd('\r').Split('\t');
                    for (int j = 0; j < cells.Length && LeftCol + j <= RightCol; j++) _grid.SetData(TopRow + i, LeftCol + j, cells[j]);
                }
            }
        }

        /// <summary>
        /// Only the Content and Style bits have any effect in this stub, so any other flag is
        /// ignored, whereas the library's Clear also removes the cells' user data when the UserData
        /// flag is given.
        /// </summary>
        public void Clear(ClearFlags clearFlags)
        {
            if (!IsValid) return;
            for (int r = TopRow; r <= BottomRow; r++)
                for (int c = LeftCol; c <= RightCol; c++)
                {
                    if ((clearFlags & ClearFlags.Content) != 0) _grid.SetData(r, c, null);
                    if ((clearFlags & ClearFlags.Style) != 0) _grid.SetCellStyle(r, c, (CellStyle)null);
                }
        }

        public override string ToString() => $"({r1},{c1})-({r2},{c2})";
    }
}
