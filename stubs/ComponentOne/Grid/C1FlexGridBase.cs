// Stand-in for the ComponentOne WinForms library: the flex grid model (rows, columns, cell values, styles,
// selection, binding, sorting, editing events), shown and edited through a DataGridView. Written from the callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    [ToolboxItem(false)]
    public partial class C1FlexGridBase : UserControl, ISupportInitialize
    {
        readonly RowCollection _rows;
        readonly ColumnCollection _cols;
        readonly CellStyleCollection _styles;
        readonly GridView _view;
        int _updating;
        bool _structDirty = true;
        bool _syncing;
        int _row = -1, _col = -1, _rowSel = -1, _colSel = -1;
        object _dataSource;
        string _dataMember = "";
        IList _list;
        bool _autoGenerateColumns = true;
        int _sortCol = -1;
        SortFlags _sortOrder;
        bool _allowEditing = true;
        SelectionModeEnum _selectionMode = SelectionModeEnum.Default;
        bool _extendLastCol;

        public C1FlexGridBase()
        {
            _styles = new CellStyleCollection(this);
            _rows = new RowCollection(this);
            _cols = new ColumnCollection(this);
            Tree = new GridTree { _grid = this };
            _view = new GridView(this) { Dock = DockStyle.Fill };
            _updating++;
            _rows.Count = 50;
            _cols.Count = 10;
            _row = _rowSel = 1;
            _col = _colSel = 1;
            _updating--;
            Controls.Add(_view);
            Size = new Size(240, 150);
            HookView();
            Changed(true);
        }

        #region model ---------------------------------------------------------------------

        public RowCollection Rows => _rows;
        public ColumnCollection Cols => _cols;
        public CellStyleCollection Styles => _styles;
        public GridTree Tree { get; }
        public PrintParameters PrintParameters { get; } = new PrintParameters();

        public bool AllowEditing { get => _allowEditing; set => _allowEditing = value; }
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        public AllowDraggingEnum AllowDragging { get; set; } = AllowDraggingEnum.Columns;
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Columns;
        public AllowMergingEnum AllowMerging { get; set; }
        public AllowMergingEnum AllowMergingFixed { get; set; }
        public AllowFreezingEnum AllowFreezing { get; set; }
        public bool AllowFiltering { get; set; }
        public AutoSearchEnum AutoSearch { get; set; }
        public bool AutoClipboard { get; set; }
        public EditFlags EditOptions { get; set; } = EditFlags.All & ~EditFlags.DelayedCommit;
        public FocusRectEnum FocusRect { get; set; } = FocusRectEnum.Light;
        public HighLightEnum HighLight { get; set; } = HighLightEnum.Always;
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public KeyActionEnum KeyActionTab { get; set; } = KeyActionEnum.None;
        public ShowThemedHeadersEnum ShowThemedHeaders { get; set; } = ShowThemedHeadersEnum.Both;
        public ShowButtonsEnum ShowButtons { get; set; }
        public FilterIconVisibility ShowFilterIcon { get; set; }
        public DropModeEnum DropMode { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public bool ShowCellLabels { get; set; }
        public bool ShowCursor { get; set; }
        public string FilterDefinition { get; set; } = "";
        public string GroupDefinition { get; set; } = "";
        public SubtotalPositionEnum SubtotalPosition { get; set; } = SubtotalPositionEnum.AboveData;
        public Util.BaseControls.BorderStyleEnum BorderStyle { get; set; } = Util.BaseControls.BorderStyleEnum.Fixed3D;
        public VisualStyle VisualStyle { get; set; }
        public ImageList ImageList { get; set; }

        public ScrollBars ScrollBars { get => _view.ScrollBars; set => _view.ScrollBars = value; }

        public bool ExtendLastCol { get => _extendLastCol; set { _extendLastCol = value; Changed(true); } }

        public SelectionModeEnum SelectionMode
        {
            get => _selectionMode;
            set
            {
                _selectionMode = value;
                bool rows = value == SelectionModeEnum.Row || value == SelectionModeEnum.RowRange || value == SelectionModeEnum.ListBox;
                _view.SelectionMode = rows ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
                _view.MultiSelect = value != SelectionModeEnum.Cell && value != SelectionModeEnum.Row;
            }
        }

        /// <summary>The designer's column layout: "count,fixed,...,Columns:index{Key:Value;...}\t...".</summary>
        public string ColumnInfo
        {
            // Unlike the real grid, whose ColumnInfo getter writes out each column's settings,
            // this stub's getter gives only the column count and fixed count and an empty Columns
            // section. The setter still reads per-column entries.
            get => _cols.Count + "," + _cols.Fixed + ",0,0,0,-1,Columns:";
            set
            {
                if (string.IsNullOrEmpty(value)) return;
                BeginUpdate();
                try
                {
                    int colon = value.IndexOf("Columns:", StringComparison.Ordinal);
                    string head = colon >= 0 ? value.Substring(0, colon) : value;
                    var nums = head.Split(',');
                    if (nums.Length > 0 && int.TryParse(nums[0], out int count)) _cols.Count = count;
                    if (nums.Length > 1 && int.TryParse(nums[1], out int fixedCount)) _cols.Fixed = fixedCount;
                    if (colon < 0) return;
                    foreach (var entry in value.Substring(colon + 8).Split('\t'))
                    {
                        int b = entry.IndexOf('{');
                        if (b <= 0 || !int.TryParse(entry.Substring(0, b), out int index) || index >= _cols.Count) continue;
                        ApplyColumnInfo(_cols[index], entry.Substring(b + 1).TrimEnd('}'));
                    }
                }
                finally { EndUpdate(); }
            }
        }

        static void ApplyColumnInfo(Column col, string body)
        {
            int i = 0;
            while (i < body.Length)
            {
                int colon = body.IndexOf(':', i);
                if (colon < 0) break;
                string key = body.Substring(i, colon - i).Trim();
                string val;
                int next;
                if (colon + 1 < body.Length && body[colon + 1] == '"')
                {
                    int close = body.IndexOf('"', colon + 2);
                    if (close < 0) close = body.Length;
                    val = body.Substring(colon + 2, close - colon - 2);
                    next = body.IndexOf(';', Math.Min(close, body.Length - 1));
                }
                else
                {
                    next = body.IndexOf(';', colon);
                    val = body.Substring(colon + 1, (next < 0 ? body.Length : next) - colon - 1);
                }
                i = next < 0 ? body.Length : next + 1;
                switch (key)
                {
                    case "Visible": col.Visible = !string.Equals(val, "False", StringComparison.OrdinalIgnoreCase); break;
                    case "Caption": col.Caption = val; break;
                    case "Name": col.Name = val; break;
                    case "Width": if (int.TryParse(val, out int w)) col.Width = w; break;
                    case "AllowEditing": col.AllowEditing = !string.Equals(val, "False", StringComparison.OrdinalIgnoreCase); break;
                    case "DataType": col.DataType = Type.GetType(val); break;
                    case "Format": col.Format = val; break;
                    case "Style":
                        foreach (var part in val.Split(';'))
                        {
                            int c = part.IndexOf(':');
                            if (c <= 0) continue;
                            string k = part.Substring(0, c), v = part.Substring(c + 1);
                            try
                            {
                                if (k == "TextAlign") col.TextAlign = (TextAlignEnum)Enum.Parse(typeof(TextAlignEnum), v);
                                else if (k == "ImageAlign") col.ImageAlign = (ImageAlignEnum)Enum.Parse(typeof(ImageAlignEnum), v);
                                else if (k == "DataType") col.DataType = Type.GetType(v);
                                else if (k == "Format") col.Format = v;
                            }
                            catch (ArgumentException) { }
                        }
                        break;
                }
            }
        }

        #endregion

        #region data ----------------------------------------------------------------------

        internal static bool IsFixedRow(C1FlexGridBase g, int r) => r < g._rows.Fixed;

        public object GetData(int row, int col)
        {
            var r = _rows[row];
            var c = _cols[col];
            if (r._item != null && c._prop != null)
            {
                try { var v = c._prop.GetValue(r._item); return v is DBNull ? null : v; }
                catch (Exception) { return null; }
            }
            return r._data.TryGetValue(c, out var value) ? value : null;
        }

        public object GetData(int row, string colName) => GetData(row, _cols.IndexOf(colName) is int i && i >= 0 ? i : throw new ArgumentException("Column '" + colName + "' not found."));

        public string GetDataDisplay(int row, int col) => FormatValue(row, col, GetData(row, col));

        public bool SetData(int row, int col, object value) => SetData(row, col, value, true);

        public bool SetData(int row, int col, object value, bool coerce)
        {
            var r = _rows[row];
            var c = _cols[col];
            if (value is DBNull) value = null;
            if (coerce && value != null && row >= _rows.Fixed)
            {
                var type = c.DataType ?? c._prop?.PropertyType;
                if (!TryConvert(value, type, out value)) return false;
            }
            if (r._item != null && c._prop != null && row >= _rows.Fixed)
            {
                try
                {
                    object v = value;
                    if (v == null && r._item is DataRowView) v = DBNull.Value;
                    c._prop.SetValue(r._item, v);
                    if (r._item is DataRowView drv && drv.IsEdit) drv.EndEdit();
                }
                catch (Exception ex)
                {
                    RaiseGridError(new GridErrorEventArgs(row, col, ex, false));
                    return false;
                }
            }
            else
            {
                if (value == null) r._data.Remove(c); else r._data[c] = value;
            }
            Repaint();
            return true;
        }

        public bool SetData(int row, string colName, object value) => SetData(row, _cols.IndexOf(colName), value, true);
        public bool SetData(int row, string colName, object value, bool coerce) => SetData(row, _cols.IndexOf(colName), value, coerce);
        public bool SetData(CellRange rg, object value) { rg.Data = value; return true; }
        public bool SetData(CellRange rg, object value, bool coerce) { rg.Data = value; return true; }

        public object this[int row, int col] { get => GetData(row, col); set => SetData(row, col, value); }
        public object this[int row, string colName] { get => GetData(row, colName); set => SetData(row, colName, value); }

        internal static bool TryConvert(object value, Type type, out object result)
        {
            result = value;
            if (type == null || value == null || type == typeof(object) || type.IsInstanceOfType(value)) return true;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return true;
            try
            {
                if (value is string s)
                {
                    if (s.Length == 0 && (target != typeof(string))) { result = null; return true; }
                    if (target == typeof(bool)) { result = s == "-1" || s == "1" || bool.Parse(s); return true; }
                    if (target == typeof(decimal) || target == typeof(double) || target == typeof(float))
                    {
                        result = Convert.ChangeType(decimal.Parse(s, NumberStyles.Any, CultureInfo.CurrentCulture), target, CultureInfo.CurrentCulture);
                        return true;
                    }
                }
                if (target.IsEnum) { result = Enum.Parse(target, value.ToString()); return true; }
                if (value is IConvertible) { result = Convert.ChangeType(value, target, CultureInfo.CurrentCulture); return true; }
                if (target == typeof(string)) { result = value.ToString(); return true; }
            }
            catch (Exception) { }
            return false;
        }

        internal string FormatValue(int row, int col, object value)
        {
            if (value == null || value is DBNull) return "";
            if (row < _rows.Fixed) return value.ToString();
            var c = _cols[col];
            var r = _rows[row];
            string format = c.RawFormat;
            var style = GetCellStyle(row, col) ?? r.Style ?? c.Style;
            if (string.IsNullOrEmpty(format) && style != null) format = style.Format;
            if (!string.IsNullOrEmpty(format) && value is IFormattable f)
            {
                try { return f.ToString(format, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return value.ToString();
        }

        public object DataSource
        {
            get => _dataSource;
            set { _dataSource = value; Bind(); }
        }

        public string DataMember
        {
            get => _dataMember;
            set { _dataMember = value ?? ""; if (_dataSource != null) Bind(); }
        }

        public bool AutoGenerateColumns { get => _autoGenerateColumns; set => _autoGenerateColumns = value; }

        void Bind()
        {
            if (_list is IBindingList oldList) oldList.ListChanged -= List_ListChanged;
            _list = null;
            BeginUpdate();
            try
            {
                foreach (Column c in _cols) c._prop = null;
                if (_dataSource == null)
                {
                    _rows.Count = _rows.Fixed;
                    return;
                }
                _list = ResolveList(_dataSource, _dataMember);
                var props = ItemProperties(_list);
                if (_autoGenerateColumns)
                {
                    _cols.Count = _cols.Fixed;
                    foreach (PropertyDescriptor p in props)
                    {
                        if (!p.IsBrowsable) continue;
                        var col = _cols.Add();
                        col.Name = p.Name;
                        col._prop = p;
                        col.DataType = p.PropertyType;
                        string caption = p.DisplayName;
                        if (_dataSource is DataTable || _dataSource is DataView || _dataSource is DataSet)
                        {
                            var table = (_list as DataView)?.Table;
                            if (table != null && table.Columns.Contains(p.Name)) caption = table.Columns[p.Name].Caption;
                        }
                        if (_rows.Fixed > 0) _rows[0]._data[col] = caption;
                    }
                }
                else
                {
                    foreach (Column c in _cols)
                    {
                        var p = props.Find(string.IsNullOrEmpty(c.DataField) ? c.Name : c.DataField, true);
                        if (p != null) c._prop = p;
                    }
                }
                if (_list is IBindingList bl) bl.ListChanged += List_ListChanged;
                LoadRows();
                _sortCol = -1;
            }
            finally
            {
                EndUpdate();
            }
            int oldRow = _row, oldCol = _col;
            _row = _rowSel = _rows.Count > _rows.Fixed ? _rows.Fixed : -1;
            _col = _colSel = _cols.Count > _cols.Fixed ? _cols.Fixed : -1;
            SyncCurrentCell();
            if (oldRow != _row || oldCol != _col) OnRowColChange(EventArgs.Empty);
        }

        /// <summary>The list a data source stands for: a table's view, a data set member's view, or the list itself.</summary>
        static IList ResolveList(object source, string member)
        {
            if (source is DataSet ds)
            {
                var table = !string.IsNullOrEmpty(member) && ds.Tables.Contains(member) ? ds.Tables[member] : (ds.Tables.Count > 0 ? ds.Tables[0] : null);
                return table?.DefaultView;
            }
            if (source is DataTable dt) return dt.DefaultView;
            if (source is IList list) return list;
            if (source is IListSource ls) return ls.GetList();
            if (source is IEnumerable e) { var copy = new ArrayList(); foreach (var o in e) copy.Add(o); return copy; }
            return new ArrayList { source };
        }

        /// <summary>The fields of the list's items.</summary>
        static PropertyDescriptorCollection ItemProperties(IList list)
        {
            if (list is ITypedList typed) return typed.GetItemProperties(null);
            Type itemType = null;
            foreach (var i in list.GetType().GetInterfaces())
                if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) { itemType = i.GetGenericArguments()[0]; break; }
            if (itemType == null && list.GetType().IsArray) itemType = list.GetType().GetElementType();
            if ((itemType == null || itemType == typeof(object)) && list.Count > 0 && list[0] != null) itemType = list[0].GetType();
            if (itemType == null || itemType == typeof(string) || itemType.IsPrimitive) return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            return TypeDescriptor.GetProperties(itemType);
        }

        /// <summary>One row per data item after the fixed rows. On a list change the rows stay where they are
        /// (with their styles) and take the items in the list's new order.</summary>
        void LoadRows(bool keepRows = false)
        {
            int start = _rows.Fixed;
            int count = _list?.Count ?? 0;
            if (!keepRows)
                for (int i = _rows.Count - 1; i >= start; i--) { _rows._items[i]._grid = null; _rows._items.RemoveAt(i); }
            else
                for (int i = _rows.Count - 1; i >= start + count; i--) { _rows._items[i]._grid = null; _rows._items.RemoveAt(i); }
            for (int i = 0; i < count; i++)
            {
                if (start + i < _rows.Count)
                {
                    var r = _rows._items[start + i];
                    r._item = _list[i]; r._dataIndex = i; r._data.Clear();
                }
                else _rows._items.Add(new Row { _grid = this, _item = _list[i], _dataIndex = i });
            }
            Changed(true);
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Repaint(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                Bind();
                return;
            }
            LoadRows(true);
            if (_row >= _rows.Count) { _row = _rowSel = _rows.Count > _rows.Fixed ? _rows.Count - 1 : -1; }
            SyncCurrentCell();
        }

        internal bool RemoveBoundItem(Row r)
        {
            if (_list == null || _list.IsReadOnly || _list.IsFixedSize) return false;
            if (r._item is DataRowView drv) { drv.Delete(); if (!(_list is IBindingList)) LoadRows(); return true; }
            _list.Remove(r._item);
            if (!(_list is IBindingList)) LoadRows();
            return true;
        }

        internal void ClearContent(RowCol rc)
        {
            if (rc is Row r) r._data.Clear();
            else if (rc is Column c) foreach (Row row in _rows) row._data.Remove(c);
            Repaint();
        }

        public void Clear() => Clear(ClearFlags.All);
        public void Clear(ClearFlags flags) => Clear(flags, 0, 0, _rows.Count - 1, _cols.Count - 1);
        public void Clear(ClearFlags flags, int row1, int col1, int row2, int col2)
        {
            if (_rows.Count == 0 || _cols.Count == 0) return;
            GetCellRange(row1, col1, row2, col2).Clear(flags);
        }
        public void Clear(ClearFlags flags, CellRange rg) => rg.Clear(flags);

        public Image GetCellImage(int row, int col) => _rows[row]._images != null && _rows[row]._images.TryGetValue(_cols[col], out var v) ? v : null;
        public void SetCellImage(int row, int col, Image image)
        {
            var r = _rows[row];
            if (r._images == null) r._images = new Dictionary<Column, Image>();
            r._images[_cols[col]] = image;
            Repaint();
        }

        public CheckEnum GetCellCheck(int row, int col)
        {
            var v = GetData(row, col);
            if (v is bool b) return b ? CheckEnum.Checked : CheckEnum.Unchecked;
            if (v is CheckEnum ce) return ce;
            return CheckEnum.None;
        }
        public void SetCellCheck(int row, int col, CheckEnum check)
        {
            if (check == CheckEnum.Checked || check == CheckEnum.TSChecked) SetData(row, col, true);
            else if (check == CheckEnum.Unchecked || check == CheckEnum.TSUnchecked) SetData(row, col, false);
            else SetData(row, col, null);
        }

        public int FindRow(string strFind, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int n = _rows.Count;
            for (int k = 0; k < n; k++)
            {
                int r = rowStart + k;
                if (r >= n) { if (!wrap) break; r -= n; }
                if (r < 0) continue;
                string s = GetDataDisplay(r, col);
                if (fullMatch ? string.Equals(s, strFind, cmp) : s.StartsWith(strFind ?? "", cmp)) return r;
            }
            return -1;
        }

        public int FindRow(object objFind, int rowStart, int col, bool wrap)
        {
            for (int k = 0; k < _rows.Count; k++)
            {
                int r = rowStart + k;
                if (r >= _rows.Count) { if (!wrap) break; r -= _rows.Count; }
                if (r < 0) continue;
                if (Equals(GetData(r, col), objFind)) return r;
            }
            return -1;
        }

        #endregion

        #region styles --------------------------------------------------------------------

        public CellStyle GetCellStyle(int row, int col)
        {
            var r = _rows[row];
            return r._cellStyles != null && r._cellStyles.TryGetValue(_cols[col], out var s) ? s : null;
        }

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            var r = _rows[row];
            if (style == null) { r._cellStyles?.Remove(_cols[col]); }
            else
            {
                if (r._cellStyles == null) r._cellStyles = new Dictionary<Column, CellStyle>();
                r._cellStyles[_cols[col]] = style;
            }
            Repaint();
        }

        public void SetCellStyle(int row, int col, string styleName) => SetCellStyle(row, col, _styles[styleName]);
        public void SetCellStyle(int row, string colName, CellStyle style) => SetCellStyle(row, _cols.IndexOf(colName), style);


        public CellStyle GetCellStyleDisplay(int row, int col) => GetCellStyle(row, col) ?? _rows[row].Style ?? _cols[col].Style ?? BaseStyle(row);

        internal CellStyle BaseStyle(int row)
        {
            if (row < _rows.Fixed) return _styles.Fixed;
            var r = _rows[row];
            if (r.IsNode) return _styles["Subtotal" + Math.Min(5, Math.Max(0, r.Node.Level))] ?? _styles.Normal;
            return (row - _rows.Fixed) % 2 == 1 && _styles.Alternate.Defined.Count > 0 ? _styles.Alternate : _styles.Normal;
        }

        /// <summary>The value of one style attribute for a cell: cell style, then row, then column, then the grid's.</summary>
        internal T Resolve<T>(int row, int col, string key, Func<CellStyle, T> read)
        {
            var r = _rows[row];
            var c = _cols[col];
            bool isFixed = row < _rows.Fixed || col < _cols.Fixed;
            foreach (var s in new[] { GetCellStyle(row, col), r.Style, isFixed ? c.StyleFixed : c.Style })
                if (Defines(s, key)) return read(s);
            return read(isFixed ? _styles.Fixed : BaseStyle(row));
        }

        bool Defines(CellStyle s, string key)
        {
            for (int depth = 0; s != null && depth < 10; depth++)
            {
                if (s.Has(key)) return true;
                if (s.Owner == _styles && (s == _styles.Normal || s == _styles.Fixed || s == _styles.Alternate)) return false;
                s = s.BasedOn;
            }
            return false;
        }

        #endregion

        #region selection -----------------------------------------------------------------

        public int Row
        {
            get => _row;
            set => Select(value, value < 0 ? _col : (_col < 0 ? Math.Min(_cols.Fixed, _cols.Count - 1) : _col));
        }

        public int Col
        {
            get => _col;
            set => Select(_row, value);
        }

        public int RowSel { get => _rowSel; set { _rowSel = value; ShowSelection(); OnSelChange(EventArgs.Empty); } }

        public CellRange Selection
        {
            get
            {
                var rg = new CellRange(this, _row, _col, _rowSel, _colSel);
                if (_selectionMode == SelectionModeEnum.Row || _selectionMode == SelectionModeEnum.RowRange || _selectionMode == SelectionModeEnum.ListBox)
                {
                    rg.c1 = _cols.Fixed; rg.c2 = _cols.Count - 1;
                }
                rg.Normalize();
                return rg;
            }
        }

        public void Select(int row, int col) => Select(row, col, row, col, true);
        public void Select(int row, int col, bool show) => Select(row, col, row, col, show);
        public void Select(int row1, int col1, int row2, int col2) => Select(row1, col1, row2, col2, true);
        public void Select(CellRange rg) => Select(rg.r1, rg.c1, rg.r2, rg.c2, true);
        public void Select(CellRange rg, bool show) => Select(rg.r1, rg.c1, rg.r2, rg.c2, show);

        public void Select(int row1, int col1, int row2, int col2, bool show)
        {
            if (row1 >= _rows.Count) row1 = _rows.Count - 1;
            if (col1 >= _cols.Count) col1 = _cols.Count - 1;
            bool changed = row1 != _row || col1 != _col;
            if (changed) OnLeaveCell(EventArgs.Empty);
            _row = row1; _col = col1; _rowSel = row2; _colSel = col2;
            SyncCurrentCell();
            if (show && _row >= 0) ShowCell(_row, Math.Max(_col, 0));
            if (changed)
            {
                OnEnterCell(EventArgs.Empty);
                OnRowColChange(EventArgs.Empty);
            }
            OnSelChange(EventArgs.Empty);
        }

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetCellRange(int row1, int col1, int row2, int col2) => new CellRange(this, row1, col1, row2, col2);

        public int TopRow
        {
            get { int i = _view.FirstDisplayedScrollingRowIndex; return i < 0 ? _rows.Fixed : i + HeaderRows; }
            set { ShowTop(value); }
        }
        public void ShowCell(int row, int col)
        {
            int vr = row - HeaderRows;
            if (vr < 0 || vr >= _view.RowCount || !_rows[row].Visible) return;
            try
            {
                int first = _view.FirstDisplayedScrollingRowIndex;
                int shown = Math.Max(1, _view.DisplayedRowCount(false));
                if (first >= 0 && (vr < first || vr >= first + shown))
                    _view.FirstDisplayedScrollingRowIndex = vr < first ? vr : Math.Max(0, vr - shown + 1);
            }
            catch (Exception) { }
        }

        void ShowTop(int row)
        {
            int vr = row - HeaderRows;
            if (vr < 0 || vr >= _view.RowCount) return;
            try { _view.FirstDisplayedScrollingRowIndex = vr; } catch (Exception) { }
        }

        void ShowSelection() => _view.Invalidate();

        internal bool IsSelected(RowCol rc)
        {
            if (rc is Row r)
            {
                int vr = r.Index - HeaderRows;
                if (vr >= 0 && vr < _view.RowCount && _selectionMode == SelectionModeEnum.ListBox) return _view.Rows[vr].Selected;
                return Selection.ContainsRow(r.Index);
            }
            return Selection.ContainsCol(rc.Index);
        }

        internal void SetSelected(RowCol rc, bool value)
        {
            if (rc is Row r)
            {
                int vr = r.Index - HeaderRows;
                if (vr >= 0 && vr < _view.RowCount) try { _view.Rows[vr].Selected = value; } catch (Exception) { }
            }
        }

        internal IList<Row> SelectedRows()
        {
            var list = new List<Row>();
            if (_selectionMode == SelectionModeEnum.ListBox)
            {
                foreach (DataGridViewRow vr in _view.SelectedRows) if (vr.Index + HeaderRows < _rows.Count) list.Add(_rows[vr.Index + HeaderRows]);
                list.Sort((a, b) => a.Index.CompareTo(b.Index));
            }
            else if (_row >= 0)
            {
                var sel = Selection;
                for (int r = sel.TopRow; r <= sel.BottomRow && r < _rows.Count; r++) list.Add(_rows[r]);
            }
            return list;
        }

        internal IList<Column> SelectedCols()
        {
            var list = new List<Column>();
            if (_col < 0) return list;
            var sel = Selection;
            for (int c = sel.LeftCol; c <= sel.RightCol && c < _cols.Count; c++) list.Add(_cols[c]);
            return list;
        }

        public HitTestInfo HitTest(int x, int y)
        {
            var h = _view.HitTest(x, y);
            int row = h.RowIndex < 0 ? (h.Type == DataGridViewHitTestType.ColumnHeader ? 0 : -1) : h.RowIndex + HeaderRows;
            int col = h.ColumnIndex >= 0 && h.ColumnIndex < _viewCols.Count ? _viewCols[h.ColumnIndex].Index : -1;
            // Only cells and column headers get a hit type of their own; any other area, including
            // row headers, resize borders, the outline tree and filter icons, comes back as None.
            // The real grid reports those areas with their own HitTestTypeEnum values.
            var type = h.Type == DataGridViewHitTestType.ColumnHeader ? HitTestTypeEnum.ColumnHeader
                : h.Type == DataGridViewHitTestType.Cell ? HitTestTypeEnum.Cell : HitTestTypeEnum.None;
            return new HitTestInfo(row, col, type, new Point(x, y));
        }
        public HitTestInfo HitTest(Point pt) => HitTest(pt.X, pt.Y);
        public HitTestInfo HitTest() { var p = PointToClient(MousePosition); return HitTest(p.X, p.Y); }

        #endregion

        #region sorting, sizing, editing ----------------------------------------------------

        public void Sort(SortFlags order, int col) => Sort(order, col, col);

        /// <summary>
        /// Only col1 is used as the sort key; col2 is ignored. The real grid sorts on every column
        /// from col1 to col2.
        /// </summary>
        public void Sort(SortFlags order, int col1, int col2)
        {
            if (col1 < 0 || col1 >= _cols.Count) return;
            bool desc = (order & SortFlags.Descending) != 0;
            var c = _cols[col1];
            if (_list is IBindingListView blv && blv.SupportsSorting && c._prop != null)
            {
                if (_list is DataView dv) dv.Sort = "[" + c._prop.Name + "]" + (desc ? " DESC" : "");
                else blv.ApplySort(c._prop, desc ? ListSortDirection.Descending : ListSortDirection.Ascending);
            }
            else
            {
                int start = _rows.Fixed;
                var scroll = _rows._items.GetRange(start, _rows.Count - start);
                var keyed = scroll.Select((r, i) => new { r, i, k = GetData(r.Index, col1) }).ToList();
                keyed.Sort((a, b) =>
                {
                    int cmp = CompareValues(a.k, b.k, (order & SortFlags.IgnoreCase) != 0);
                    if (desc) cmp = -cmp;
                    return cmp != 0 ? cmp : a.i.CompareTo(b.i);
                });
                _rows._items.RemoveRange(start, scroll.Count);
                _rows._items.AddRange(keyed.Select(k => k.r));
                Changed(true);
            }
            _sortCol = col1;
            _sortOrder = order;
            UpdateSortGlyph();
        }

        static int CompareValues(object a, object b, bool ignoreCase)
        {
            if (a == null && b == null) return 0;
            if (a == null) return -1;
            if (b == null) return 1;
            if (a is string sa && b is string sb) return string.Compare(sa, sb, ignoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
            catch (Exception) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        public void AutoSizeCols() => AutoSizeCols(0, 0, _rows.Count - 1, _cols.Count - 1, 0, AutoSizeFlags.None);
        public void AutoSizeCols(int extraSpace) => AutoSizeCols(0, 0, _rows.Count - 1, _cols.Count - 1, extraSpace, AutoSizeFlags.None);
        public void AutoSizeCols(int col1, int col2, int extraSpace) => AutoSizeCols(0, col1, _rows.Count - 1, col2, extraSpace, AutoSizeFlags.None);
        public void AutoSizeCols(int col1, int col2) => AutoSizeCols(0, col1, _rows.Count - 1, col2, 0, AutoSizeFlags.None);
        public void AutoSizeCol(int col) => AutoSizeCols(0, col, _rows.Count - 1, col, 0, AutoSizeFlags.None);
        public void AutoSizeCol(int col, int extraSpace) => AutoSizeCols(0, col, _rows.Count - 1, col, extraSpace, AutoSizeFlags.None);

        /// <summary>
        /// The flags argument is ignored, while the real grid honours AutoSizeFlags such as
        /// IgnoreHidden and SameSize. Here hidden rows are always skipped and each column is sized
        /// on its own.
        /// </summary>
        public void AutoSizeCols(int row1, int col1, int row2, int col2, int extraSpace, AutoSizeFlags flags)
        {
            BeginUpdate();
            try
            {
                for (int c = Math.Max(col1, 0); c <= col2 && c < _cols.Count; c++)
                {
                    int w = 0;
                    int last = Math.Min(row2, _rows.Count - 1);
                    for (int r = Math.Max(row1, 0); r <= last && r - row1 < 2000; r++)
                    {
                        if (!_rows[r].Visible) continue;
                        var font = Resolve(r, c, "Font", s => s.Font) ?? Font;
                        w = Math.Max(w, TextRenderer.MeasureText(GetDataDisplay(r, c), font).Width);
                    }
                    _cols[c].Width = w + 8 + extraSpace;
                }
            }
            finally { EndUpdate(); }
        }

        public void AutoSizeRows() => AutoSizeRows(0, 0, _rows.Count - 1, _cols.Count - 1, 0, AutoSizeFlags.None);

        /// <summary>
        /// The flags argument is ignored here too; the real grid applies AutoSizeFlags when it
        /// sizes rows.
        /// </summary>
        public void AutoSizeRows(int row1, int col1, int row2, int col2, int extraSpace, AutoSizeFlags flags)
        {
            BeginUpdate();
            try
            {
                for (int r = Math.Max(row1, 0); r <= row2 && r < _rows.Count; r++)
                {
                    if (!_rows[r].Visible) continue;
                    int h = 0;
                    for (int c = Math.Max(col1, 0); c <= col2 && c < _cols.Count; c++)
                    {
                        var col = _cols[c];
                        if (!col.Visible) continue;
                        var font = Resolve(r, c, "Font", s => s.Font) ?? Font;
                        bool wrap = Resolve(r, c, "WordWrap", s => s.WordWrap);
                        var size = wrap
                            ? TextRenderer.MeasureText(GetDataDisplay(r, c), font, new Size(Math.Max(col.WidthDisplay - 6, 10), 0), TextFormatFlags.WordBreak)
                            : TextRenderer.MeasureText(GetDataDisplay(r, c), font);
                        h = Math.Max(h, size.Height);
                    }
                    _rows[r].Height = h + 6 + extraSpace;
                }
            }
            finally { EndUpdate(); }
        }

        public Control Editor => _view.EditingControl;

        public void StartEditing() => StartEditing(_row, _col);
        public bool StartEditing(int row, int col)
        {
            Select(row, col);
            return _view.BeginEdit(true);
        }
        /// <summary>Printing goes to a printer host, which this machine does not have: the call is kept and prints nothing.</summary>
        public bool PrintGrid(string docName) => PrintGrid(docName, PrintGridFlags.None, "", "");
        public bool PrintGrid(string docName, PrintGridFlags flags) => PrintGrid(docName, flags, "", "");
        public bool PrintGrid(string docName, PrintGridFlags flags, string header, string footer)
        {
            PrintParameters.PrintDocument.DocumentName = docName;
            return false;
        }

        /// <summary>Writes the grid as delimited text (the only format the callers need).</summary>
        public void SaveGrid(string fileName, FileFormatEnum format) => SaveGrid(fileName, format, FileFlags.None);
        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags)
        {
            // Any format other than TextTab is written as comma-separated text. The real grid
            // writes Excel files for its Excel formats.
            char sep = format == FileFormatEnum.TextTab ? '\t' : ',';
            bool includeFixed = (flags & FileFlags.IncludeFixedCells) != 0;
            bool visibleOnly = (flags & FileFlags.VisibleOnly) != 0;
            using (var w = new System.IO.StreamWriter(fileName))
            {
                for (int r = includeFixed ? 0 : _rows.Fixed; r < _rows.Count; r++)
                {
                    if (visibleOnly && !_rows[r].Visible) continue;
                    var cells = new List<string>();
                    for (int c = includeFixed ? 0 : _cols.Fixed; c < _cols.Count; c++)
                    {
                        if (visibleOnly && !_cols[c].Visible) continue;
                        string s = GetDataDisplay(r, c);
                        if (s.IndexOf(sep) >= 0 || s.IndexOf('"') >= 0) s = "\"" + s.Replace("\"", "\"\"") + "\"";
                        cells.Add(s);
                    }
                    w.WriteLine(string.Join(sep.ToString(), cells));
                }
            }
        }

        public void RaiseGridError(GridErrorEventArgs e) => OnGridError(e);

        #endregion

        #region subtotals -------------------------------------------------------------------

        public void Subtotal(AggregateEnum aggregate) { if (aggregate == AggregateEnum.Clear) ClearSubtotals(); }
        public void Subtotal(AggregateEnum aggregate, int level, int groupOn, int totalOn) => Subtotal(aggregate, level, groupOn, groupOn, totalOn, null);
        public void Subtotal(AggregateEnum aggregate, int level, int groupOn, int totalOn, string caption) => Subtotal(aggregate, level, groupOn, groupOn, totalOn, caption);
        /// <summary>
        /// The AggregateFlags argument is dropped before the call is passed on, so options such as
        /// excluding node rows from the aggregate have no effect in this stub.
        /// </summary>
        public void Subtotal(AggregateEnum aggregate, int level, int groupFrom, int groupTo, int totalOn, string caption, AggregateFlags flags) => Subtotal(aggregate, level, groupFrom, groupTo, totalOn, caption);

        /// <summary>Inserts a node row for each group of rows with the same values in columns groupFrom..groupTo, holding the aggregate of column totalOn.</summary>
        public void Subtotal(AggregateEnum aggregate, int level, int groupFrom, int groupTo, int totalOn, string caption)
        {
            if (aggregate == AggregateEnum.Clear) { ClearSubtotals(); return; }
            BeginUpdate();
            try
            {
                int start = _rows.Fixed;
                if (level < 0 || groupFrom < 0)
                {
                    var all = DataRowsIn(start, _rows.Count);
                    var node = _rows._items.FirstOrDefault(x => x.IsNode && x._groupKey == GrandTotalKey)
                        ?? (SubtotalPosition == SubtotalPositionEnum.AboveData ? _rows.InsertNode(start, -1 < level ? level : 0) : _rows.AddNode(Math.Max(level, 0)));
                    node._level = Math.Max(level, 0);
                    node._groupKey = GrandTotalKey;
                    FillNode(node, aggregate, all, totalOn, caption ?? "Grand Total", null);
                    return;
                }
                int r = start;
                while (r < _rows.Count)
                {
                    if (_rows[r].IsNode && _rows[r]._level <= level) { r++; continue; }
                    var key = GroupKey(r, groupFrom, groupTo);
                    int end = r;
                    while (end < _rows.Count && !(_rows[end].IsNode && _rows[end]._level <= level) && (_rows[end].IsNode || GroupKey(end, groupFrom, groupTo) == key)) end++;
                    var members = DataRowsIn(r, end);
                    Row node;
                    string nodeKey = groupFrom + "-" + groupTo + "\u0002" + key;
                    if (SubtotalPosition == SubtotalPositionEnum.AboveData && r - 1 >= start && _rows[r - 1]._level == level && _rows[r - 1]._groupKey == nodeKey) node = _rows[r - 1];
                    else if (SubtotalPosition == SubtotalPositionEnum.BelowData && end < _rows.Count && _rows[end]._level == level && _rows[end]._groupKey == nodeKey) { node = _rows[end]; end++; }
                    else if (SubtotalPosition == SubtotalPositionEnum.AboveData) { node = _rows.InsertNode(r, level); end++; }
                    else { node = _rows.InsertNode(end, level); end++; }
                    node._groupKey = nodeKey;
                    FillNode(node, aggregate, members, totalOn, caption, GetData(members.Count > 0 ? members[0].Index : r, groupFrom));
                    r = end;
                }
            }
            finally { EndUpdate(); }
        }

        const string GrandTotalKey = "\u0002grand total";

        string GroupKey(int row, int from, int to)
        {
            var parts = new List<string>();
            for (int c = Math.Min(from, to); c <= Math.Max(from, to) && c < _cols.Count; c++) parts.Add(Convert.ToString(GetData(row, c)));
            return string.Join("\u0001", parts);
        }

        List<Row> DataRowsIn(int from, int to)
        {
            var list = new List<Row>();
            for (int i = from; i < to && i < _rows.Count; i++) if (!_rows[i].IsNode) list.Add(_rows[i]);
            return list;
        }

        void FillNode(Row node, AggregateEnum aggregate, List<Row> members, int totalOn, string caption, object groupValue)
        {
            var values = members.Select(m => GetData(m.Index, totalOn)).Where(v => v != null).Select(v => { try { return Convert.ToDecimal(v); } catch (Exception) { return (decimal?)null; } }).Where(v => v.HasValue).Select(v => v.Value).ToList();
            object total = null;
            switch (aggregate)
            {
                case AggregateEnum.Sum: total = values.Sum(); break;
                case AggregateEnum.Count: total = members.Count; break;
                case AggregateEnum.CountDistinct: total = members.Select(m => Convert.ToString(GetData(m.Index, totalOn))).Distinct().Count(); break;
                case AggregateEnum.Average: total = values.Count > 0 ? values.Average() : 0m; break;
                case AggregateEnum.Max: total = values.Count > 0 ? values.Max() : 0m; break;
                case AggregateEnum.Min: total = values.Count > 0 ? values.Min() : 0m; break;
            }
            if (totalOn >= 0 && totalOn < _cols.Count && aggregate != AggregateEnum.None) node._data[_cols[totalOn]] = total;
            int captionCol = Tree.Column >= 0 ? Tree.Column : Math.Max(_cols.Fixed, 0);
            if (captionCol < _cols.Count && (caption != null || groupValue != null))
            {
                string text = caption == null ? Convert.ToString(groupValue) : caption.Replace("{0}", Convert.ToString(groupValue));
                if (captionCol != totalOn || aggregate == AggregateEnum.None) node._data[_cols[captionCol]] = text;
            }
        }

        void ClearSubtotals()
        {
            for (int i = _rows.Count - 1; i >= _rows.Fixed; i--)
                if (_rows[i].IsNode && _rows[i]._item == null) { _rows._items[i]._grid = null; _rows._items.RemoveAt(i); }
            Changed(true);
        }

        #endregion

        #region update control --------------------------------------------------------------

        public void BeginUpdate() => _updating++;
        public void EndUpdate() { if (_updating > 0) _updating--; if (_updating == 0) Flush(); }
        public bool Redraw { get => _updating == 0; set { if (value) EndUpdate(); else BeginUpdate(); } }

        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() => EndUpdate();

        bool _flushPending;

        /// <summary>A change of the model: the view is brought up to date once the caller's code is done
        /// (or at once when the grid has no window yet to post to).</summary>
        internal void Changed(bool structure)
        {
            if (structure) { _structDirty = true; if (_rows != null && _cols != null) ClampCursor(); }
            if (_updating > 0 || _view == null) return;
            if (!IsHandleCreated) return;
            if (_flushPending) return;
            _flushPending = true;
            BeginInvoke(new MethodInvoker(() => { _flushPending = false; if (_updating == 0) Flush(); }));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (_updating == 0) Flush();
        }

        internal void Repaint()
        {
            if (_updating > 0 || _view == null) return;
            _view.Invalidate();
        }

        internal void ColumnWidthChanged(Column c)
        {
            int j = _viewCols.IndexOf(c);
            if (_updating > 0 || _structDirty || j < 0) { Changed(true); return; }
            if (_view.Columns[j].AutoSizeMode != DataGridViewAutoSizeColumnMode.Fill) _view.Columns[j].Width = Math.Max(2, c.WidthDisplay);
        }

        void ClampCursor()
        {
            if (_row >= _rows.Count) _row = _rowSel = _rows.Count > _rows.Fixed ? _rows.Count - 1 : -1;
            if (_col >= _cols.Count) _col = _colSel = _cols.Count > _cols.Fixed ? _cols.Count - 1 : -1;
            if (_rowSel >= _rows.Count) _rowSel = _row;
            if (_colSel >= _cols.Count) _colSel = _col;
        }

        void Flush()
        {
            ClampCursor();
            if (_structDirty) RebuildView();
            else _view.Invalidate();
        }

        public override void Refresh() { Changed(true); base.Refresh(); }

        #endregion

        #region events ----------------------------------------------------------------------

        public event EventHandler RowColChange;
        public event EventHandler SelChange;
        public event RangeEventHandler AfterSelChange;
        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler AfterEdit;
        public event KeyPressEditEventHandler KeyPressEdit;
        public event RowColEventHandler LeaveEdit;
        public event RowColEventHandler CellChecked;
        public event SortColEventHandler BeforeSort;
        public event SortColEventHandler AfterSort;
        public event RowColEventHandler MouseEnterCell;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event GridErrorEventHandler GridError;
        public event RowColEventHandler AfterResizeColumn;
        public event EventHandler AfterFilter;
        public event RangeEventHandler AfterScroll;

        protected virtual void OnRowColChange(EventArgs e) => RowColChange?.Invoke(this, e);
        protected virtual void OnSelChange(EventArgs e) => SelChange?.Invoke(this, e);
        protected virtual void OnBeforeEdit(RowColEventArgs e) => BeforeEdit?.Invoke(this, e);
        protected virtual void OnAfterEdit(RowColEventArgs e) => AfterEdit?.Invoke(this, e);
        protected virtual void OnKeyPressEdit(KeyPressEditEventArgs e) => KeyPressEdit?.Invoke(this, e);
        protected virtual void OnLeaveEdit(RowColEventArgs e) => LeaveEdit?.Invoke(this, e);
        protected virtual void OnCellChecked(RowColEventArgs e) => CellChecked?.Invoke(this, e);
        protected virtual void OnBeforeSort(SortColEventArgs e) => BeforeSort?.Invoke(this, e);
        protected virtual void OnAfterSort(SortColEventArgs e) => AfterSort?.Invoke(this, e);
        protected virtual void OnMouseEnterCell(RowColEventArgs e) => MouseEnterCell?.Invoke(this, e);
        protected virtual void OnOwnerDrawCell(OwnerDrawCellEventArgs e) => OwnerDrawCell?.Invoke(this, e);
        protected virtual void OnGridError(GridErrorEventArgs e) => GridError?.Invoke(this, e);
        protected virtual void OnAfterResizeColumn(RowColEventArgs e) => AfterResizeColumn?.Invoke(this, e);

        #endregion
    }

    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, TopLeft, ColumnResize, RowResize, ColumnFreeze, RowFreeze, FilterIcon, Checkbox, OutlineBar, OutlineTree, EditButton }

    [Flags]
    public enum AutoSizeFlags { None = 0, IgnoreHidden = 1, IgnoreMerged = 2, SameSize = 4 }

    public class HitTestInfo
    {
        internal HitTestInfo(int row, int col, HitTestTypeEnum type, Point point) { Row = row; Column = col; Type = type; Point = point; }
        public int Row { get; }
        public int Column { get; }
        public int Col => Column;
        public HitTestTypeEnum Type { get; }
        public Point Point { get; }
        public int X => Point.X;
        public int Y => Point.Y;
    }

    /// <summary>The grid's print settings (printing itself goes to a printer host).</summary>
    public class PrintParameters
    {
        public System.Drawing.Printing.PrintDocument PrintDocument { get; } = new System.Drawing.Printing.PrintDocument();
        public Font HeaderFont { get; set; }
        public Font FooterFont { get; set; }
        public System.Drawing.Printing.PageSettings PageSettings => PrintDocument.DefaultPageSettings;
        System.Windows.Forms.PrintPreviewDialog _preview;
        /// <summary>The preview dialog, made on first use over PrintDocument.</summary>
        public System.Windows.Forms.PrintPreviewDialog PrintPreviewDialog { get => _preview ?? (_preview = new System.Windows.Forms.PrintPreviewDialog { Document = PrintDocument }); set => _preview = value; }
    }
}
