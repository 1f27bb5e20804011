/*
 * Stored form of a text box on a page, copied from a CustomLabelView that wraps a Label inside a
 * Border. Text styling is read from the inner Label, while the background colour and size come
 * from the Border, so the row captures both layers. Colours are stored as hex strings and
 * alignments as words.
 */
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;
using SQLite;

namespace PdfCreator.Models.ModelViews;
public class LabelModel : BaseModelView
{
    [PrimaryKey, Unique]
    public int Id { get; set; }
    public string DocumentId { get; set; }
    public int PageNumber { get; set; }
    public bool IsBold { get; set; }
    public bool IsItalic { get; set; }
    public bool IsUnderLine { get; set; }
    public string Text { get; set; }
    public string TextColorHex { get; set; }
    public string BackgroundColorHex { get; set; }
    public double FontSize { get; set; }
    public double Rotation { get; set; }
    public double TranslationX { get; set; }
    public double TranslationY { get; set; }
    public string VerticalOptions { get; set; }
    public string HorizontalTextAlignment { get; set; }
    public double BorderHeight { get; set; }
    public double BordertWidth { get; set; }
    public string FontFamily { get; set; }
    public bool IsWebLink { get; set; }
    public string WebLinkText { get; set; }
    public bool IsHeightOrWidthChanged { get; set; }


    public LabelModel() : base() { }

    public LabelModel(CustomLabelView label) : base(label.OrderNumber)
    {
        Id = label.ModelId;
        DocumentId = label.DocumentId;
        PageNumber = label.PageNumber;
        IsLocked = label.IsLocked;
        FontFamily = label.Label.FontFamily;
        // Bold, italic and underline are separate flags tested against the combined FontAttributes
        // and TextDecorations values, so a bold italic label sets both IsBold and IsItalic.
        IsBold = label.Label.FontAttributes.HasFlag(Microsoft.Maui.Controls.FontAttributes.Bold);
        IsItalic = label.Label.FontAttributes.HasFlag(Microsoft.Maui.Controls.FontAttributes.Italic);
        IsUnderLine = label.Label.TextDecorations.HasFlag(Microsoft.Maui.TextDecorations.Underline);
        Text = label.Label.Text;
        TextColorHex = label.Label.TextColor.ToHex();
        // With no background colour on the Border, BackgroundColorHex stays null.
        if (label.Border.BackgroundColor != null)
        {
            BackgroundColorHex = label.Border.BackgroundColor.ToHex();
        }
        FontSize = label.Label.FontSize;
        Rotation = label.Rotation;
        TranslationX = label.TranslationX;
        TranslationY = label.TranslationY;
        // MAUI reports -1 for Height and Width before layout, so a size is kept only once the
        // border has been measured; otherwise these stay 0.
        if (label.Border.Height > 0)
            BorderHeight = label.Border.Height;
        if (label.Border.Width > 0)
            BordertWidth = label.Border.Width;
        if (label.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.Start)
            VerticalOptions = "Start";
        else if (label.VerticalOptions == Microsoft.Maui.Controls.LayoutOptions.End)
            VerticalOptions = "End";
        else
            VerticalOptions = "Center";

        // Justify, or any alignment besides Start and End, is saved as "Center".
        if (label.Label.HorizontalTextAlignment == Microsoft.Maui.TextAlignment.Start)
            HorizontalTextAlignment = "Start";
        else if (label.Label.HorizontalTextAlignment == Microsoft.Maui.TextAlignment.End)
            HorizontalTextAlignment = "End";
        else
            HorizontalTextAlignment = "Center";

        // The resize flag and the web link settings are copied unchanged from the view.
        IsHeightOrWidthChanged = label.IsHeightOrWidthChanged;
        IsWebLink = label.IsWebLink;
        WebLinkText = label.WebLinkText;
    }
}
