// Stand-in for the ComponentOne WinForms library: the grid's event arguments and handlers, written from the callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void KeyPressEditEventHandler(object sender, KeyPressEditEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);
    public delegate void GridErrorEventHandler(object sender, GridErrorEventArgs e);

    public class RowColEventArgs : CancelEventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    public class SortColEventArgs : CancelEventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        public SortFlags Order { get; set; }
        public bool Handled { get; set; }
    }

    public class KeyPressEditEventArgs : KeyPressEventArgs
    {
        public KeyPressEditEventArgs(int row, int col, char keyChar) : base(keyChar) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    public class RangeEventArgs : CancelEventArgs
    {
        /// <summary>
        /// The new range argument is ignored and no NewRange property is kept in this stub, whereas
        /// the library's range event arguments carry both the old and the new selection range.
        /// </summary>
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; }
        public CellRange OldRange { get; }
    }

    public class DragRowColEventArgs : CancelEventArgs
    {
        public DragRowColEventArgs(int col, int position) { Col = col; Row = col; Position = position; }
        public int Col { get; }
        public int Row { get; }
        public int Position { get; set; }
    }

    public class GridErrorEventArgs : EventArgs
    {
        public GridErrorEventArgs(int row, int col, Exception exception, bool handled) { Row = row; Col = col; Exception = exception; Handled = handled; }
        public int Row { get; }
        public int Col { get; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
        public bool Cancel { get; set; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(C1FlexGridBase grid, Graphics graphics, int row, int col, CellStyle style, Rectangle bounds, string text, Image image)
        {
            Grid = grid; Graphics = graphics; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; Image = image;
        }
        internal C1FlexGridBase Grid;
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public CellStyle Style { get; set; }
        public Rectangle Bounds { get; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }
    }
}
