// Stand-in for Syncfusion.XlsIORenderer: draws each sheet's used range as a grid on A4 PDF pages, scaled by the layout option.
using Syncfusion.Drawing;
using Syncfusion.Office;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.XlsIO;

namespace Syncfusion.XlsIORenderer
{
    /// <summary>
    /// Draws each non-null sheet onto pages. The columns are split into groups as wide as the page,
    /// and each group is drawn down all the rows, with a new page when a row doesn't fit. Fonts
    /// come from the shared OfficeFonts cache, sized by the layout scale. Unlike Syncfusion's
    /// renderer, this stub ignores the sheet's paper size, print area, headers, footers and page
    /// breaks, and draws no pictures or charts.
    /// </summary>
    public class XlsIORenderer
    {
        private PdfDocument _pdf;
        private PdfGraphics _g;
        private float _left, _top, _bottom, _y;

        /// <summary>
        /// Layout, grid lines and RenderBySheet (each sheet starts a new page; otherwise a sheet follows the one
        /// before on the same page where it fits) are applied; the other settings don't change this drawing.
        /// </summary>
        public PdfDocument ConvertToPDF(IWorkbook workbook, XlsIORendererSettings settings)
        {
            settings ??= new XlsIORendererSettings();
            _pdf = new PdfDocument(settings.PdfConformanceLevel);
            _pdf.PageSettings.Margins.All = 0;
            _g = null;
            var grid = new PdfPen(Color.FromArgb(255, 191, 191, 191), 0.25f);
            var border = new PdfPen(OfficeFonts.Black, 0.5f);
            foreach (var sheet in ((Workbook)workbook).Sheets.Where(s => s != null))
            {
                var page = sheet.Landscape ? new SizeF(PdfPageSize.A4.Height, PdfPageSize.A4.Width) : PdfPageSize.A4;
                float width = page.Width - sheet.Margins[0] - sheet.Margins[2];
                float height = page.Height - sheet.Margins[1] - sheet.Margins[3];
                float sx = width / sheet.Widths.Sum(), sy = height / sheet.Heights.Sum();
                float scale = Math.Min(1, settings.LayoutOptions switch
                {
                    LayoutOptions.FitSheetOnOnePage => Math.Min(sx, sy),
                    LayoutOptions.FitAllColumnsOnOnePage => sx,
                    LayoutOptions.FitAllRowsOnOnePage => sy,
                    _ => 1,
                });
                // Columns go in groups as wide as the page; each group runs down the rows, page after page.
                var groups = new List<int> { 0 };
                float used = 0;
                for (int j = 0; j < sheet.Widths.Length; j++)
                {
                    if (used > 0 && used + sheet.Widths[j] * scale > width + 0.01f)
                    {
                        groups.Add(j);
                        used = 0;
                    }
                    used += sheet.Widths[j] * scale;
                }
                groups.Add(sheet.Widths.Length);
                for (int k = 0; k + 1 < groups.Count; k++)
                {
                    if (k == 0 && !settings.RenderBySheet && _g != null && _y + 12 + sheet.Heights[0] * scale <= _bottom)
                        _y += 12;
                    else
                        NewPage(page, sheet.Margins);
                    for (int i = 0; i < sheet.Heights.Length; i++)
                    {
                        float h = sheet.Heights[i] * scale;
                        if (_y + h > _bottom && _y > _top)
                            NewPage(page, sheet.Margins);
                        float x = _left;
                        for (int j = groups[k]; j < groups[k + 1]; x += sheet.Widths[j] * scale, j++)
                        {
                            var cell = sheet.Cells[i, j];
                            if (cell.Covered)
                                continue;
                            float w = sheet.Widths.Skip(j).Take(Math.Min(cell.ColumnSpan, groups[k + 1] - j)).Sum() * scale;
                            float ch = sheet.Heights.Skip(i).Take(cell.RowSpan).Sum() * scale;
                            DrawCell(cell, new RectangleF(x, _y, w, ch), scale);
                            if (settings.DisplayGridLines == GridLinesDisplayStyle.Visible)
                                _g.DrawRectangle(grid, new RectangleF(x, _y, w, ch));
                            if (cell.Border)
                                _g.DrawRectangle(border, new RectangleF(x, _y, w, ch));
                        }
                        _y += h;
                    }
                }
            }
            if (_g == null)
                NewPage(PdfPageSize.A4, new float[] { 50, 54, 50, 54 });
            return _pdf;
        }

        private void NewPage(SizeF size, float[] margins)
        {
            _pdf.PageSettings.Size = size;
            _pdf.PageSettings.Orientation = size.Width > size.Height ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
            _g = _pdf.Pages.Add().Graphics;
            _left = margins[0];
            _top = _y = margins[1];
            _bottom = size.Height - margins[3];
        }

        private void DrawCell(Cell cell, RectangleF rect, float scale)
        {
            if (cell.Fill is Color fill)
                _g.DrawRectangle(new PdfSolidBrush(fill), rect);
            if (string.IsNullOrEmpty(cell.Text))
                return;
            var font = OfficeFonts.Get(cell.FontName, cell.Size * scale, cell.Bold, cell.Italic, cell.Underline);
            var size = font.MeasureString(cell.Text);
            float pad = 2 * scale;
            float x = cell.Align switch
            {
                PdfTextAlignment.Center => rect.X + (rect.Width - size.Width) / 2,
                PdfTextAlignment.Right => rect.Right - pad - size.Width,
                _ => rect.X + pad,
            };
            // Excel's default vertical place is the bottom of the cell.
            float y = Math.Max(rect.Y, rect.Bottom - size.Height);
            _g.DrawString(cell.Text, font, new PdfSolidBrush(cell.Color), new PointF(x, y), null);
        }
    }

    public class XlsIORendererSettings
    {
        public LayoutOptions LayoutOptions { get; set; }
        public PdfConformanceLevel PdfConformanceLevel { get; set; }
        public GridLinesDisplayStyle DisplayGridLines { get; set; }
        public bool AutoDetectComplexScript { get; set; }
        public bool EmbedFonts { get; set; }
        public bool ExportQualityImage { get; set; }
        public bool ExportDocumentProperties { get; set; }
        public bool ExportBookmarks { get; set; }
        public bool EnableFormFields { get; set; }
        public bool RenderBySheet { get; set; }
    }

    public enum LayoutOptions
    {
        NoScaling,
        FitSheetOnOnePage,
        FitAllColumnsOnOnePage,
        FitAllRowsOnOnePage,
    }

    public enum GridLinesDisplayStyle
    {
        Visible,
        Invisible,
    }
}
