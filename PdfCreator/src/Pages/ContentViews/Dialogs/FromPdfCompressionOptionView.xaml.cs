/*
 * Overlay that collects PDF compression settings from four switches and an image-quality slider
 * and hands them to the owning FromPdfConversionPage as CompressionOptions. Open toggles, so
 * calling it while visible closes the overlay instead. Confirm calls page.Compress before closing,
 * and Cancel only closes.
 */
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Conversions;
using System;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class FromPdfCompressionOptionView : ContentView
{
    private FromPdfConversionPage page;
    public FromPdfCompressionOptionView(FromPdfConversionPage page)
    {
        InitializeComponent();
        this.page = page;
    }

    private void QualityImageChanged(object sender, ValueChangedEventArgs e)
    {
        // The label shows the slider value rounded to a whole number, so 72.6 shows as 73.
        double value = Math.Round(e.NewValue);
        imageQualityLabel.Text = value.ToString();
    }

    private void SwitchStack_Tapped(object sender, TappedEventArgs e)
    {
        try
        {
            // Tapping a row flips its first child when that child is a Switch; a sender that is
            // not a HorizontalStackLayout, or a row with no children, throws, and the empty catch
            // makes the tap a no-op.
            Switch _switch = (sender as HorizontalStackLayout).Children[0] as Switch;
            if (_switch is not null)
            {
                _switch.IsToggled = !_switch.IsToggled;
            }
        }
        catch { }
    }

    private void CancelButton_Clicked(object sender, EventArgs e)
    {
        Close();
    }

    private void ConfirmButton_Clicked(object sender, EventArgs e)
    {
        page.Compress(new CompressionOptions
        {
            ConversionType = Helpers.Enums.ConversionType.Compression,
            OptimizeFonts = check_OptimizeFont.IsToggled,
            OptimizePageContents = check_OptimizePageContent.IsToggled,
            RemoveMetadata = check_RemoveMetadata.IsToggled,
            CompressImages = check_imageCompression.IsToggled,
            ImageQuality = (int)imageQualitySlider.Value
        });
        Close();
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
        // FadeTo is not awaited, so Open returns before the fade ends.
        this.FadeTo(1, 300, Easing.Linear);
    }

    public void Close()
    {
        if (!IsVisible)
        {
            return;
        }
        IsVisible = false;
        BackgroundColor = Colors.Transparent;
        Opacity = 0;
    }
}
