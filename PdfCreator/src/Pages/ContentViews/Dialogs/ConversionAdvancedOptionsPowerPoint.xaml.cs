/*
 * Collects PowerPoint-to-PDF conversion options from a picker, a slider and several switches, and
 * turns them into Syncfusion converter settings. The constructor fills the conformance picker and
 * selects its first entry. GetAdvancedOptions reads the controls each time it is called and
 * returns a preset default if that fails. Tapping a row flips its switch.
 */
using PdfCreator.Helpers.Pdfs;
using Syncfusion.PresentationRenderer;

namespace PdfCreator.Pages.ContentViews.Dialogs
{
    public partial class AdvancedOptionsPowerPoint : Grid
    {
        public AdvancedOptionsPowerPoint()
        {
            InitializeComponent();

            this.conformancePdfPicker.ItemsSource = AdvancedOptionHelper.ConformanceLevel;
            // Selecting index 0 up front gives SelectedItem a value before GetAdvancedOptions
            // casts it.
            this.conformancePdfPicker.SelectedIndex = 0;
        }

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
            // Scrolling back to the top without animation makes the next Show start at the first
            // option.
            mainScroll.ScrollToAsync(0, 0, false);
        }

        public PresentationToPdfConverterSettings GetAdvancedOptions()
        {
            try
            {
                // The picker items are key/value pairs. If SelectedItem is null or of another
                // type, this cast throws and the catch returns the defaults.
                var selectedConformance = (KeyValuePair<string, Syncfusion.Pdf.PdfConformanceLevel>)this.conformancePdfPicker.SelectedItem;
                var conformancePdfLevel = selectedConformance.Value;
                return new PresentationToPdfConverterSettings
                {
                    // specify tge PDF conformance level
                    PdfConformanceLevel = conformancePdfLevel,

                    // specify the PDF image quality
                    ImageQuality = (int)this.imageQualitySlider.Value,

                    // set whether to show the hidden slides
                    ShowHiddenSlides = showHiddenSlides.IsToggled,

                    // Embed fonts while converting presentation to PDF
                    EmbedFonts = embedFonts.IsToggled,

                    // Embed complete fonts while converting to PDF
                    EmbedCompleteFonts = embedFullFontSet.IsToggled,

                    // enable auto tag
                    AutoTag= autoTag.IsToggled,

                    // Used to optimize the identical images
                    OptimizeIdenticalImages = optimizeIdenticalImages.IsToggled,

                    // Specify the slides image resolution
                    ImageResolution = 300
                };
            }
            catch
            {
                return AdvancedOptionHelper.PowerPoint_DefaultOption;
            }
        }

        private void SwitchStack_Tapped(object? sender, TappedEventArgs e)
        {
            try
            {
                // The switch must be the row's first child. A row with no children throws, and the
                // empty catch ignores it.
                var switchChild = (((sender as HorizontalStackLayout)?.Children[0]) as Switch);
                if (switchChild != null)
                {
                    switchChild.IsToggled = !switchChild.IsToggled;
                }
            }
            catch { }
        }
    }
}
