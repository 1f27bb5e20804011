// Stand-in for Syncfusion.PresentationRenderer's PDF conversion: one page per slide, each slide drawn by the Syncfusion/src PresentationRenderer.ConvertToImage.
using Syncfusion.Drawing;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Presentation;

namespace Syncfusion.PresentationRenderer
{
    public static class PresentationToPdfConverter
    {
        /// <summary>Hidden slides only with ShowHiddenSlides; the image resolution sets the slide images' pixels; the other settings don't change the output.</summary>
        public static PdfDocument Convert(IPresentation presentation, PresentationToPdfConverterSettings settings)
        {
            settings ??= new PresentationToPdfConverterSettings();
            var document = new PdfDocument(settings.PdfConformanceLevel);
            document.PageSettings.Margins.All = 0;
            var renderer = new PresentationRenderer();
            bool any = false;
            foreach (var slide in ((PresentationFile)presentation).Slides)
            {
                if (slide.Hidden && !settings.ShowHiddenSlides)
                    continue;
                slide.Scale = (settings.ImageResolution > 0 ? settings.ImageResolution : 96) / 72f;
                document.PageSettings.Size = new SizeF(slide.Width, slide.Height);
                document.PageSettings.Orientation = slide.Width > slide.Height ? PdfPageOrientation.Landscape : PdfPageOrientation.Portrait;
                var page = document.Pages.Add();
                any = true;
                using var image = renderer.ConvertToImage(slide, ExportImageFormat.Png);
                page.Graphics.DrawImage(new PdfBitmap(image), 0, 0, slide.Width, slide.Height);
            }
            // A PDF needs a page: a presentation with no slide to show gives one blank page.
            if (!any)
                document.Pages.Add();
            return document;
        }
    }

    public class PresentationToPdfConverterSettings
    {
        public PdfConformanceLevel PdfConformanceLevel { get; set; }
        public int ImageQuality { get; set; }
        public bool ShowHiddenSlides { get; set; }
        public bool EmbedFonts { get; set; }
        public bool EmbedCompleteFonts { get; set; }
        public bool AutoTag { get; set; }
        public bool OptimizeIdenticalImages { get; set; }
        public int ImageResolution { get; set; }
    }
}
