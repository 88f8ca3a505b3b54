// Stand-in for the ComponentOne WinForms library: the grid's enumerations, written from the callers.
using System;

namespace C1.Win.C1FlexGrid
{
    public enum AllowDraggingEnum { None, Columns, Rows, Both }
    public enum AllowSortingEnum { None, SingleColumn, MultiColumn, IncludeFixed, Free }
    public enum AllowResizingEnum { None, Columns, Rows, Both, ColumnsUniform, RowsUniform, BothUniform }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, Spill, Nodes, FixedOnly, Custom }
    public enum AllowFreezingEnum { None, Columns, Rows, Both }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox, MultiRange }
    public enum FocusRectEnum { None, Light, Heavy, Solid, Raised, Inset, Default }
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut, MoveDownOut }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    public enum ImageAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, Scale, Stretch, Tile, Hide, TileStretch }
    public enum ShowThemedHeadersEnum { None, Rows, Columns, Both, AllRows }
    public enum ShowButtonsEnum { WithFocus, WhenEditing, Always }
    public enum FilterIconVisibility { Auto, Always, Never, FilteredColumns, SortActive, Visible, EditorOnly }
    public enum HighLightEnum { Never, Always, WithFocus }
    public enum DropModeEnum { None, Manual }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum AutoSearchEnum { None, FromTop, FromCursor }
    public enum SubtotalPositionEnum { AboveData, BelowData }
    public enum AggregateEnum { None, Clear, Sum, Percent, Count, Average, Max, Min, Std, Var, StdPop, VarPop, CountDistinct }
    public enum TreeStyleFlags { None = 0, Lines = 1, Symbols = 2, ButtonBar = 4, Leaf = 8, Complete = 3, CompleteLeaf = 11, Simple = 3 }
    public enum BorderStyleEnum { None, Flat, Double, Raised, Inset, Groove, Fillet, Dotted }
    public enum BorderDirEnum { Both, Horizontal, Vertical }
    public enum DisplayEnum { TextOnly, ImageOnly, Stack, Overlay, None, Both }
    public enum TextEffectEnum { Flat, Raised, Inset }
    public enum CheckEnum { None, Checked, Unchecked, Grayed, TSChecked, TSUnchecked, TSGrayed }
    public enum ClearFlags { Content = 1, Style = 2, UserData = 4, All = 7 }
    public enum SearchMode { None, Always, Delayed, OnEnter, FirstCharacters }
    public enum SearchHighlightMode { None, Always, OnlyWithFilter, CellStyleWithRowHighlighting }

    [Flags]
    public enum SortFlags { None = 0, Ascending = 1, Descending = 2, AsDisplayed = 4, IgnoreCase = 8, UseColSort = 16 }

    [Flags]
    public enum EditFlags { None = 0, AutoSearch = 1, CycleOnDoubleClick = 2, MultiCheck = 4, UseNumericEditor = 8, DelayedCommit = 16, ExitOnLeftRightKeys = 32, All = 63 }

    [Flags]
    public enum PrintGridFlags { None = 0, ActualSize = 0, FitToPageWidth = 1, FitToPage = 2, ShowPreviewDialog = 4, ShowPageSetupDialog = 8, ShowPrintDialog = 16, ExtendLastCol = 32 }

    [Flags]
    public enum FileFlags { None = 0, IncludeFixedCells = 1, VisibleOnly = 2, SelectedRowsOnly = 4, AsDisplayed = 8, SaveMergedRanges = 16, LoadMergedRanges = 32, OpenXml = 64, IncludeMergedRanges = 128, NoFreezing = 256, ExportNodeState = 512 }

    public enum FileFormatEnum { TextComma, TextTab, TextCustom, Excel, Binary }

}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Light3D, XpThemes, Flat, Flat3D }
}
