/*
 * Flat SQLite row for a rectangle drawn on a document page, built by copying the state of a live
 * CustomBorderView so it can be stored and later rebuilt. Layout options are turned into plain
 * strings because the row holds only simple values.
 */
using PdfCreator.Pages.CustomViews;
using SQLite;

namespace PdfCreator.Models.ModelViews;
public class BorderModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public double Rotation { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }
    public double HeightRequest { get; set; }
    public double WidthRequest { get; set; }
    public string HorizontalOptions { get; set; }
    public string VerticalOptions { get; set; }
    public string BorderHexColor { get; set; }
    public string BackgroundHexColor { get; set; }
    public double StartingHeight { get; set; }
    public double StartingWidth { get; set; }
    public BorderModel() : base() { }
    /// <summary>
    /// Snapshot constructor: the row's key comes from the view's ModelId, and the size is taken
    /// from the view's ViewHeight and ViewWidth rather than from its own request properties.
    /// </summary>
    public BorderModel(CustomBorderView border) : base(border.OrderNumber)
    {
        Id = border.ModelId;
        DocumentId = border.DocumentId;
        PageNumber = border.PageNumber;
        OrderNumber = border.OrderNumber;
        IsLocked = border.IsLocked;
        Rotation = border.Rotation;
        HeightRequest = border.ViewHeight;
        WidthRequest = border.ViewWidth;
        // Any vertical option other than Start or End, Fill included, is stored as "Center"; the
        // horizontal mapping below follows the same rule.
        if (border.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
            VerticalOptions = "Start";
        else if (border.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.End)
            VerticalOptions = "End";
        else
            VerticalOptions = "Center";
        if (border.HorizontalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
            HorizontalOptions = "Start";
        else if (border.HorizontalOptions == Microsoft.Maui.Controls.LayoutOptions.End)
            HorizontalOptions = "End";
        else
            HorizontalOptions = "Center";
        TranslationX = border.TranslationX;
        TranslationY = border.TranslationY;
        // The starting height and width are copied beside the current size, so the row keeps both.
        BackgroundHexColor = border.BackgroundHexColor;
        StartingHeight = border.StartingHeight;
        StartingWidth = border.StartingWidth;

    }
}
