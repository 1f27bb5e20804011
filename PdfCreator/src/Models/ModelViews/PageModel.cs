/*
 * Stored form of one document page, copied from a PageView: its number, scale, size and background
 * colour as hex.
 */
using SQLite;
using PdfCreator.Pages.CustomViews;

namespace PdfCreator.Models.ModelViews;
public class PageModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public double Scale { get; set; }
    public double HeightRequest { get; set; }
    public double WidthRequest { get; set; }
    public string BackGroundHexColor { get; set; }
    public PageModel() : base() { }
    /// <summary>
    /// Calls base() with no number, so OrderNumber stays 0. HeightRequest and WidthRequest are the
    /// page view's own requested size.
    /// </summary>
    public PageModel(PageView page) : base()
    {
        Id = page.ModelId;
        DocumentId = page.DocumentId;
        PageNumber = page.PageNumber;
        Scale = page.Scale;
        HeightRequest = page.HeightRequest;
        WidthRequest = page.WidthRequest;
        BackGroundHexColor = page.BackgroundColor.ToHex();
    }
}
