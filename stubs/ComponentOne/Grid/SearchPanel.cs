// Stand-in for the ComponentOne WinForms library: the grid's search panel (a text box that hides the grid rows
// that do not contain the typed text), written from the callers.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Hides each row where no visible cell contains the trimmed text, ignoring case, but draws no
    /// highlight or search button; HighlightSearchResultsMode, ShowSearchButton and
    /// SearchThroughVisibleRows are only stored, where ComponentOne's panel acts on them.
    /// </summary>
    public class C1FlexGridSearchPanel : UserControl
    {
        readonly TextBox _text = new TextBox { Dock = DockStyle.Fill };
        readonly Timer _delay = new Timer { Interval = 300 };
        readonly HashSet<Row> _hidden = new HashSet<Row>();
        C1FlexGridBase _grid;
        string _watermark = "";

        public C1FlexGridSearchPanel()
        {
            Controls.Add(_text);
            Size = new Size(200, 24);
            _text.TextChanged += (s, e) =>
            {
                if (SearchMode == SearchMode.Always) ApplySearch();
                else if (SearchMode == SearchMode.Delayed) { _delay.Stop(); _delay.Start(); }
            };
            _text.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && SearchMode == SearchMode.OnEnter) ApplySearch(); };
            _delay.Tick += (s, e) => { _delay.Stop(); ApplySearch(); };
        }

        public SearchMode SearchMode { get; set; } = SearchMode.Delayed;
        public SearchHighlightMode HighlightSearchResultsMode { get; set; }
        public bool SearchThroughVisibleRows { get; set; }
        public bool ShowSearchButton { get; set; } = true;
        public string Watermark { get => _watermark; set => _watermark = value ?? ""; }
        public C1FlexGridBase Grid => _grid;
        public C1FlexGridBase FlexGrid { get => _grid; set => _grid = value; }
        public int SearchDelay { get => _delay.Interval / 1000; set => _delay.Interval = Math.Max(1, value) * 1000; }
        public void ResetWatermark() => _watermark = "";

        /// <summary>Joins this panel to the grid it searches.</summary>
        public void SetC1FlexGridSearchPanel(C1FlexGridBase grid, C1FlexGridSearchPanel panel)
        {
            if (panel != null && panel != this) { panel.SetC1FlexGridSearchPanel(grid, panel); return; }
            _grid = grid;
        }

        void ApplySearch()
        {
            if (_grid == null) return;
            string text = _text.Text.Trim();
            _grid.BeginUpdate();
            try
            {
                foreach (var r in _hidden) if (r.Grid == _grid) r.Visible = true;
                _hidden.Clear();
                for (int i = _grid.Rows.Fixed; i < _grid.Rows.Count && text.Length > 0; i++)
                {
                    var row = _grid.Rows[i];
                    if (!row.Visible) continue;
                    bool found = false;
                    for (int c = 0; c < _grid.Cols.Count && !found; c++)
                        if (_grid.Cols[c].Visible && _grid.GetDataDisplay(i, c).IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0) found = true;
                    if (!found) { row.Visible = false; _hidden.Add(row); }
                }
            }
            finally { _grid.EndUpdate(); }
            _grid.RaiseSearchApplied();
        }
    }
}
