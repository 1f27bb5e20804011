/*
 * Overlay for choosing PDF-to-image options in standard or advanced mode, then calling
 * page.ToImage with ConversionOptions of type PdfToImage. The advanced panel is created the first
 * time advanced mode is switched on and added to mainGrid. After that it is only shown or hidden,
 * so its settings persist across toggles while the overlay exists. Close puts the dialog back in
 * standard mode before hiding it.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Conversions;
using System;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class FromPdfConversionOptionsView : ContentView
{
    private bool isAdvancedOptions;
    private readonly FromPdfConversionPage page;
    private AdvancedOptionsPdfToImage advancedOptionsPdfToImage;
    public FromPdfConversionOptionsView(FromPdfConversionPage page)
    {
        InitializeComponent();
        this.page = page;
    }

    private void CancelButton_Clicked(object sender, EventArgs e)
    {
        Close();
    }

    private void ConfirmButton_Clicked(object sender, EventArgs e)
    {
        page.ToImage(new ConversionOptions()
        {
            ConversionType = ConversionType.PdfToImage,
            ImageOptions = isAdvancedOptions && advancedOptionsPdfToImage is not null ? advancedOptionsPdfToImage.GetAdvancedOptions() : AdvancedOptionHelper.PDFToImage_DefaultOption
        });
        Close();
    }

    private void AdvancedCheckedChanged(object sender, CheckedChangedEventArgs e)
    {
        isAdvancedOptions = e.Value;
        if (isAdvancedOptions)
        {
            // Advanced mode drops the border margin to 0, and standard mode restores 40 on the
            // left and right.
            mainBorder.Margin = 0;
            if (advancedOptionsPdfToImage == null)
            {
                advancedOptionsPdfToImage = new AdvancedOptionsPdfToImage();
                mainGrid.Children.Add(advancedOptionsPdfToImage);
            }
            advancedOptionsPdfToImage.Show();
        }
        else
        {
            mainBorder.Margin = new Thickness(40, 0);
            advancedOptionsPdfToImage?.Hide();
        }
    }

    public void Open()
    {
        if (IsVisible)
        {
            Close();
            return;
        }
        IsVisible = true;
        BackgroundColor = Color.FromArgb("#85000000");
        this.FadeTo(1, 300, Easing.Linear);
    }

    public void Close()
    {
        if (!IsVisible)
        {
            return;
        }
        standardOptions.IsChecked = true;
        mainBorder.Margin = new Thickness(40, 0);
        IsVisible = false;
        BackgroundColor = Colors.Transparent;
        Opacity = 0;
    }
}
