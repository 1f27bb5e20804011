/*
 * Panel for choosing an HTML page size and margin, which GetAdvancedOptions turns into conversion
 * options, returning the helper's default options if reading the picker fails.
 */
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models.Conversions;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class AdvancedOptionsHtml : Grid
{
    public AdvancedOptionsHtml()
    {
        InitializeComponent();
        layoutOptionsPicker.ItemsSource = AdvancedOptionHelper.HTML_PageSizes;
        // Preselecting the first size keeps SelectedItem from starting out null.
        layoutOptionsPicker.SelectedIndex = 0;
    }

    public void Show()
    {
        IsVisible = true;
    }

    public void Hide()
    {
        IsVisible = false;
        mainScroll.ScrollToAsync(0, 0, false);
    }

    public HTMLConversionOptions GetAdvancedOptions()
    {
        try
        {
            // A null or differently typed selection makes this cast throw, which sends control to
            // the default options below.
            var selectedPageOption = (KeyValuePair<string, Models.Html.PageSize>)layoutOptionsPicker.SelectedItem;
            var pageSize = selectedPageOption.Value;

            return new HTMLConversionOptions
            {
                PageSize = pageSize,
                PageMargin = new Models.Html.PageMargin((int)marginSlider.Value),
            };
        }
        catch
        {
            return AdvancedOptionHelper.HTML_DefaultOption;
        }
    }

    private void MarginChanged(object sender, ValueChangedEventArgs e)
    {
        // The label rounds while GetAdvancedOptions truncates, so a slider value of 4.6 shows 5
        // but yields a margin of 4.
        marginLabel.Text = Math.Round(e.NewValue).ToString();
    }
}
