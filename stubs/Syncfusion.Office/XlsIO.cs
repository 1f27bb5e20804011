// Stand-in for Syncfusion.XlsIO: a workbook read from .xlsx with ClosedXML or from .xls with NPOI's HSSF, kept as each sheet's used range.
using ClosedXML.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Syncfusion.Office;
using Syncfusion.Pdf.Graphics;
using Color = Syncfusion.Drawing.Color;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Opens a stream into a Workbook that holds, for each visible sheet, its used range as a Sheet
    /// grid of Cells with text, font, fill, border, alignment and merge spans; XlsIORenderer draws
    /// only this. Unlike Syncfusion's XlsIO, the workbook gives callers no worksheets, cells or
    /// saving, hidden sheets, rows and columns are dropped while reading, and Dispose releases
    /// nothing.
    /// </summary>
    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new ExcelApplication();

        public void Dispose()
        {
        }
    }

    public interface IApplication
    {
        /// <summary>
        /// This stub stores the value but never reads it; in Syncfusion it sets the format of
        /// workbooks the application creates.
        /// </summary>
        ExcelVersion DefaultVersion { get; set; }
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Open(Stream stream);
    }

    public interface IWorkbook
    {
    }

    public enum ExcelVersion
    {
        /// <summary>
        /// Only Xlsx is defined, while Syncfusion's ExcelVersion also names the older Excel
        /// versions.
        /// </summary>
        Xlsx,
    }

    internal class ExcelApplication : IApplication, IWorkbooks
    {
        public ExcelVersion DefaultVersion { get; set; }
        public IWorkbooks Workbooks => this;

        /// <summary>.xlsx (a zip package) goes through ClosedXML, .xls (a compound file) through HSSF.</summary>
        public IWorkbook Open(Stream stream)
        {
            var bytes = OfficeFonts.ReadAll(stream);
            if (!OfficeFonts.IsCompoundFile(bytes))
            {
                using var book = new XLWorkbook(new MemoryStream(bytes));
                return new Workbook(book.Worksheets.Where(s => s.Visibility == XLWorksheetVisibility.Visible).Select(Workbook.Read).ToList());
            }
            try
            {
                using var book = new HSSFWorkbook(new MemoryStream(bytes));
                return new Workbook(Enumerable.Range(0, book.NumberOfSheets).Where(i => !book.IsSheetHidden(i))
                    .Select(i => Workbook.Read(book, book.GetSheetAt(i))).ToList());
            }
            catch (Exception ex) when (ex is not OutOfMemoryException)
            {
                throw new NotSupportedException("This Excel 97-2003 workbook (.xls) can't be read. Save it as .xlsx and try again.", ex);
            }
        }
    }

    internal class Workbook : IWorkbook
    {
        internal readonly List<Sheet> Sheets;

        internal Workbook(List<Sheet> sheets)
        {
            Sheets = sheets;
        }

        internal static Sheet Read(IXLWorksheet ws)
        {
            var used = ws.RangeUsed();
            if (used == null)
                return null;
            int r0 = used.FirstRow().RowNumber(), c0 = used.FirstColumn().ColumnNumber();
            var rows = Enumerable.Range(r0, used.RowCount()).Where(r => !ws.Row(r).IsHidden).ToList();
            var columns = Enumerable.Range(c0, used.ColumnCount()).Where(c => !ws.Column(c).IsHidden).ToList();
            var sheet = new Sheet(rows.Count, columns.Count)
            {
                Landscape = ws.PageSetup.PageOrientation == XLPageOrientation.Landscape,
                Margins = new[] { ws.PageSetup.Margins.Left, ws.PageSetup.Margins.Top, ws.PageSetup.Margins.Right, ws.PageSetup.Margins.Bottom }.Select(m => (float)m * 72).ToArray(),
            };
            for (int j = 0; j < columns.Count; j++)
                sheet.Widths[j] = CharsToPoints(ws.Column(columns[j]).Width);
            for (int i = 0; i < rows.Count; i++)
            {
                sheet.Heights[i] = (float)ws.Row(rows[i]).Height;
                for (int j = 0; j < columns.Count; j++)
                {
                    var cell = ws.Cell(rows[i], columns[j]);
                    var style = cell.Style;
                    var border = style.Border;
                    sheet.Cells[i, j] = new Cell
                    {
                        Text = cell.GetFormattedString(),
                        FontName = style.Font.FontName,
                        Size = (float)style.Font.FontSize,
                        Bold = style.Font.Bold,
                        Italic = style.Font.Italic,
                        Underline = style.Font.Underline != XLFontUnderlineValues.None,
                        Color = ToColor(style.Font.FontColor) ?? OfficeFonts.Black,
                        Fill = style.Fill.PatternType == XLFillPatternValues.None ? null : ToColor(style.Fill.BackgroundColor),
                        Border = border.LeftBorder != XLBorderStyleValues.None || border.TopBorder != XLBorderStyleValues.None
                            || border.RightBorder != XLBorderStyleValues.None || border.BottomBorder != XLBorderStyleValues.None,
                        Align = style.Alignment.Horizontal switch
                        {
                            XLAlignmentHorizontalValues.Center or XLAlignmentHorizontalValues.CenterContinuous => PdfTextAlignment.Center,
                            XLAlignmentHorizontalValues.Right => PdfTextAlignment.Right,
                            XLAlignmentHorizontalValues.General when cell.DataType is XLDataType.Number or XLDataType.DateTime => PdfTextAlignment.Right,
                            _ => PdfTextAlignment.Left,
                        },
                    };
                }
            }
            foreach (var merged in ws.MergedRanges)
            {
                int i = rows.IndexOf(merged.FirstRow().RowNumber()), j = columns.IndexOf(merged.FirstColumn().ColumnNumber());
                if (i >= 0 && j >= 0)
                    sheet.Merge(i, j, rows.Count(r => r >= merged.FirstRow().RowNumber() && r <= merged.LastRow().RowNumber()),
                        columns.Count(c => c >= merged.FirstColumn().ColumnNumber() && c <= merged.LastColumn().ColumnNumber()));
            }
            return sheet;
        }

        /// <summary>Values, widths, heights and fonts; fills, borders and merged cells of .xls are not read.</summary>
        internal static Sheet Read(HSSFWorkbook book, ISheet ws)
        {
            var rows = Enumerable.Range(ws.FirstRowNum, ws.LastRowNum - ws.FirstRowNum + 1).Where(r => ws.GetRow(r)?.ZeroHeight != true).ToList();
            int last = rows.Select(r => (int)(ws.GetRow(r)?.LastCellNum ?? 0)).DefaultIfEmpty(0).Max();
            var columns = Enumerable.Range(0, last).Where(c => !ws.IsColumnHidden(c)).ToList();
            if (ws.PhysicalNumberOfRows == 0 || columns.Count == 0)
                return null;
            var sheet = new Sheet(rows.Count, columns.Count) { Landscape = ws.PrintSetup.Landscape };
            var formatter = new DataFormatter();
            var evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            for (int j = 0; j < columns.Count; j++)
                sheet.Widths[j] = CharsToPoints(ws.GetColumnWidth(columns[j]) / 256.0);
            for (int i = 0; i < rows.Count; i++)
            {
                var row = ws.GetRow(rows[i]);
                sheet.Heights[i] = row?.HeightInPoints ?? ws.DefaultRowHeightInPoints;
                for (int j = 0; j < columns.Count; j++)
                {
                    var cell = row?.GetCell(columns[j]);
                    var font = cell?.CellStyle.GetFont(book);
                    // Font colour and underline are not read from .xls, so every cell's text is
                    // black and not underlined, while Syncfusion keeps each cell's own font
                    // colour.
                    sheet.Cells[i, j] = new Cell
                    {
                        Text = cell == null ? string.Empty : formatter.FormatCellValue(cell, evaluator),
                        FontName = font?.FontName,
                        Size = (float)(font?.FontHeightInPoints ?? 10),
                        Bold = font?.IsBold == true,
                        Italic = font?.IsItalic == true,
                        Color = OfficeFonts.Black,
                        Align = cell?.CellType == CellType.Numeric ? PdfTextAlignment.Right : PdfTextAlignment.Left,
                    };
                }
            }
            return sheet;
        }

        /// <summary>A column width in characters of the default font to points (7 pixels a character plus padding, at 96 dpi).</summary>
        private static float CharsToPoints(double chars) => (float)(chars * 7 + 5) * 0.75f;

        private static Color? ToColor(XLColor color)
        {
            if (color == null || color.ColorType != XLColorType.Color)
                return null;
            var c = color.Color;
            return Color.FromArgb(255, c.R, c.G, c.B);
        }
    }

    internal class Sheet
    {
        internal readonly float[] Widths, Heights;
        internal readonly Cell[,] Cells;
        internal bool Landscape;
        internal float[] Margins = { 50, 54, 50, 54 };

        internal Sheet(int rows, int columns)
        {
            Widths = new float[columns];
            Heights = new float[rows];
            Cells = new Cell[rows, columns];
        }

        internal void Merge(int row, int column, int rows, int columns)
        {
            Cells[row, column].RowSpan = rows;
            Cells[row, column].ColumnSpan = columns;
            for (int i = row; i < row + rows; i++)
                for (int j = column; j < column + columns; j++)
                    if (i != row || j != column)
                        Cells[i, j].Covered = true;
        }
    }

    internal class Cell
    {
        internal string Text, FontName;
        internal float Size;
        internal bool Bold, Italic, Underline;
        internal Color Color;
        internal Color? Fill;
        internal bool Border, Covered;
        internal PdfTextAlignment Align;
        internal int RowSpan = 1, ColumnSpan = 1;
    }
}
