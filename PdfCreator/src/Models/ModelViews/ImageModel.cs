/*
 * Stored form of a picture placed on a page, copied from a CustomImageView with its file location,
 * size, aspect ratio and placement.
 */
using SQLite;
using PdfCreator.Pages.CustomViews;

namespace PdfCreator.Models.ModelViews;
public class ImageModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public string FileName { get; set; }
    public string FilePath { get; set; }
    public double Rotation { get; set; }
    public double HeightRequest { get; set; }
    public double WidthRequest { get; set; }
    public double StartingHeight { get; set; }
    public double StartingWidth { get; set; }
    public float Ratio { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }
    public string HorizontalOptions { get; set; }
    public string VerticalOptions { get; set; }
    public ImageModel() : base() { }
    public ImageModel(CustomImageView image) : base(image.OrderNumber)
    {
        Id = image.ModelId;
        DocumentId = image.DocumentId;
        PageNumber = image.PageNumber;
        IsLocked = image.IsLocked;

        // Both names are kept. DocumentModel.Delete removes the file at FilePath when it exists,
        // and otherwise looks for FileName under the app data folder.
        FileName = image.FileName;
        FilePath = image.FilePath;
        Rotation = image.Rotation;
        HeightRequest = image.ViewHeight;
        WidthRequest = image.ViewWidth;
        StartingHeight = image.StartingHeight;
        StartingWidth = image.StartingWidth;
        // Ratio is a float copied straight from the view, stored beside StartingHeight and
        // StartingWidth.
        Ratio = image.Ratio;
        TranslationX = image.TranslationX;
        TranslationY = image.TranslationY;
    }
}
