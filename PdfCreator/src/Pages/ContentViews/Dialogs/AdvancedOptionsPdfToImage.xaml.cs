/*
 * Panel for choosing the image format and quality of a PDF-to-image conversion; GetAdvancedOptions
 * reads both controls into an options object and returns the helper's default options if reading
 * fails.
 */
using SkiaSharp;

namespace PdfCreator.Pages.ContentViews.Dialogs
{
    public partial class AdvancedOptionsPdfToImage : Grid
    {
        public AdvancedOptionsPdfToImage()
        {
            InitializeComponent();
            imageFormatPicker.ItemsSource = Helpers.Pdfs.AdvancedOptionHelper.ImageFormats;
            // Preselect the first format so SelectedItem is set before the first read.
            imageFormatPicker.SelectedIndex = 0;
        }

        /// <summary>
        /// Anzeigen des Content
        /// </summary>
        public void Show()
        {
            IsVisible = true;
        }
        /// <summary>
        /// verbergen des Content
        /// </summary>
        public void Hide()
        {
            IsVisible = false;
            // The scroll reset is not awaited, so the next Show starts at the top.
            mainScroll.ScrollToAsync(0, 0, false);
        }

        public Models.Conversions.ImageConversionOptions GetAdvancedOptions()
        {
            try
            {
                // Picker items are name/format pairs; if nothing is selected, the cast throws and
                // the catch returns the defaults.
                var selectedFormat = (KeyValuePair<string, SKEncodedImageFormat>)imageFormatPicker.SelectedItem;
                var format = selectedFormat.Value;

                // The int cast truncates the quality, so a slider value of 79.6 gives 79.
                return new Models.Conversions.ImageConversionOptions()
                {
                    ImageFormat = format,
                    Quality = (int)imageQualitySlider.Value
                };
            }
            catch
            {
                return Helpers.Pdfs.AdvancedOptionHelper.PDFToImage_DefaultOption;
            }
        }

        private void QualityImageChanged(object sender, ValueChangedEventArgs e)
        {
            // The label rounds instead, so 79.6 shows "80%".
            imageQualityLabel.Text = $"{Math.Round(e.NewValue)}%";
        }
    }
}
