namespace PdfCreator.Models.Html;

/// <summary>
/// The same margin, in points, on every side of the page.
/// </summary>
public class PageMargin
{
    public int All { get; }

    public PageMargin(int all)
    {
        All = all;
    }
}
