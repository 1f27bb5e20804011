/*
 * Stored form of a font glyph icon on a page, copied from a CustomIconView: the glyph text, its
 * colour as hex, size, rotation and placement.
 */
using SQLite;
using PdfCreator.Pages.CustomViews;

namespace PdfCreator.Models.ModelViews;
public class IconModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public string Name { get; set; }
    public string Text { get; set; }
    public string TextColorHex { get; set; }
    public double Rotation { get; set; }
    public double FontSize { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }
    public string VerticalOptions { get; set; }
    public string HorizontalOptions { get; set; }
    public string FontStyle { get; set; }
    public IconModel() : base() { }
    /// <summary>
    /// FontStyle is set to "FABrands" for every icon built this way, and the view's IconSize
    /// becomes FontSize, so the icon is stored as text with a font size.
    /// </summary>
    public IconModel(CustomIconView label) : base(label.OrderNumber)
    {
        Id = label.ModelId;
        DocumentId = label.DocumentId;
        PageNumber = label.PageNumber;
        IsLocked = label.IsLocked;
        FontStyle = "FABrands";
        Name = label.Name;
        Text = label.IconText;
        TextColorHex = label.HexTextColor;
        Rotation = label.Rotation;
        FontSize = label.IconSize;
        TranslationX = label.TranslationX;
        TranslationY = label.TranslationY;
    }
}
