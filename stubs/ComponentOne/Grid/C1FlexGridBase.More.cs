// Stand-in for the ComponentOne WinForms library: the grid's footers, aggregates, Excel export, item adding and
// further settings, written from the callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace C1.Win.C1FlexGrid
{
    public enum VisualStyle { Custom, System, Office2007Blue, Office2007Silver, Office2007Black, Office2010Blue, Office2010Silver, Office2010Black, Standard, Windows7 }
    public enum ShowSortPositionEnum { None, Top, Bottom, TopAndBottom }
    public enum ClipboardCopyModeEnum { None, DataOnly, DataAndColumnHeaders, DataAndRowHeaders, DataAndAllHeaders }
    public enum ColumnPickerSearchMode { None, Default, Always }

    [Flags]
    public enum ScrollFlags { None = 0, AlwaysVisible = 1, DelayedScroll = 2, ScrollByRowColumn = 4, ShowScrollTips = 8, KeepMergedRangesInView = 16 }

    [Flags]
    public enum AggregateFlags { None = 0, ExcludeNodes = 1, AggregateDates = 2, AggregateBooleans = 4, AggregateText = 8, FilterColSum = 32, FilterColumnTotals = 64, HideEmpty = 128, RefreshSum = 256 }

    /// <summary>Settings of the column picker menu.</summary>
    public class ColumnPickerInfo
    {
        public ColumnPickerSearchMode SearchMode { get; set; }
        public bool ShowColumnMenuItem { get; set; }
        public bool ShowToolButton { get; set; }
    }

    /// <summary>An aggregate shown in a footer row.</summary>
    public class AggregateDefinition
    {
        public int Column { get; set; }
        public AggregateEnum Aggregate { get; set; }
        public string Caption { get; set; }
    }

    /// <summary>One footer row: a caption and its aggregates.</summary>
    public class FooterDescription
    {
        public string Caption { get; set; }
        public List<AggregateDefinition> Aggregates { get; } = new List<AggregateDefinition>();
    }

    /// <summary>The grid's footer rows.</summary>
    public class Footers
    {
        public bool Fixed { get; set; }
        public List<FooterDescription> Descriptions { get; } = new List<FooterDescription>();
    }

    public class SearchAppliedEventArgs : EventArgs
    {
    }

    public partial class C1FlexGridBase
    {
        public ShowSortPositionEnum ShowSortPosition { get; set; }
        public ClipboardCopyModeEnum ClipboardCopyMode { get; set; }
        public ColumnPickerInfo ColumnPickerInfo { get; } = new ColumnPickerInfo();
        public Footers Footers { get; } = new Footers();
        public bool ColumnContextMenuEnabled { get; set; }
        public bool ColumnCaptionAsAlias { get; set; }
        public string SortDefinition { get; set; }
        public string GroupHeaderFormat { get; set; } = "{name}: {value}";
        public IList<object> GroupDescriptions { get; set; }
        public ScrollFlags ScrollOptions { get; set; }

        /// <summary>Column separator then row separator, used by AddItem and clip strings.</summary>
        public string ClipSeparators { get; set; } = "\t\n";

        /// <summary>The styles as a designer string.</summary>
        public string StyleInfo
        {
            get => Styles.BuildString();
            set => Styles.ParseString(value);
        }

        public event EventHandler<SearchAppliedEventArgs> SearchApplied;
        public event EventHandler EnterCell;
        public event EventHandler LeaveCell;
        public event EventHandler AfterGroupUpdate;
        public event DragRowColEventHandler BeforeDragRow;

        internal void RaiseSearchApplied() => SearchApplied?.Invoke(this, new SearchAppliedEventArgs());

        protected virtual void OnEnterCell(EventArgs e) => EnterCell?.Invoke(this, e);
        protected virtual void OnLeaveCell(EventArgs e) => LeaveCell?.Invoke(this, e);

        /// <summary>Adds a row whose cells are the parts of the item, split at the column separator.</summary>
        public Row AddItem(string item) => AddItem(item, Rows.Count);

        public Row AddItem(string item, int index)
        {
            char sep = string.IsNullOrEmpty(ClipSeparators) ? '\t' : ClipSeparators[0];
            return AddItem((item ?? "").Split(sep), index);
        }

        public Row AddItem(object[] items) => AddItem(items, Rows.Count, 0);
        Row AddItem(object[] items, int index) => AddItem(items, index, 0);

        public Row AddItem(object[] items, int rowIndex, int colIndex)
        {
            var row = Rows.Insert(rowIndex);
            int r = row.Index;
            for (int i = 0; i < items.Length && colIndex + i < Cols.Count; i++)
                SetData(r, colIndex + i, items[i] is string s && s.Length == 0 ? null : items[i]);
            return row;
        }

        /// <summary>The aggregate of the selected cells.</summary>
        public double Aggregate(AggregateEnum function) => Aggregate(function, AggregateFlags.None);
        public double Aggregate(AggregateEnum function, AggregateFlags flags)
        {
            var sel = Selection;
            return Aggregate(function, sel.TopRow, sel.LeftCol, sel.BottomRow, sel.RightCol, flags);
        }
        public double Aggregate(AggregateEnum function, CellRange rg) => Aggregate(function, rg.TopRow, rg.LeftCol, rg.BottomRow, rg.RightCol, AggregateFlags.None);
        public double Aggregate(AggregateEnum function, CellRange rg, AggregateFlags flags) => Aggregate(function, rg.TopRow, rg.LeftCol, rg.BottomRow, rg.RightCol, flags);
        public double Aggregate(AggregateEnum function, int row1, int col1, int row2, int col2) => Aggregate(function, row1, col1, row2, col2, AggregateFlags.None);

        public double Aggregate(AggregateEnum function, int row1, int col1, int row2, int col2, AggregateFlags flags)
        {
            var values = new List<double>();
            int count = 0;
            for (int r = Math.Max(row1, Rows.Fixed); r <= row2 && r < Rows.Count; r++)
            {
                if (r < 0 || ((flags & AggregateFlags.ExcludeNodes) != 0 && Rows[r].IsNode)) continue;
                for (int c = Math.Max(col1, 0); c <= col2 && c < Cols.Count; c++)
                {
                    // Only ExcludeNodes is read from the flags here; dates and booleans never
                    // count as values even with AggregateDates set, whereas the ComponentOne grid
                    // aggregates dates when that flag is given.
                    var v = GetData(r, c);
                    if (v == null) continue;
                    count++;
                    if (v is string s) { if (double.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) values.Add(d); }
                    else if (v is IConvertible && !(v is bool) && !(v is DateTime)) { try { values.Add(Convert.ToDouble(v)); } catch (Exception) { } }
                }
            }
            switch (function)
            {
                case AggregateEnum.Sum: return values.Sum();
                case AggregateEnum.Count: return count;
                case AggregateEnum.Average: return values.Count > 0 ? values.Average() : 0;
                case AggregateEnum.Max: return values.Count > 0 ? values.Max() : 0;
                case AggregateEnum.Min: return values.Count > 0 ? values.Min() : 0;
                case AggregateEnum.Var:
                case AggregateEnum.Std:
                case AggregateEnum.VarPop:
                case AggregateEnum.StdPop:
                    if (values.Count < 2) return 0;
                    double mean = values.Average();
                    double ss = values.Sum(x => (x - mean) * (x - mean));
                    bool pop = function == AggregateEnum.VarPop || function == AggregateEnum.StdPop;
                    double var = ss / (pop ? values.Count : values.Count - 1);
                    return function == AggregateEnum.Std || function == AggregateEnum.StdPop ? Math.Sqrt(var) : var;
            }
            return 0;
        }

        /// <summary>Writes the grid to an Excel workbook (NPOI): .xls, or .xlsx with OpenXml or that extension.</summary>
        public void SaveExcel(string fileName) => SaveExcel(fileName, "Sheet1", FileFlags.None);
        public void SaveExcel(string fileName, FileFlags flags) => SaveExcel(fileName, "Sheet1", flags);
        public void SaveExcel(string fileName, string sheetName) => SaveExcel(fileName, sheetName, FileFlags.None);

        public void SaveExcel(string fileName, string sheetName, FileFlags flags)
        {
            bool xlsx = (flags & FileFlags.OpenXml) != 0 || fileName.EndsWith(".xlsx", StringComparison.OrdinalIgnoreCase);
            // The stub writes the workbook through NPOI, and a file name ending in .xlsx picks the
            // newer format even without FileFlags.OpenXml.
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            string name = string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName;
            foreach (var ch in new[] { ':', '\\', '/', '?', '*', '[', ']' }) name = name.Replace(ch, '_');
            var sheet = book.CreateSheet(name.Length > 31 ? name.Substring(0, 31) : name);
            bool includeFixed = (flags & FileFlags.IncludeFixedCells) != 0;
            bool visibleOnly = (flags & FileFlags.VisibleOnly) != 0;
            int outRow = 0;
            for (int r = includeFixed ? 0 : Rows.Fixed; r < Rows.Count; r++)
            {
                if (visibleOnly && !Rows[r].Visible) continue;
                var xr = sheet.CreateRow(outRow++);
                int outCol = 0;
                for (int c = includeFixed ? 0 : Cols.Fixed; c < Cols.Count; c++)
                {
                    if (visibleOnly && !Cols[c].Visible) continue;
                    var cell = xr.CreateCell(outCol++);
                    var v = GetData(r, c);
                    if (v == null) continue;
                    if (v is bool b) cell.SetCellValue(b);
                    else if (v is DateTime d) cell.SetCellValue(GetDataDisplay(r, c));
                    else if (v is IConvertible && !(v is string) && r >= Rows.Fixed) { try { cell.SetCellValue(Convert.ToDouble(v)); } catch (Exception) { cell.SetCellValue(v.ToString()); } }
                    else cell.SetCellValue(GetDataDisplay(r, c));
                }
            }
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) book.Write(fs);
        }
    }
}
