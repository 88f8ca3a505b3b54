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
    public delegate void KeyEditEventHandler(object sender, KeyEditEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void DragRowColEventHandler(object sender, DragRowColEventArgs e);
    public delegate void GridErrorEventHandler(object sender, GridErrorEventArgs e);
    public delegate void GridChangedEventHandler(object sender, GridChangedEventArgs e);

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

    public class KeyEditEventArgs : KeyEventArgs
    {
        public KeyEditEventArgs(int row, int col, Keys keyData) : base(keyData) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
    }

    public class ValidateEditEventArgs : CancelEventArgs
    {
        public ValidateEditEventArgs(int row, int col, Type dataType, CheckEnum checkbox) { Row = row; Col = col; DataType = dataType; Checkbox = checkbox; }
        public int Row { get; }
        public int Col { get; }
        public Type DataType { get; }
        public CheckEnum Checkbox { get; }
    }

    public class RangeEventArgs : CancelEventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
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

    public class GridChangedEventArgs : EventArgs
    {
        public GridChangedEventArgs(GridChangedTypeEnum type, int r1, int c1) { GridChangedType = type; this.r1 = r1; this.c1 = c1; }
        public GridChangedTypeEnum GridChangedType { get; }
        public int r1 { get; }
        public int c1 { get; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        public OwnerDrawCellEventArgs(C1FlexGridBase grid, Graphics graphics, int row, int col, CellStyle style, Rectangle bounds, string text, Image image)
        {
            Grid = grid; Graphics = graphics; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; Image = image;
        }
        internal C1FlexGridBase Grid;
        internal bool Drawn;
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public CellStyle Style { get; set; }
        public Rectangle Bounds { get; }
        public string Text { get; set; }
        public Image Image { get; set; }
        public bool Handled { get; set; }
        public bool Measuring => false;

        public void DrawCell() => DrawCell(DrawCellFlags.All);

        public void DrawCell(DrawCellFlags flags)
        {
            if (Graphics == null) return;
            Drawn = true;
            var back = Style?.BackColor ?? Color.Empty;
            if ((flags & DrawCellFlags.Background) != 0 && !back.IsEmpty)
                using (var b = new SolidBrush(back)) Graphics.FillRectangle(b, Bounds);
            if ((flags & DrawCellFlags.Border) != 0)
                using (var p = new Pen(SystemColors.ControlLight)) Graphics.DrawRectangle(p, Bounds.X, Bounds.Y, Bounds.Width - 1, Bounds.Height - 1);
            if ((flags & DrawCellFlags.Content) != 0)
            {
                if (Image != null) Graphics.DrawImage(Image, Bounds.X + 2, Bounds.Y + (Bounds.Height - Image.Height) / 2);
                var fore = Style?.ForeColor ?? SystemColors.WindowText;
                TextRenderer.DrawText(Graphics, Text ?? "", Style?.Font ?? Grid?.Font ?? Control.DefaultFont, Bounds,
                    fore.IsEmpty ? SystemColors.WindowText : fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
