/*
 * Stored form of a freehand drawing placed on a page, copied from a CustomDrawView with its size,
 * rotation, background colour and placement. DrawBase64 is copied as is, and DocumentModel.Delete
 * treats its value as a file path to remove.
 */
using PdfCreator.Pages.CustomViews;
using SQLite;

namespace PdfCreator.Models.ModelViews;
public class DrawModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public string DrawId { get; set; }
    public double Rotation { get; set; }
    public double HeightRequest { get; set; }
    public double WidthRequest { get; set; }
    public double StartingHeight { get; set; }
    public double StartingWidth { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }
    public string HorizontalOptions { get; set; }
    public string VerticalOptions { get; set; }
    public string DrawBase64 { get; set; }
    public double StartingRatio { get; set; }
    public string BackgroundDrawHEX { get; set; }
    public DrawModel() : base() { }
    /// <summary>
    /// The size comes from the view's ViewHeightRequest and ViewWidthRequest. StartingHeight and
    /// StartingRatio travel with the row beside them, and Rotation and the translations record
    /// where the drawing sits.
    /// </summary>
    public DrawModel(CustomDrawView drawView) : base(drawView.OrderNumber)
    {
        Id = drawView.ModelId;
        DocumentId = drawView.DocumentId;
        PageNumber = drawView.PageNumber;
        DrawId = drawView.DrawId;
        IsLocked = drawView.IsLocked;
        DrawBase64 = drawView.DrawBase64;
        BackgroundDrawHEX = drawView.BackgroundDrawHEX;
        Rotation = drawView.Rotation;
        HeightRequest = drawView.ViewHeightRequest;
        WidthRequest = drawView.ViewWidthRequest;
        StartingHeight = drawView.StartingHeight;
        StartingRatio = drawView.StartingRatio;
        TranslationX = drawView.TranslationX;
        TranslationY = drawView.TranslationY;
    }
}
