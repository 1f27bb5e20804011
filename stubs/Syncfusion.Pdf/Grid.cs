// Stand-in for Syncfusion.Pdf.Grid: a table drawn cell by cell (given column widths and row heights, row and column spans) on the page's graphics.
using System.Collections.Generic;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Grid
{
    public class PdfGrid
    {
        public PdfGridColumnCollection Columns { get; } = new();
        public PdfGridRowCollection Rows { get; } = new();

        /// <summary>
        /// Draws through the page's graphics, so a transform set on it applies. Each cell gets its background,
        /// a thin black border and its value; cells covered by another cell's span are skipped.
        /// </summary>
        public void Draw(PdfPage page, PointF location)
        {
            // The whole table goes on this one page and nothing is returned, while the library's
            // Draw returns a layout result and carries rows that do not fit onto new pages.
            var g = page.Graphics;
            var border = new PdfPen(Color.FromArgb(255, 0, 0, 0), 0.5f);
            var covered = new HashSet<(int, int)>();
            float y = location.Y;
            for (int r = 0; r < Rows.Count; r++)
            {
                float x = location.X;
                for (int c = 0; c < Columns.Count; c++)
                {
                    var cell = Rows[r].Cells[c];
                    if (!covered.Contains((r, c)))
                    {
                        float width = 0, height = 0;
                        for (int i = c; i < c + cell.ColumnSpan && i < Columns.Count; i++)
                            width += Columns[i].Width;
                        for (int i = r; i < r + cell.RowSpan && i < Rows.Count; i++)
                        {
                            height += Rows[i].Height;
                            for (int j = c; j < c + cell.ColumnSpan; j++)
                                covered.Add((i, j));
                        }
                        var bounds = new RectangleF(x, y, width, height);
                        var style = cell.Style;
                        if (style?.BackgroundBrush != null)
                            g.DrawRectangle(style.BackgroundBrush, bounds);
                        g.DrawRectangle(border, bounds);
                        // A cell whose style has no font draws no text here; the library falls
                        // back to a default font when none is set.
                        if (cell.Value != null && style?.Font != null)
                            g.DrawString(cell.Value.ToString(), style.Font, style.TextBrush ?? new PdfSolidBrush(Color.FromArgb(255, 0, 0, 0)), bounds, style.StringFormat);
                    }
                    x += Columns[c].Width;
                }
                y += Rows[r].Height;
            }
        }
    }

    public class PdfGridColumnCollection
    {
        private readonly List<PdfGridColumn> _columns = new();

        internal int Count => _columns.Count;

        internal PdfGridColumn this[int index] => _columns[index];

        public PdfGridColumn Add()
        {
            var column = new PdfGridColumn();
            _columns.Add(column);
            return column;
        }
    }

    public class PdfGridColumn
    {
        public float Width { get; set; }
    }

    public class PdfGridRowCollection
    {
        private readonly List<PdfGridRow> _rows = new();

        internal int Count => _rows.Count;

        public PdfGridRow this[int index] => _rows[index];

        public PdfGridRow Add()
        {
            var row = new PdfGridRow();
            _rows.Add(row);
            return row;
        }
    }

    public class PdfGridRow
    {
        /// <summary>
        /// The height is used as given, so a row left at 0 takes no space; the library measures
        /// rows from their content.
        /// </summary>
        public float Height { get; set; }
        public PdfGridCellCollection Cells { get; } = new();
    }

    /// <summary>Cells are made on first use.</summary>
    public class PdfGridCellCollection
    {
        private readonly List<PdfGridCell> _cells = new();

        public PdfGridCell this[int index]
        {
            get
            {
                while (_cells.Count <= index)
                    _cells.Add(new PdfGridCell());
                return _cells[index];
            }
        }
    }

    public class PdfGridCell
    {
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
        public object Value { get; set; }
        public PdfGridCellStyle Style { get; set; }
    }

    public class PdfGridCellStyle
    {
        public PdfBrush BackgroundBrush { get; set; }
        public PdfFont Font { get; set; }
        public PdfBrush TextBrush { get; set; }
        public PdfStringFormat StringFormat { get; set; }
    }
}
