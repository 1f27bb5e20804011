// Stand-in for Syncfusion.DocIORenderer: lays a .docx's paragraphs (bold, italic, size, colour), tables and pictures out on PDF pages.
using System.Text.RegularExpressions;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.Drawing;
using Syncfusion.Office;
using Syncfusion.OfficeChart;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using A = DocumentFormat.OpenXml.Drawing;
using DW = DocumentFormat.OpenXml.Drawing.Wordprocessing;
using Color = Syncfusion.Drawing.Color;
using WColor = DocumentFormat.OpenXml.Wordprocessing.Color;
using WDrawing = DocumentFormat.OpenXml.Wordprocessing.Drawing;

namespace Syncfusion.DocIORenderer
{
    /// <summary>
    /// Converts a Word package by passing its main document part to WordLayout, which walks the
    /// body's paragraphs and tables in order, measures each paragraph into lines of pieces, and
    /// draws them down the pages with one shared cursor, starting a new page when a line or table
    /// row would pass the bottom margin. Unlike Syncfusion's renderer, this stub draws no headers,
    /// footers or footnotes, and it skips body elements other than paragraphs and tables, such as
    /// content controls.
    /// </summary>
    public class DocIORenderer : IDisposable
    {
        public DocIORendererSettings Settings { get; set; } = new();

        /// <summary>Of the settings only the conformance level reaches the PDF; fonts are always embedded as subsets.</summary>
        public PdfDocument ConvertToPDF(WordDocument document)
        {
            return new WordLayout(document.Package.MainDocumentPart, Settings).Run();
        }

        public void Dispose()
        {
        }
    }

    public class DocIORendererSettings
    {
        public PdfConformanceLevel PdfConformanceLevel { get; set; }
        public ExportBookmarkType ExportBookmarks { get; set; }
        public bool EmbedFonts { get; set; }
        public bool EmbedCompleteFonts { get; set; }
        public bool AutoDetectComplexScript { get; set; }
        public bool AutoTag { get; set; }
        public bool OptimizeIdenticalImages { get; set; }
        public bool PreserveFormFields { get; set; }
        public bool UpdateDocumentFields { get; set; }
        public bool EnableAlternateChunks { get; set; }
        public ChartRenderingOptions ChartRenderingOptions { get; } = new();
    }

    /// <summary>Flows the body top to bottom: paragraphs wrap at word breaks, table rows are kept whole, a row or line that does not fit starts a new page.</summary>
    internal class WordLayout
    {
        private class Piece
        {
            public string Text;
            public PdfFont Font;
            public PdfBrush Brush;
            public PdfBitmap Image;
            public float Width, Height;
        }

        private class Line
        {
            public readonly List<Piece> Pieces = new();
            public float Width, Height;
            public bool PageBreakAfter;
        }

        private class Block
        {
            public readonly List<Line> Lines = new();
            public JustificationValues Align = JustificationValues.Left;
            public float Before, After;
            public float Height => Before + Lines.Sum(l => l.Height) + After;
        }

        private const float CellPadding = 4;
        private readonly MainDocumentPart _main;
        private readonly DocIORendererSettings _settings;
        private readonly PdfPen _border = new(OfficeFonts.Black, 0.5f);
        private PdfDocument _pdf;
        private PdfGraphics _g;
        private float _left, _top, _width, _bottom, _y;

        internal WordLayout(MainDocumentPart main, DocIORendererSettings settings)
        {
            _main = main;
            _settings = settings ?? new DocIORendererSettings();
        }

        internal PdfDocument Run()
        {
            var body = _main.Document.Body;
            // Every page takes the last section's size and margins, whereas Word and Syncfusion's
            // renderer give each section its own page setup.
            var section = body.Elements<SectionProperties>().LastOrDefault();
            var size = section?.GetFirstChild<PageSize>();
            var margin = section?.GetFirstChild<PageMargin>();
            float pageWidth = size?.Width != null ? size.Width.Value / 20f : PdfPageSize.A4.Width;
            float pageHeight = size?.Height != null ? size.Height.Value / 20f : PdfPageSize.A4.Height;
            _left = margin?.Left != null ? margin.Left.Value / 20f : 72;
            _top = margin?.Top != null ? Math.Abs(margin.Top.Value) / 20f : 72;
            _width = pageWidth - _left - (margin?.Right != null ? margin.Right.Value / 20f : 72);
            _bottom = pageHeight - (margin?.Bottom != null ? Math.Abs(margin.Bottom.Value) / 20f : 72);

            _pdf = new PdfDocument(_settings.PdfConformanceLevel);
            _pdf.PageSettings.Margins.All = 0;
            _pdf.PageSettings.Size = new SizeF(pageWidth, pageHeight);
            _pdf.PageSettings.Orientation = pageWidth > pageHeight ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
            NewPage();
            foreach (var element in body.Elements())
            {
                if (element is Paragraph paragraph)
                    FlowParagraph(paragraph);
                else if (element is Table table)
                    FlowTable(table);
            }
            return _pdf;
        }

        private void NewPage()
        {
            _g = _pdf.Pages.Add().Graphics;
            _y = _top;
        }

        private void FlowParagraph(Paragraph paragraph)
        {
            var block = Build(paragraph, _width);
            if (Find<PageBreakBefore>(paragraph) is PageBreakBefore breakBefore && (breakBefore.Val?.Value ?? true) && _y > _top)
                NewPage();
            _y += block.Before;
            foreach (var line in block.Lines)
            {
                if (_y + line.Height > _bottom && _y > _top)
                    NewPage();
                DrawLine(line, _left, _y, _width, block.Align);
                _y += line.Height;
                if (line.PageBreakAfter)
                    NewPage();
            }
            _y += block.After;
        }

        private void FlowTable(Table table)
        {
            var columns = table.GetFirstChild<TableGrid>()?.Elements<GridColumn>()
                .Select(c => float.TryParse(c.Width?.Value, out float w) ? w / 20f : 0).ToList() ?? new List<float>();
            int count = table.Elements<TableRow>().Select(r => r.Elements<TableCell>().Sum(Span)).DefaultIfEmpty(1).Max();
            while (columns.Count < count)
                columns.Add(0);
            float known = columns.Sum();
            for (int i = 0; i < columns.Count; i++)
                if (known <= 0 || columns[i] <= 0)
                    columns[i] = _width / columns.Count;
            float scale = columns.Sum() > _width ? _width / columns.Sum() : 1;
            for (int i = 0; i < columns.Count; i++)
                columns[i] *= scale;

            foreach (var row in table.Elements<TableRow>())
            {
                var cells = new List<(TableCell Cell, float X, float Width, List<Block> Blocks)>();
                float x = _left;
                int column = 0;
                foreach (var cell in row.Elements<TableCell>())
                {
                    int span = Span(cell);
                    float width = columns.Skip(column).Take(span).Sum();
                    var blocks = cell.Elements<Paragraph>().Select(p => Build(p, width - 2 * CellPadding)).ToList();
                    cells.Add((cell, x, width, blocks));
                    x += width;
                    column += span;
                }
                float height = cells.Select(c => c.Blocks.Sum(b => b.Height)).DefaultIfEmpty(0).Max() + 2 * CellPadding;
                // A row taller than the space left moves whole to a new page, and a row taller
                // than a page runs past the bottom margin; Word by default lets a row break across
                // pages.
                if (_y + height > _bottom && _y > _top)
                    NewPage();
                foreach (var (cell, cellX, width, blocks) in cells)
                {
                    var fill = cell.TableCellProperties?.Shading?.Fill?.Value;
                    if (fill != null && fill != "auto")
                        _g.DrawRectangle(new PdfSolidBrush(OfficeFonts.ParseHex(fill, Color.FromArgb(255, 255, 255, 255))), cellX, _y, width, height);
                    float y = _y + CellPadding;
                    foreach (var block in blocks)
                    {
                        y += block.Before;
                        foreach (var line in block.Lines)
                        {
                            DrawLine(line, cellX + CellPadding, y, width - 2 * CellPadding, block.Align);
                            y += line.Height;
                        }
                        y += block.After;
                    }
                    _g.DrawRectangle(_border, new RectangleF(cellX, _y, width, height));
                }
                _y += height;
            }
            _y += 6;
        }

        private static int Span(TableCell cell) => cell.TableCellProperties?.GridSpan?.Val?.Value ?? 1;

        private void DrawLine(Line line, float x, float y, float width, JustificationValues align)
        {
            if (align == JustificationValues.Center)
                x += (width - line.Width) / 2;
            else if (align == JustificationValues.Right || align == JustificationValues.End)
                x += width - line.Width;
            foreach (var piece in line.Pieces)
            {
                // Pieces sit on the line's bottom, so a picture and a larger font share one base.
                float top = y + line.Height - piece.Height;
                if (piece.Image != null)
                    _g.DrawImage(piece.Image, x, top, piece.Width, piece.Height);
                else
                    _g.DrawString(piece.Text, piece.Font, piece.Brush, new PointF(x, top), null);
                x += piece.Width;
            }
        }

        /// <summary>Breaks the paragraph into lines no wider than the width.</summary>
        private Block Build(Paragraph paragraph, float width)
        {
            var block = new Block();
            var align = Find<Justification>(paragraph)?.Val;
            if (align != null)
                block.Align = align.Value;
            var spacing = Find<SpacingBetweenLines>(paragraph);
            block.Before = float.TryParse(spacing?.Before?.Value, out float before) ? before / 20 : 0;
            block.After = float.TryParse(spacing?.After?.Value, out float after) ? after / 20 : 0;

            var line = new Line();
            block.Lines.Add(line);
            void Add(Piece piece)
            {
                if (line.Width + piece.Width > width && line.Pieces.Count > 0)
                {
                    line = new Line();
                    block.Lines.Add(line);
                }
                if (piece.Text != null && line.Pieces.Count == 0 && piece.Text.Trim().Length == 0 && block.Lines.Count > 1)
                    return;
                line.Pieces.Add(piece);
                line.Width += piece.Width;
                line.Height = Math.Max(line.Height, piece.Height);
            }
            void NewLine(bool page)
            {
                line.PageBreakAfter = page;
                line = new Line();
                block.Lines.Add(line);
            }

            var first = RunFont(paragraph, null);
            // Every list level and numbering format gets the same bullet, whereas Syncfusion's
            // renderer draws the list's own numbers or symbols.
            if (paragraph.ParagraphProperties?.NumberingProperties != null)
                Add(Word("\u2022  ", first.Font, first.Brush));
            // Runs of text boxes belong to the text box's own paragraphs.
            foreach (var run in paragraph.Descendants<Run>().Where(r => r.Ancestors<Paragraph>().First() == paragraph))
            {
                var (font, brush) = RunFont(paragraph, run);
                foreach (var child in run.ChildElements)
                {
                    switch (child)
                    {
                        case Text text:
                            foreach (Match word in Regex.Matches(text.Text, @"\S+\s*|\s+"))
                                Add(Word(word.Value, font, brush));
                            break;
                        case TabChar:
                            // A tab is four spaces wide here and ignores the paragraph's tab
                            // stops, which Word and Syncfusion's renderer align to.
                            Add(Word("    ", font, brush));
                            break;
                        case Break br:
                            NewLine(br.Type?.Value == BreakValues.Page);
                            break;
                        case CarriageReturn:
                            NewLine(false);
                            break;
                        case WDrawing or AlternateContent:
                            var picture = Picture(child as WDrawing ?? child.Descendants<WDrawing>().FirstOrDefault(), width);
                            if (picture != null)
                                Add(picture);
                            break;
                    }
                }
            }
            // An empty line keeps the height of the paragraph's font.
            foreach (var empty in block.Lines.Where(l => l.Height == 0))
                empty.Height = first.Font.MeasureString("Ag").Height;
            return block;
        }

        private static Piece Word(string text, PdfFont font, PdfBrush brush)
        {
            var size = font.MeasureString(text);
            return new Piece { Text = text, Font = font, Brush = brush, Width = size.Width, Height = size.Height };
        }

        private Piece Picture(WDrawing drawing, float width)
        {
            var id = drawing?.Descendants<A.Blip>().FirstOrDefault()?.Embed?.Value;
            var extent = drawing?.Descendants<DW.Extent>().FirstOrDefault();
            if (id == null || extent == null || _main.GetPartById(id) is not ImagePart part)
                return null;
            try
            {
                using var stream = part.GetStream();
                var image = new PdfBitmap(stream);
                float w = (extent.Cx?.Value ?? 0) / 12700f, h = (extent.Cy?.Value ?? 0) / 12700f;
                float scale = Math.Min(1, Math.Min(width / w, (_bottom - _top) / h));
                return new Piece { Image = image, Width = w * scale, Height = h * scale };
            }
            catch (ArgumentException)
            {
                // A picture format that can't be read (EMF, WMF...) is left out.
                return null;
            }
        }

        /// <summary>The run's font: the document defaults, then the paragraph style, the run style and the run's own settings.</summary>
        private (PdfFont Font, PdfBrush Brush) RunFont(Paragraph paragraph, Run run)
        {
            var layers = new List<OpenXmlElement>();
            var styles = _main.StyleDefinitionsPart?.Styles;
            layers.Add(styles?.DocDefaults?.RunPropertiesDefault?.RunPropertiesBaseStyle);
            layers.AddRange(StyleChain(paragraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value).Select(s => (OpenXmlElement)s.StyleRunProperties));
            layers.AddRange(StyleChain(run?.RunProperties?.RunStyle?.Val?.Value).Select(s => (OpenXmlElement)s.StyleRunProperties));
            layers.Add(run?.RunProperties);
            bool bold = false, italic = false, underline = false;
            float size = 11;
            string family = null, color = null;
            foreach (var layer in layers.Where(l => l != null))
            {
                if (layer.GetFirstChild<Bold>() is Bold b) bold = b.Val?.Value ?? true;
                if (layer.GetFirstChild<Italic>() is Italic i) italic = i.Val?.Value ?? true;
                if (layer.GetFirstChild<Underline>() is Underline u) underline = u.Val?.Value != UnderlineValues.None;
                if (float.TryParse(layer.GetFirstChild<FontSize>()?.Val?.Value, out float halfPoints)) size = halfPoints / 2;
                family = layer.GetFirstChild<RunFonts>()?.Ascii?.Value ?? family;
                color = layer.GetFirstChild<WColor>()?.Val?.Value ?? color;
            }
            return (OfficeFonts.Get(family, size, bold, italic, underline), new PdfSolidBrush(OfficeFonts.ParseHex(color, OfficeFonts.Black)));
        }

        /// <summary>The paragraph's own property, else its style's (following basedOn), else the document default.</summary>
        private T Find<T>(Paragraph paragraph) where T : OpenXmlElement
        {
            var found = paragraph.ParagraphProperties?.GetFirstChild<T>();
            foreach (var style in Enumerable.Reverse(StyleChain(paragraph.ParagraphProperties?.ParagraphStyleId?.Val?.Value)))
                found ??= style.StyleParagraphProperties?.GetFirstChild<T>();
            return found ?? _main.StyleDefinitionsPart?.Styles?.DocDefaults?.ParagraphPropertiesDefault?.ParagraphPropertiesBaseStyle?.GetFirstChild<T>();
        }

        /// <summary>The style and the styles it is based on, the base first.</summary>
        private List<Style> StyleChain(string id)
        {
            var chain = new List<Style>();
            var styles = _main.StyleDefinitionsPart?.Styles;
            while (id != null && styles != null && chain.Count < 10)
            {
                var style = styles.Elements<Style>().FirstOrDefault(s => s.StyleId?.Value == id);
                if (style == null)
                    break;
                chain.Insert(0, style);
                id = style.BasedOn?.Val?.Value;
            }
            return chain;
        }
    }
}
