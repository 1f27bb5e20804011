/*
 * Shows a notice overlay after a conversion, with title and description chosen from the
 * ConversionType given at construction: file to PDF, password added or password removed. Show
 * checks a per-type preference through NotShowMore and stays hidden when it is true. Otherwise it
 * waits a second, dims the background and fades in. The checkbox handler writes the same per-type
 * preference, so once the box is checked, the notice for that type stops appearing.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Resources.Texts;
using System.Threading.Tasks;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class ConversionCompletedView : Grid
{
    private readonly ConversionType conversionType;
    public ConversionCompletedView(ConversionType type)
    {
        InitializeComponent();
        conversionType = type;
        titleLabel.Text = type switch
        {
            ConversionType.FileToPdf => PdfViewTexts.PopupConversion_Convertion_Title,
            ConversionType.PassAdded => PdfViewTexts.PopupConversion_PasswordAdded_Title,
            ConversionType.PassRemoved => PdfViewTexts.PopupConversion_PasswordRemoved_Title,
        };
        descriptionLabel.Text = type switch
        {
            ConversionType.FileToPdf => PdfViewTexts.PopupConversion_DocToPdf_Description,
            ConversionType.PassAdded => PdfViewTexts.PopupConversion_PasswordAdded_Description,
            ConversionType.PassRemoved => PdfViewTexts.PopupConversion_PasswordRemoved_Description,
        };
    }

    /// <summary>
    /// Reads the per-type flag with a default of false, so a notice shows until its box has been
    /// checked; any other type counts as suppressed and returns true.
    /// </summary>
    public static bool NotShowMore(ConversionType conversionType)
    {
        return conversionType switch
        {
            ConversionType.FileToPdf => Preferences.Get("show_doctopdf_popup", false),
            ConversionType.PassAdded => Preferences.Get("show_passwordadded_popup", false),
            ConversionType.PassRemoved => Preferences.Get("show_passwordremoved_popup", false),
            _ => true,
        };
    }

    public async void Show()
    {
        if (NotShowMore(conversionType)) return;

        // The one-second pause comes before the overlay appears; Close resets Opacity to 0 so the
        // next fade starts from transparent.
        await Task.Delay(1000);
        IsVisible = true;
        BackgroundColor = Color.FromArgb("#90000000");
        await this.FadeTo(1, 250);
    }

    public void Close()
    {
        if (!IsVisible)
        {
            return;
        }
        BackgroundColor = Colors.Transparent;
        IsVisible = false;
        Opacity = 0;
    }

    private void NotShowMoreChecked(object sender, CheckedChangedEventArgs e)
    {
        if (conversionType == ConversionType.FileToPdf)
            Preferences.Set("show_doctopdf_popup", e.Value);
        else if (conversionType == ConversionType.PassAdded)
            Preferences.Set("show_passwordadded_popup", e.Value);
        else if (conversionType == ConversionType.PassRemoved)
            Preferences.Set("show_passwordremoved_popup", e.Value);
    }

    private void CloseButton_Tapped(object sender, System.EventArgs e)
    {
        Close();
    }
}
