/*
 * Turns a WebView's content into a text-only PDF. The HTML comes from the inline source or is
 * downloaded from the source's URL. HtmlAgilityPack parses it, and Append flattens it to text with
 * a newline around each block element. GetParagraphs splits that text into cleaned paragraphs, and
 * Wrap breaks each one into lines that fit the page width. The lines are drawn top-down, with a
 * new page whenever the next line would not fit. Failures come back as a ToFileResult carrying
 * true and the message instead of being thrown.
 */
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models.Html;
using PdfCreator.Services;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Color = Syncfusion.Drawing.Color;
using PointF = Syncfusion.Drawing.PointF;
using SizeF = Syncfusion.Drawing.SizeF;

namespace HtmlToPdf.Maui;

/// <summary>
/// Converts what a WebView holds (its HTML, or the page its URL names) to a PDF: the page's text,
/// one paragraph per block element, wrapped on pages of the chosen size and margins.
/// </summary>
public class PdfService : IPdfService
{
    const float FontSize = 11;

    /// <summary>
    /// Append puts a line break before and after these elements. A "br" has no children, so it
    /// gives just the break.
    /// </summary>
    static readonly HashSet<string> BlockTags = ["p", "div", "br", "li", "tr", "h1", "h2", "h3", "h4", "h5", "h6",
        "ul", "ol", "table", "section", "article", "header", "footer", "blockquote", "pre", "title"];

    public bool IsAvailable => true;

    public async Task<ToFileResult> ToPdfAsync(Microsoft.Maui.Controls.WebView webView, string fileName, PageSize pageSize, PageMargin margin)
    {
        try
        {
            // Any other source type gives null, which is reported as "no content".
            var html = webView.Source switch
            {
                HtmlWebViewSource source => source.Html,
                UrlWebViewSource source => await HttpClientService.GetString(source.Url),
                _ => null
            };

            if (string.IsNullOrWhiteSpace(html))
                return new ToFileResult(true, "The page has no content");

            using var document = new PdfDocument();
            // GetClientSize below gives the page minus these margins on every side.
            document.PageSettings.Margins.All = margin.All;
            if (pageSize != PageSize.Default)
            {
                // Tenths of a millimetre to points.
                var size = (int)pageSize;
                // The value holds the width times 100000 plus the height. For example, 210002970
                // gives 2100 and 2970, which is 595.3 × 841.9 points. The division by 100000 and
                // the multiply by 72 are integer steps; only the final divide is in float.
                document.PageSettings.Size = new SizeF(size / 100000 * 72 / 254f, size % 100000 * 72 / 254f);
            }

            var font = new PdfTrueTypeFont(FontService.GetSafeStream(), FontSize, PdfFontStyle.Regular);
            var brush = new PdfSolidBrush(Color.FromArgb(255, 0, 0, 0));
            var format = new PdfStringFormat();
            // The height of "Ag" covers the ascender and descender. The extra 20% adds spacing,
            // and the same height is used for every line.
            var lineHeight = font.MeasureString("Ag").Height * 1.2f;

            var page = document.Pages.Add();
            var client = page.GetClientSize();
            float y = 0;

            foreach (var line in GetParagraphs(html).SelectMany(p => Wrap(p, font, client.Width)))
            {
                // A line that would cross the bottom edge starts a new page at y = 0.
                if (y + lineHeight > client.Height)
                {
                    page = document.Pages.Add();
                    y = 0;
                }

                page.Graphics.DrawString(line, font, brush, new PointF(0, y), format);
                y += lineHeight;
            }

            // The file goes in the cache. File.Create overwrites an earlier file of the same name.
            var filePath = Path.Combine(FileSystem.CacheDirectory, fileName + ".pdf");
            using (var stream = File.Create(filePath))
                document.Save(stream);

            return new ToFileResult(false, filePath);
        }
        catch (Exception ex)
        {
            return new ToFileResult(true, ex.Message);
        }
    }

    /// <summary>
    /// The visible text: scripts and styles left out, a break around every block element, blank
    /// runs collapsed.
    /// </summary>
    static IEnumerable<string> GetParagraphs(string html)
    {
        var document = new HtmlDocument();
        document.LoadHtml(html);

        var text = new StringBuilder();
        Append(document.DocumentNode, text);

        // Consecutive block breaks leave empty pieces, which are dropped. For example,
        // "<p>a</p><p>b</p>" becomes "\na\n\nb\n" and then ["a", "b"].
        return text.ToString().Split('\n')
            .Select(p => Regex.Replace(p, @"\s+", " ").Trim())
            .Where(p => p.Length > 0);
    }

    static void Append(HtmlNode node, StringBuilder text)
    {
        if (node.NodeType == HtmlNodeType.Text)
        {
            // Newlines inside text become spaces, so only block elements produce breaks.
            text.Append(HtmlEntity.DeEntitize(node.InnerText).Replace('\n', ' '));
            return;
        }

        // The element is skipped together with all its children.
        if (node.Name is "script" or "style" or "noscript")
            return;

        var block = BlockTags.Contains(node.Name);
        if (block) text.Append('\n');
        foreach (var child in node.ChildNodes)
            Append(child, text);
        if (block) text.Append('\n');
    }

    /// <summary>
    /// Words go on a line while it fits the width; a longer word stands alone on its line.
    /// </summary>
    static IEnumerable<string> Wrap(string paragraph, PdfFont font, float width)
    {
        var line = "";
        foreach (var word in paragraph.Split(' '))
        {
            var next = line.Length == 0 ? word : line + " " + word;
            // The first word on a line is never moved, so a word wider than the page stands alone
            // on its line. Paragraphs reach here with single spaces, so Split gives no empty
            // words.
            if (line.Length > 0 && font.MeasureString(next).Width > width)
            {
                yield return line;
                next = word;
            }
            line = next;
        }
        yield return line;
    }
}
