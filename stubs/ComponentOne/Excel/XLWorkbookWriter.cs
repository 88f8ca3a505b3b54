// Stand-in for the ComponentOne library: hands a C1.C1Excel book on to NPOI, sheet by sheet.
using System;
using System.Collections.Generic;
using System.Drawing;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace C1.C1Excel
{
    internal class XLWorkbookWriter
    {
        private const int TwipsPerPixel = 15;
        private const int PixelsPerCharacter = 7;

        private readonly IWorkbook _workbook;
        private readonly Dictionary<XLStyle, ICellStyle> _styles = new Dictionary<XLStyle, ICellStyle>();
        private ICellStyle _dateStyle;

        internal XLWorkbookWriter(IWorkbook workbook)
        {
            _workbook = workbook;
        }

        internal void WriteSheet(XLSheet sheet)
        {
            ISheet target = _workbook.CreateSheet(sheet.Name);

            foreach (var column in sheet.Columns.Items)
            {
                if (column.Value.Width >= 0)
                    target.SetColumnWidth(column.Key, Math.Min(255 * 256, column.Value.Width * 256 / (TwipsPerPixel * PixelsPerCharacter)));
                if (column.Value.Style != null)
                    target.SetDefaultColumnStyle(column.Key, GetStyle(column.Value.Style));
            }
            foreach (var row in sheet.Rows.Items)
            {
                if (row.Value.Style != null)
                    (target.GetRow(row.Key) ?? target.CreateRow(row.Key)).RowStyle = GetStyle(row.Value.Style);
            }

            foreach (XLCell cell in sheet.Cells.Values)
                WriteCell(sheet, target, cell);

            foreach (XLCellRange range in sheet.MergedCells)
            {
                if (range.RowFrom != range.RowTo || range.ColumnFrom != range.ColumnTo)
                    target.AddMergedRegionUnsafe(new CellRangeAddress(range.RowFrom, range.RowTo, range.ColumnFrom, range.ColumnTo));
            }

            if (sheet.Comments.Items.Count > 0)
            {
                IDrawing drawing = target.CreateDrawingPatriarch();
                ICreationHelper helper = _workbook.GetCreationHelper();
                foreach (XLComment comment in sheet.Comments.Items)
                {
                    IClientAnchor anchor = helper.CreateClientAnchor();
                    anchor.Col1 = comment.Column + 1;
                    anchor.Row1 = comment.Row;
                    anchor.Col2 = comment.Column + 4;
                    anchor.Row2 = comment.Row + 4;
                    IComment note = drawing.CreateCellComment(anchor);
                    note.String = helper.CreateRichTextString(comment.Text);
                    note.Author = comment.Author;
                    IRow noteRow = target.GetRow(comment.Row) ?? target.CreateRow(comment.Row);
                    (noteRow.GetCell(comment.Column) ?? noteRow.CreateCell(comment.Column)).CellComment = note;
                }
            }

            XLPrintSettings print = sheet.PrintSettings;
            target.PrintSetup.Landscape = print.Landscape;
            if (print.FitPagesDown > 0 || print.FitPagesAcross > 0)
            {
                target.FitToPage = true;
                target.PrintSetup.FitHeight = (short)print.FitPagesDown;
                target.PrintSetup.FitWidth = (short)print.FitPagesAcross;
            }
            if (!string.IsNullOrEmpty(print.Header))
                WriteHeader(target.Header, print.Header);

            if (sheet.RangeToRepeat != null)
            {
                XLCellRange repeat = sheet.RangeToRepeat;
                target.RepeatingRows = new CellRangeAddress(repeat.RowFrom, repeat.RowTo, -1, -1);
                target.RepeatingColumns = new CellRangeAddress(-1, -1, repeat.ColumnFrom, repeat.ColumnTo);
            }
        }

        private void WriteCell(XLSheet sheet, ISheet target, XLCell cell)
        {
            IRow row = target.GetRow(cell.Row) ?? target.CreateRow(cell.Row);
            ICell output = row.GetCell(cell.Column) ?? row.CreateCell(cell.Column);

            object value = cell.Value;
            switch (value)
            {
                case null:
                case DBNull _:
                    break;
                case string text:
                    output.SetCellValue(text);
                    break;
                case bool flag:
                    output.SetCellValue(flag);
                    break;
                case DateTime date:
                    output.SetCellValue(date);
                    break;
                case byte _:
                case sbyte _:
                case short _:
                case ushort _:
                case int _:
                case uint _:
                case long _:
                case ulong _:
                case float _:
                case double _:
                case decimal _:
                    output.SetCellValue(Convert.ToDouble(value));
                    break;
                default:
                    output.SetCellValue(value.ToString());
                    break;
            }
            if (!string.IsNullOrEmpty(cell.Formula))
                output.SetCellFormula(cell.Formula.TrimStart('='));

            XLStyle style = cell.Style;
            if (style == null && sheet.Rows.Items.TryGetValue(cell.Row, out XLRow xlRow))
                style = xlRow.Style;
            if (style == null && sheet.Columns.Items.TryGetValue(cell.Column, out XLColumn xlColumn))
                style = xlColumn.Style;
            if (style != null)
                output.CellStyle = GetStyle(style);
            else if (value is DateTime)
                output.CellStyle = DateStyle();
        }

        private ICellStyle DateStyle()
        {
            if (_dateStyle == null)
            {
                _dateStyle = _workbook.CreateCellStyle();
                _dateStyle.DataFormat = _workbook.CreateDataFormat().GetFormat("m/d/yyyy");
            }
            return _dateStyle;
        }

        private ICellStyle GetStyle(XLStyle style)
        {
            if (_styles.TryGetValue(style, out ICellStyle cellStyle))
                return cellStyle;

            cellStyle = _workbook.CreateCellStyle();
            if (style.Font != null || !style.ForeColor.IsEmpty)
            {
                IFont font = _workbook.CreateFont();
                if (style.Font != null)
                {
                    font.FontName = style.Font.Name;
                    font.FontHeightInPoints = style.Font.SizeInPoints;
                    font.IsBold = style.Font.Bold;
                    font.IsItalic = style.Font.Italic;
                    font.IsStrikeout = style.Font.Strikeout;
                    if (style.Font.Underline)
                        font.Underline = FontUnderlineType.Single;
                }
                if (!style.ForeColor.IsEmpty)
                {
                    if (font is XSSFFont xssfFont)
                        xssfFont.SetColor(ToXssfColor(style.ForeColor));
                    else
                        font.Color = PaletteIndex(style.ForeColor);
                }
                cellStyle.SetFont(font);
            }
            switch (style.AlignHorz)
            {
                case XLAlignHorzEnum.Left:
                    cellStyle.Alignment = HorizontalAlignment.Left;
                    break;
                case XLAlignHorzEnum.Center:
                    cellStyle.Alignment = HorizontalAlignment.Center;
                    break;
                case XLAlignHorzEnum.Right:
                    cellStyle.Alignment = HorizontalAlignment.Right;
                    break;
            }
            if (!string.IsNullOrEmpty(style.Format))
                cellStyle.DataFormat = _workbook.CreateDataFormat().GetFormat(style.Format);
            if (!style.BackColor.IsEmpty)
            {
                cellStyle.FillPattern = FillPattern.SolidForeground;
                if (cellStyle is XSSFCellStyle xssfStyle)
                    xssfStyle.SetFillForegroundColor(ToXssfColor(style.BackColor));
                else
                    cellStyle.FillForegroundColor = PaletteIndex(style.BackColor);
            }
            cellStyle.WrapText = style.WordWrap;

            _styles.Add(style, cellStyle);
            return cellStyle;
        }

        private short PaletteIndex(Color color)
        {
            HSSFPalette palette = ((HSSFWorkbook)_workbook).GetCustomPalette();
            return palette.FindSimilarColor(color.R, color.G, color.B).Indexed;
        }

        private static XSSFColor ToXssfColor(Color color)
        {
            return new XSSFColor(new[] { color.R, color.G, color.B });
        }

        /// <summary>
        /// Splits an Excel header ("&amp;L…&amp;C…&amp;R…") into its three sections; text before any
        /// section code goes to the centre.
        /// </summary>
        private static void WriteHeader(IHeader header, string text)
        {
            var sections = new Dictionary<char, string> { { 'L', "" }, { 'C', "" }, { 'R', "" } };
            char current = 'C';
            int start = 0;
            for (int i = 0; i < text.Length - 1; i++)
            {
                if (text[i] == '&' && sections.ContainsKey(char.ToUpperInvariant(text[i + 1])))
                {
                    sections[current] += text.Substring(start, i - start);
                    current = char.ToUpperInvariant(text[i + 1]);
                    start = i + 2;
                    i++;
                }
            }
            sections[current] += text.Substring(start);
            header.Left = sections['L'];
            header.Center = sections['C'];
            header.Right = sections['R'];
        }
    }
}
