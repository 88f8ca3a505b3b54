// Stand-in for the ComponentOne WinForms library: how the flex grid model is shown and edited in a DataGridView
// (virtual mode). Written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        readonly List<Column> _viewCols = new List<Column>();
        bool _viewRowsCustom;

        /// <summary>Fixed row 0 shows as the DataGridView's column headers; further fixed rows are frozen rows.</summary>
        internal int HeaderRows => _rows.Fixed > 0 ? 1 : 0;

        /// <summary>The DataGridView that shows the grid.</summary>
        internal class GridView : DataGridView
        {
            readonly C1FlexGridBase _owner;
            public GridView(C1FlexGridBase owner)
            {
                _owner = owner;
                // The ComponentOne grid paints its own cells; this stub instead shows the model
                // through a WinForms DataGridView in virtual mode, so each cell's value is pulled
                // from the model on demand in View_CellValueNeeded and written back in
                // View_CellValuePushed.
                VirtualMode = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                AllowUserToResizeRows = false;
                RowHeadersVisible = false;
                AutoGenerateColumns = false;
                StandardTab = true;
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
                BackgroundColor = SystemColors.AppWorkspace;
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            }

            /// <summary>The view resets its current cell while it creates its handle; the model's cursor is put back after.</summary>
            protected override void OnHandleCreated(EventArgs e)
            {
                bool was = _owner._syncing;
                _owner._syncing = true;
                try { base.OnHandleCreated(e); }
                finally { _owner._syncing = was; }
                BeginInvoke(new MethodInvoker(_owner.SyncCurrentCell));
            }

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode && _owner.KeyActionEnter == KeyActionEnum.None)
                    return true;
                return base.ProcessDialogKey(keyData);
            }

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter && _owner.KeyActionEnter == KeyActionEnum.None) return true;
                return base.ProcessDataGridViewKey(e);
            }
        }

        void HookView()
        {
            _view.CellValueNeeded += View_CellValueNeeded;
            _view.CellValuePushed += View_CellValuePushed;
            _view.CellFormatting += View_CellFormatting;
            _view.CellPainting += View_CellPainting;
            _view.CellBeginEdit += View_CellBeginEdit;
            _view.CellEndEdit += View_CellEndEdit;
            _view.CurrentCellChanged += View_CurrentCellChanged;
            _view.CurrentCellDirtyStateChanged += (s, e) => { if (_view.CurrentCell is DataGridViewCheckBoxCell && _view.IsCurrentCellDirty) _view.CommitEdit(DataGridViewDataErrorContexts.Commit); };
            _view.EditingControlShowing += View_EditingControlShowing;
            _view.DataError += (s, e) => { e.ThrowException = false; };
            _view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            _view.CellMouseEnter += (s, e) => OnMouseEnterCell(new RowColEventArgs(ToFlexRow(e.RowIndex), ToFlexCol(e.ColumnIndex)));
            _view.ColumnWidthChanged += (s, e) =>
            {
                if (_syncing) return;
                int c = ToFlexCol(e.Column.Index);
                if (c < 0) return;
                _cols[c].Width = e.Column.Width;
                // only the user's drag of a column edge is a resize; a width set by code is not
                if (Control.MouseButtons == MouseButtons.Left) OnAfterResizeColumn(new RowColEventArgs(-1, c));
            };
            _view.Click += (s, e) => OnClick(e);
            _view.DoubleClick += (s, e) => OnDoubleClick(e);
            _view.MouseClick += (s, e) => OnMouseClick(e);
            _view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            _view.MouseDown += (s, e) => OnMouseDown(e);
            _view.MouseUp += (s, e) => OnMouseUp(e);
            _view.MouseMove += (s, e) => OnMouseMove(e);
            _view.KeyDown += (s, e) => OnKeyDown(e);
            _view.KeyUp += (s, e) => OnKeyUp(e);
            _view.KeyPress += (s, e) => OnKeyPress(e);
            // AfterScroll gets the current selection as both its old and new range here, while the
            // ComponentOne grid passes the visible ranges from before and after the scroll.
            _view.Scroll += (s, e) => AfterScroll?.Invoke(this, new RangeEventArgs(Selection, Selection));
        }

        internal int ToFlexRow(int viewRow) => viewRow < 0 ? (HeaderRows > 0 ? 0 : -1) : viewRow + HeaderRows;
        internal int ToFlexCol(int viewCol) => viewCol >= 0 && viewCol < _viewCols.Count ? _viewCols[viewCol].Index : -1;

        static DataGridViewContentAlignment ToAlignment(TextAlignEnum a, object value)
        {
            switch (a)
            {
                case TextAlignEnum.LeftTop: return DataGridViewContentAlignment.TopLeft;
                case TextAlignEnum.LeftCenter: return DataGridViewContentAlignment.MiddleLeft;
                case TextAlignEnum.LeftBottom: return DataGridViewContentAlignment.BottomLeft;
                case TextAlignEnum.CenterTop: return DataGridViewContentAlignment.TopCenter;
                case TextAlignEnum.CenterCenter: return DataGridViewContentAlignment.MiddleCenter;
                case TextAlignEnum.CenterBottom: return DataGridViewContentAlignment.BottomCenter;
                case TextAlignEnum.RightTop: return DataGridViewContentAlignment.TopRight;
                case TextAlignEnum.RightCenter: return DataGridViewContentAlignment.MiddleRight;
                case TextAlignEnum.RightBottom: return DataGridViewContentAlignment.BottomRight;
            }
            bool number = value is decimal || value is double || value is float || value is int || value is long || value is short;
            switch (a)
            {
                case TextAlignEnum.GeneralTop: return number ? DataGridViewContentAlignment.TopRight : DataGridViewContentAlignment.TopLeft;
                case TextAlignEnum.GeneralBottom: return number ? DataGridViewContentAlignment.BottomRight : DataGridViewContentAlignment.BottomLeft;
                default: return number ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            }
        }

        static bool IsBool(Type t) => t == typeof(bool) || t == typeof(bool?);

        void RebuildView()
        {
            _structDirty = false;
            _syncing = true;
            try
            {
                var visible = new List<Column>();
                foreach (Column c in _cols) if (c.Visible) visible.Add(c);
                bool same = visible.Count == _viewCols.Count;
                for (int j = 0; same && j < visible.Count; j++)
                    same = visible[j] == _viewCols[j] && KindOf(visible[j]) == KindOf(_view.Columns[j]);
                if (!same)
                {
                    _view.CancelEdit();
                    _view.RowCount = 0;
                    _view.Columns.Clear();
                    _viewCols.Clear();
                    foreach (var c in visible)
                    {
                        DataGridViewColumn vc;
                        // A ComboList of "..." or "|..." becomes a plain text column here with no
                        // ellipsis button. Any other list becomes a drop-down that only offers its
                        // items, even when it starts with "|": this stub trims that pipe, whereas
                        // the ComponentOne grid then lets the user type free text.
                        string list = c.ComboList;
                        if (IsBool(c.DataType)) vc = new DataGridViewCheckBoxColumn { ThreeState = c.DataType == typeof(bool?) };
                        else if (!string.IsNullOrEmpty(list) && !list.StartsWith("...") && !list.StartsWith("|..."))
                        {
                            var cb = new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat };
                            foreach (var item in list.TrimStart('|').Split('|')) if (!cb.Items.Contains(item)) cb.Items.Add(item);
                            vc = cb;
                        }
                        else vc = new DataGridViewTextBoxColumn();
                        vc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        _view.Columns.Add(vc);
                        _viewCols.Add(c);
                    }
                }
                _view.ColumnHeadersVisible = _rows.Fixed > 0 && _viewCols.Count > 0;
                int stars = 0;
                for (int j = 0; j < _viewCols.Count; j++)
                {
                    var c = _viewCols[j];
                    var vc = _view.Columns[j];
                    vc.HeaderText = _rows.Fixed > 0 ? GetDataDisplay(0, c.Index) : c.Caption;
                    vc.Frozen = false;
                    string star = c.RawStarWidth;
                    bool fill = !string.IsNullOrEmpty(star) || (_extendLastCol && j == _viewCols.Count - 1);
                    if (!string.IsNullOrEmpty(star))
                    {
                        stars++;
                        float weight = 1;
                        float.TryParse(star.Replace("*", ""), out weight);
                        vc.FillWeight = Math.Max(1, (weight <= 0 ? 1 : weight) * 100);
                    }
                    vc.AutoSizeMode = fill ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.None;
                    if (!fill) vc.Width = Math.Max(2, c.WidthDisplay);
                    else vc.MinimumWidth = Math.Max(2, Math.Min(c.WidthDisplay, 20));
                }
                for (int j = 0; j < _viewCols.Count && _viewCols[j].Index < _cols.Fixed; j++) _view.Columns[j].Frozen = true;
                _view.ColumnHeadersHeight = Math.Max(4, _rows.Fixed > 0 ? _rows[0].HeightDisplay + 2 : 20);
                _view.RowTemplate.Height = Math.Max(_rows.DefaultSize, _rows.MinSize);
                int n = _viewCols.Count == 0 ? 0 : Math.Max(0, _rows.Count - HeaderRows);
                if (_view.RowCount != n)
                {
                    if (_view.RowCount > n) { _view.CurrentCell = null; }
                    _view.RowCount = n;
                }
                bool custom = false;
                for (int i = HeaderRows; i < _rows.Count && !custom; i++) custom = !_rows[i].Visible || _rows[i].Height >= 0 || i < _rows.Fixed;
                for (int i = 0; i < n && (custom || _viewRowsCustom); i++)
                {
                    var r = _rows[i + HeaderRows];
                    var vr = _view.Rows.SharedRow(i);
                    bool vis = r.Visible;
                    int h = Math.Max(3, r.HeightDisplay);
                    bool frozen = i + HeaderRows < _rows.Fixed;
                    if (vr.Visible != vis || (vis && vr.Height != h) || vr.Frozen != frozen)
                    {
                        var row = _view.Rows[i];
                        try
                        {
                            if (!vis && _view.CurrentCell != null && _view.CurrentCell.RowIndex == i) _view.CurrentCell = null;
                            row.Visible = vis;
                            if (vis) row.Height = h;
                            row.Frozen = frozen;
                        }
                        catch (InvalidOperationException) { }
                    }
                }
                _viewRowsCustom = custom;
                UpdateSortGlyph();
            }
            finally { _syncing = false; }
            SyncCurrentCell();
            _view.Invalidate();
        }

        static int KindOf(Column c)
        {
            if (IsBool(c.DataType)) return 1;
            string list = c.ComboList;
            if (!string.IsNullOrEmpty(list) && !list.StartsWith("...") && !list.StartsWith("|...")) return 2;
            return 0;
        }

        static int KindOf(DataGridViewColumn vc) => vc is DataGridViewCheckBoxColumn ? 1 : vc is DataGridViewComboBoxColumn ? 2 : 0;

        void UpdateSortGlyph()
        {
            for (int j = 0; j < _viewCols.Count; j++)
                _view.Columns[j].HeaderCell.SortGlyphDirection = _viewCols[j].Index == _sortCol
                    ? ((_sortOrder & SortFlags.Descending) != 0 ? SortOrder.Descending : SortOrder.Ascending) : SortOrder.None;
        }

        void SyncCurrentCell()
        {
            if (_syncing || _structDirty || _updating > 0) return;
            _syncing = true;
            try
            {
                int vr = _row - HeaderRows;
                int vc = _viewCols.FindIndex(c => c.Index == _col);
                if (vc < 0) vc = _viewCols.FindIndex(c => c.Index >= _cols.Fixed);
                if (vc < 0 && _viewCols.Count > 0) vc = 0;
                if (_row < _rows.Fixed || vr < 0 || vr >= _view.RowCount || vc < 0 || !_rows[_row].Visible)
                {
                    if (_view.CurrentCell != null) _view.CurrentCell = null;
                    _view.ClearSelection();
                }
                else
                {
                    var cell = _view[vc, vr];
                    if (_view.CurrentCell != cell) _view.CurrentCell = cell;
                    if (_rowSel != _row && _rowSel >= _rows.Fixed && _rowSel < _rows.Count)
                    {
                        int a = Math.Min(_row, _rowSel) - HeaderRows, b = Math.Max(_row, _rowSel) - HeaderRows;
                        for (int i = a; i <= b && i < _view.RowCount; i++)
                            if (_view.SelectionMode == DataGridViewSelectionMode.FullRowSelect) _view.Rows[i].Selected = true;
                    }
                }
            }
            catch (InvalidOperationException) { }
            finally { _syncing = false; }
        }

        void View_CurrentCellChanged(object sender, EventArgs e)
        {
            if (_syncing) return;
            var cell = _view.CurrentCell;
            // The view drops its current cell when it (re)creates its handle; the model's cursor stays.
            if (cell == null) return;
            // Only the user moves the cursor through the view (and the view then has the focus); a move the view
            // makes on its own while showing is undone.
            if (!_view.ContainsFocus) { _view.BeginInvoke(new MethodInvoker(SyncCurrentCell)); return; }
            int r = ToFlexRow(cell.RowIndex);
            int c = ToFlexCol(cell.ColumnIndex);
            if (r == _row && c == _col) return;
            // A move the user makes raises only the after-events here; there is no cancellable
            // BeforeRowColChange or BeforeSelChange first, as the ComponentOne grid raises.
            OnLeaveCell(EventArgs.Empty);
            _row = _rowSel = r; _col = _colSel = c;
            OnEnterCell(EventArgs.Empty);
            OnRowColChange(EventArgs.Empty);
            OnSelChange(EventArgs.Empty);
        }

        void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = ToFlexRow(e.RowIndex), c = ToFlexCol(e.ColumnIndex);
            if (r < 0 || c < 0 || r >= _rows.Count) return;
            var v = GetData(r, c);
            var vc = _view.Columns[e.ColumnIndex];
            if (vc is DataGridViewCheckBoxColumn) { e.Value = v is bool b ? b : (object)false; return; }
            string text = FormatValue(r, c, v);
            if (vc is DataGridViewComboBoxColumn cb && text.Length > 0 && !cb.Items.Contains(text)) cb.Items.Add(text);
            e.Value = text;
        }

        void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            int r = ToFlexRow(e.RowIndex), c = ToFlexCol(e.ColumnIndex);
            if (r < 0 || c < 0 || r >= _rows.Count) return;
            if (!SetData(r, c, e.Value, true))
                RaiseGridError(new GridErrorEventArgs(r, c, new FormatException("The value could not be converted to " + _cols[c].DataType), false));
            else if (_view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) OnCellChecked(new RowColEventArgs(r, c));
        }

        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int r = ToFlexRow(e.RowIndex), c = ToFlexCol(e.ColumnIndex);
            if (r < 0 || c < 0 || r >= _rows.Count) return;
            var st = e.CellStyle;
            var back = Resolve(r, c, "BackColor", s => s.BackColor);
            var fore = Resolve(r, c, "ForeColor", s => s.ForeColor);
            var font = Resolve(r, c, "Font", s => s.Font);
            if (!back.IsEmpty) st.BackColor = back;
            if (!fore.IsEmpty) st.ForeColor = fore;
            if (font != null) st.Font = font;
            var col = _cols[c];
            bool isFixed = r < _rows.Fixed || c < _cols.Fixed;
            TextAlignEnum align = Resolve(r, c, "TextAlign", s => s.TextAlign);
            if (!Defines(GetCellStyle(r, c), "TextAlign") && !Defines(_rows[r].Style, "TextAlign"))
            {
                if (!isFixed && col.HasTextAlign) align = col.TextAlign;
            }
            st.Alignment = ToAlignment(align, GetData(r, c));
            st.WrapMode = Resolve(r, c, "WordWrap", s => s.WordWrap) ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (HighLight == HighLightEnum.Never || (HighLight == HighLightEnum.WithFocus && !ContainsFocus))
            {
                st.SelectionBackColor = st.BackColor;
                st.SelectionForeColor = st.ForeColor;
            }
            else
            {
                var hb = _styles.Highlight.BackColor; var hf = _styles.Highlight.ForeColor;
                if (!hb.IsEmpty) st.SelectionBackColor = hb;
                if (!hf.IsEmpty) st.SelectionForeColor = hf;
            }
            if (isFixed && e.RowIndex >= 0)
            {
                var fb = _styles.Fixed.BackColor;
                if (!Defines(GetCellStyle(r, c), "BackColor") && !fb.IsEmpty) st.BackColor = st.SelectionBackColor = fb;
            }
        }

        void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (DrawMode != DrawModeEnum.OwnerDraw || OwnerDrawCell == null) return;
            int r = ToFlexRow(e.RowIndex), c = ToFlexCol(e.ColumnIndex);
            if (r < 0 || c < 0 || r >= _rows.Count) return;
            string text = GetDataDisplay(r, c);
            var style = GetCellStyleDisplay(r, c);
            var args = new OwnerDrawCellEventArgs(this, e.Graphics, r, c, style, e.CellBounds, text, GetCellImage(r, c));
            OnOwnerDrawCell(args);
            if (args.Handled) { e.Handled = true; return; }
            if (args.Text != text || args.Style != style || args.Image != null)
            {
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                if (args.Style != null && args.Style != style && !args.Style.BackColor.IsEmpty && (e.State & DataGridViewElementStates.Selected) == 0)
                    using (var b = new SolidBrush(args.Style.BackColor)) e.Graphics.FillRectangle(b, Rectangle.Inflate(e.CellBounds, -1, -1));
                var bounds = e.CellBounds;
                if (args.Image != null)
                {
                    e.Graphics.DrawImage(args.Image, bounds.X + 2, bounds.Y + (bounds.Height - args.Image.Height) / 2);
                    bounds.X += args.Image.Width + 4; bounds.Width -= args.Image.Width + 4;
                }
                var fore = args.Style?.ForeColor ?? Color.Empty;
                if (fore.IsEmpty || (e.State & DataGridViewElementStates.Selected) != 0) fore = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
                // Text drawn after an owner-draw handler changed it is always left-aligned and
                // vertically centred, with any image at the left edge; the style's TextAlign and
                // ImageAlign, which the ComponentOne grid applies, are ignored here.
                TextRenderer.DrawText(e.Graphics, args.Text ?? "", args.Style?.Font ?? e.CellStyle.Font, bounds, fore,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Handled = true;
            }
        }

        void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            int r = ToFlexRow(e.RowIndex), c = ToFlexCol(e.ColumnIndex);
            if (r < _rows.Fixed || c < _cols.Fixed || !_allowEditing || !_cols[c].AllowEditing || !_rows[r].AllowEditing) { e.Cancel = true; return; }
            var args = new RowColEventArgs(r, c);
            OnBeforeEdit(args);
            if (args.Cancel) e.Cancel = true;
        }

        void View_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var ctl = e.Control;
            ctl.KeyPress -= Editor_KeyPress;
            ctl.KeyPress += Editor_KeyPress;

        }

        void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            var args = new KeyPressEditEventArgs(_row, _col, e.KeyChar);
            OnKeyPressEdit(args);
            e.KeyChar = args.KeyChar;
            e.Handled = args.Handled;
        }

        void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            int r = ToFlexRow(e.RowIndex), c = ToFlexCol(e.ColumnIndex);
            OnAfterEdit(new RowColEventArgs(r, c));
            OnLeaveEdit(new RowColEventArgs(r, c));
        }

        void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || AllowSorting == AllowSortingEnum.None) return;
            int c = ToFlexCol(e.ColumnIndex);
            if (c < 0 || c < _cols.Fixed || !_cols[c].AllowSorting) return;
            var order = c == _sortCol && (_sortOrder & SortFlags.Ascending) != 0 ? SortFlags.Descending : SortFlags.Ascending;
            var args = new SortColEventArgs(c, order);
            OnBeforeSort(args);
            if (args.Cancel) return;
            if (!args.Handled) Sort(args.Order, c);
            else { _sortCol = c; _sortOrder = args.Order; UpdateSortGlyph(); }
            OnAfterSort(new SortColEventArgs(c, args.Order));
        }
    }
}
