// Stand-in for the ComponentOne WinForms library: grid rows, columns and their collections, written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace C1.Win.C1FlexGrid
{
    /// <summary>What rows and columns share.</summary>
    public abstract class RowCol
    {
        internal C1FlexGridBase _grid;
        bool _visible = true;
        CellStyle _style, _styleFixed;
        Type _dataType;
        string _format, _comboList, _editMask;
        TextAlignEnum? _textAlign;
        ImageAlignEnum? _imageAlign;

        public abstract int Index { get; }
        public int SafeIndex => Index;
        public C1FlexGridBase Grid => _grid;

        public bool Visible { get => _visible; set { if (_visible != value) { _visible = value; _grid?.Changed(true); } } }
        public bool IsVisible => _visible;
        public object UserData { get; set; }
        public bool AllowEditing { get; set; } = true;
        public bool AllowMerging { get; set; }
        public bool AllowSorting { get; set; } = true;
        public bool AllowResizing { get; set; } = true;
        public bool AllowDragging { get; set; } = true;
        public bool AllowFiltering { get; set; } = true;
        public IDictionary ImageMap { get; set; }
        public bool ImageAndText { get; set; } = true;

        public Type DataType { get => _dataType; set { _dataType = value; _grid?.Changed(true); } }
        public string Format { get => _format ?? ""; set { _format = value; _grid?.Repaint(); } }
        public string ComboList { get => _comboList ?? ""; set { _comboList = value; _grid?.Changed(true); } }
        public string EditMask { get => _editMask ?? ""; set => _editMask = value; }
        public TextAlignEnum TextAlign { get => _textAlign ?? TextAlignEnum.GeneralCenter; set { _textAlign = value; _grid?.Repaint(); } }
        public ImageAlignEnum ImageAlign { get => _imageAlign ?? ImageAlignEnum.LeftCenter; set => _imageAlign = value; }
        internal bool HasTextAlign => _textAlign.HasValue;
        internal string RawFormat => _format;

        public CellStyle Style { get => _style; set { _style = value; _grid?.Repaint(); } }
        public CellStyle StyleNew
        {
            get
            {
                if (_style == null)
                    _style = _grid != null ? new CellStyle(null, null) { Owner = _grid.Styles } : new CellStyle(null, null);
                return _style;
            }
        }
        public CellStyle StyleFixed { get => _styleFixed; set { _styleFixed = value; _grid?.Repaint(); } }
        public CellStyle StyleFixedNew
        {
            get
            {
                if (_styleFixed == null)
                    _styleFixed = _grid != null ? new CellStyle(null, null) { Owner = _grid.Styles } : new CellStyle(null, null);
                return _styleFixed;
            }
        }

        public bool Selected
        {
            get => _grid != null && _grid.IsSelected(this);
            set => _grid?.SetSelected(this, value);
        }

        public void Clear(ClearFlags clearFlags)
        {
            if ((clearFlags & ClearFlags.Style) != 0) { _style = null; _styleFixed = null; }
            if ((clearFlags & ClearFlags.UserData) != 0) UserData = null;
            if ((clearFlags & ClearFlags.Content) != 0) _grid?.ClearContent(this);
        }

        public abstract object this[int index] { get; set; }
        public abstract object this[string columnName] { get; set; }
    }

    /// <summary>A grid row; bound rows read and write through their data item.</summary>
    public class Row : RowCol
    {
        internal readonly Dictionary<Column, object> _data = new Dictionary<Column, object>();
        internal Dictionary<Column, CellStyle> _cellStyles;
        internal Dictionary<Column, object> _userData;
        internal Dictionary<Column, Image> _images;
        internal object _item;
        internal int _dataIndex = -1;
        internal int _level = -1;
        // The group a subtotal node totals, so that a later Subtotal call on the same group adds its column to this node.
        internal string _groupKey;
        int _height = -1;
        Node _node;

        public Row() { }

        public override int Index => _grid == null ? -1 : _grid.Rows.IndexOf(this);
        public object DataSource => _item;
        public int DataIndex => _dataIndex;
        /// <summary>
        /// This stub always returns false, whereas the library reports true for the grid's new-row
        /// template row when adding rows is allowed.
        /// </summary>
        public bool IsNew => false;

        public int Height { get => _height; set { _height = value; _grid?.Changed(true); } }
        internal int HeightDisplay
        {
            get
            {
                if (!Visible) return 0;
                int h = _height >= 0 ? _height : (_grid?.Rows.DefaultSize ?? 20);
                int min = _grid?.Rows.MinSize ?? 0;
                return Math.Max(h, min);
            }
            set => Height = value;
        }
        public int Top
        {
            get
            {
                if (_grid == null) return 0;
                int top = 0, idx = Index;
                for (int i = 0; i < idx; i++) top += _grid.Rows[i].HeightDisplay;
                return top;
            }
        }
        public int Bottom => Top + HeightDisplay;

        public bool IsNode { get => _level >= 0; set { if (value && _level < 0) _level = 0; else if (!value) _level = -1; _grid?.Changed(true); } }
        public Node Node => IsNode ? (_node ?? (_node = new Node(this))) : null;
        public string Caption
        {
            get => _grid != null && _grid.Cols.Fixed > 0 ? Convert.ToString(_grid.GetData(Index, 0)) : "";
            set { if (_grid != null && _grid.Cols.Fixed > 0) _grid.SetData(Index, 0, value); }
        }

        public override object this[int col]
        {
            get => _grid?.GetData(Index, col);
            set => _grid?.SetData(Index, col, value);
        }
        public override object this[string columnName]
        {
            get => _grid?.GetData(Index, columnName);
            set => _grid?.SetData(Index, columnName, value);
        }

        public void Move(int indexNew) => _grid?.Rows.Move(Index, indexNew);
    }

    /// <summary>A grid column; bound columns read and write one field of the data items.</summary>
    public class Column : RowCol
    {
        internal PropertyDescriptor _prop;
        string _name, _caption, _starWidth;
        int _width = -1;

        public Column() { }

        public override int Index => _grid == null ? -1 : _grid.Cols.IndexOf(this);
        public string Name { get => _name ?? ""; set => _name = value; }
        public string Key { get => Name; set => Name = value; }
        public string DataField { get; set; }

        public string Caption
        {
            get
            {
                if (_grid != null && _grid.Rows.Fixed > 0) return Convert.ToString(_grid.GetData(0, Index));
                return _caption ?? "";
            }
            set
            {
                _caption = value;
                if (_grid != null && _grid.Rows.Fixed > 0) _grid.SetData(0, Index, value);
            }
        }

        public int Width { get => _width; set { _width = value; _grid?.ColumnWidthChanged(this); } }
        internal int WidthDisplay
        {
            get
            {
                if (!Visible) return 0;
                int w = _width >= 0 ? _width : (_grid?.Cols.DefaultSize ?? 75);
                return Math.Max(w, _grid?.Cols.MinSize ?? 0);
            }
            set => Width = value;
        }
        public string StarWidth { get => _starWidth ?? ""; set { _starWidth = value; _grid?.Changed(true); } }
        internal string RawStarWidth => _starWidth;
        public int Left
        {
            get
            {
                if (_grid == null) return 0;
                int left = 0, idx = Index;
                for (int i = 0; i < idx; i++) left += _grid.Cols[i].WidthDisplay;
                return left;
            }
        }
        public int Right => Left + WidthDisplay;
        public SortFlags Sort { get; set; }
        public object Filter { get; set; }

        public override object this[int row]
        {
            get => _grid?.GetData(row, Index);
            set => _grid?.SetData(row, Index, value);
        }
        public override object this[string name] { get => null; set { } }

        public void Move(int indexNew) => _grid?.Cols.Move(Index, indexNew);
        public override string ToString() => Name;
    }

    /// <summary>A node row (outline level) of the grid.</summary>
    public class Node
    {
        readonly Row _row;
        bool _collapsed;
        internal Node(Row row) { _row = row; }

        public Row Row => _row;
        public int Level { get => Math.Max(0, _row._level); set { _row._level = value; _row._grid?.Repaint(); } }
        public object Data { get => _row.Grid?.GetData(_row.Index, _row.Grid.Tree.Column); set => _row.Grid?.SetData(_row.Index, _row.Grid.Tree.Column, value); }
        public object Key { get => _row.UserData; set => _row.UserData = value; }
        public string Text => Convert.ToString(Data);

        public bool Collapsed
        {
            get => _collapsed;
            set
            {
                _collapsed = value;
                var grid = _row.Grid;
                if (grid == null) return;
                int idx = _row.Index;
                for (int i = idx + 1; i < grid.Rows.Count; i++)
                {
                    var r = grid.Rows[i];
                    if (r.IsNode && r.Node.Level <= Level) break;
                    r.Visible = !value;
                }
            }
        }
        public bool Expanded { get => !Collapsed; set => Collapsed = !value; }

        public int Children
        {
            get
            {
                var grid = _row.Grid;
                int n = 0;
                for (int i = _row.Index + 1; grid != null && i < grid.Rows.Count; i++)
                {
                    var r = grid.Rows[i];
                    if (r.IsNode && r.Node.Level <= Level) break;
                    if (!r.IsNode || r.Node.Level == Level + 1) n++;
                }
                return n;
            }
        }
    }

    /// <summary>The tree (outline) settings of the grid.</summary>
    public class GridTree
    {
        internal C1FlexGridBase _grid;
        public int Column { get; set; } = -1;
        public TreeStyleFlags Style { get; set; } = TreeStyleFlags.Complete;
        public int Indent { get; set; } = 16;
        public Color LineColor { get; set; } = Color.Gray;
        public System.Drawing.Drawing2D.DashStyle LineStyle { get; set; } = System.Drawing.Drawing2D.DashStyle.Dot;
        public Image NodeImageCollapsed { get; set; }

        public void Show(int level)
        {
            if (_grid == null) return;
            foreach (Row r in _grid.Rows)
                if (r.IsNode) r.Node.Collapsed = r.Node.Level >= level;
        }
    }

    /// <summary>Shared behaviour of the row and column collections.</summary>
    public abstract class RowColCollection<T> : IEnumerable<T> where T : RowCol, new()
    {
        internal readonly List<T> _items = new List<T>();
        internal readonly C1FlexGridBase _grid;
        int _fixed;

        internal RowColCollection(C1FlexGridBase grid, int fixedCount) { _grid = grid; _fixed = fixedCount; }

        public int Count
        {
            get => _items.Count;
            set
            {
                if (value < 0) value = 0;
                while (_items.Count > value) { var it = _items[_items.Count - 1]; _items.RemoveAt(_items.Count - 1); it._grid = null; }
                while (_items.Count < value) { var it = new T { _grid = _grid }; _items.Add(it); }
                _grid.Changed(true);
            }
        }
        public int Fixed { get => _fixed; set { _fixed = value; if (_items.Count < value) Count = value; _grid.Changed(true); } }
        public int MinSize { get; set; }
        public abstract int DefaultSize { get; set; }

        public T this[int index] => _items[index];
        public int IndexOf(T item) => _items.IndexOf(item);
        public bool Contains(T item) => _items.Contains(item);

        public T Add()
        {
            var it = new T { _grid = _grid };
            _items.Add(it);
            _grid.Changed(true);
            return it;
        }

        public T Insert(int index)
        {
            var it = new T { _grid = _grid };
            _items.Insert(Math.Min(Math.Max(index, 0), _items.Count), it);
            _grid.Changed(true);
            return it;
        }

        public void Remove(int index) => RemoveAt(index);
        public void Remove(T item) { int i = _items.IndexOf(item); if (i >= 0) RemoveAt(i); }
        public virtual void RemoveAt(int index)
        {
            _items[index]._grid = null;
            _items.RemoveAt(index);
            _grid.Changed(true);
        }
        public void Move(int indexOld, int indexNew)
        {
            var it = _items[indexOld];
            _items.RemoveAt(indexOld);
            _items.Insert(Math.Min(Math.Max(indexNew, 0), _items.Count), it);
            _grid.Changed(true);
        }

        public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _items.GetEnumerator();
    }

    public class RowCollection : RowColCollection<Row>
    {
        int _defaultSize = 20;
        internal RowCollection(C1FlexGridBase grid) : base(grid, 1) { }

        public override int DefaultSize { get => _defaultSize; set { _defaultSize = value; _grid.Changed(true); } }
        public int GlyphRow { get; set; }
        public IList<Row> Selected => _grid.SelectedRows();

        public Row Add(object item) => Add();

        internal Row InsertNode(int index, int level)
        {
            var r = Insert(index);
            r._level = level;
            return r;
        }

        internal Row AddNode(int level)
        {
            var r = Add();
            r._level = level;
            return r;
        }

        /// <summary>Bound grids remove the data item as well.</summary>
        public override void RemoveAt(int index)
        {
            var r = this[index];
            if (r._item != null && _grid.RemoveBoundItem(r)) return;
            base.RemoveAt(index);
        }
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        int _defaultSize = 75;
        internal ColumnCollection(C1FlexGridBase grid) : base(grid, 1) { }

        public override int DefaultSize { get => _defaultSize; set { _defaultSize = value; _grid.Changed(true); } }

        public Column this[string columnName]
        {
            get
            {
                int i = IndexOf(columnName);
                if (i < 0) throw new ArgumentException("Column '" + columnName + "' not found.", nameof(columnName));
                return this[i];
            }
        }

        public int IndexOf(string columnName)
        {
            for (int i = 0; i < _items.Count; i++)
                if (string.Equals(_items[i].Name, columnName, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public bool Contains(string columnName) => IndexOf(columnName) >= 0;

        public Column Add(string columnName)
        {
            var c = Add();
            c.Name = columnName;
            return c;
        }

        public IList<Column> Selected => _grid.SelectedCols();
    }
}
