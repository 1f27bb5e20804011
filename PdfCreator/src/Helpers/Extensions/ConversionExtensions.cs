/*
 * Clones renderer settings for Word, Excel and PowerPoint to PDF conversion, so a caller gets a
 * fresh settings object that carries the same chosen options. Each GetNew builds a new instance
 * with an initializer that copies a fixed list of properties. Any property left off that list
 * takes the new object's default, not the source's value.
 */
using Syncfusion.DocIORenderer;
using Syncfusion.PresentationRenderer;
using Syncfusion.XlsIORenderer;

namespace PdfCreator.Helpers.Extensions
{
    public static class ConversionExtensions
    {
        /// <summary>
        /// Copies ten Word renderer options one to one, with nothing changed or checked along the
        /// way.
        /// </summary>
        public static DocIORendererSettings GetNew(this DocIORendererSettings settings)
        {
            return new DocIORendererSettings
            {
                PdfConformanceLevel = settings.PdfConformanceLevel,
                ExportBookmarks = settings.ExportBookmarks,
                EmbedFonts = settings.EmbedFonts,
                EmbedCompleteFonts = settings.EmbedCompleteFonts,
                AutoDetectComplexScript = settings.AutoDetectComplexScript,
                AutoTag = settings.AutoTag,
                OptimizeIdenticalImages = settings.OptimizeIdenticalImages,
                PreserveFormFields = settings.PreserveFormFields,
                UpdateDocumentFields = settings.UpdateDocumentFields,
                EnableAlternateChunks = settings.EnableAlternateChunks,
            };
        }
        /// <summary>
        /// Copies seven presentation options, then sets ImageResolution to 300 whatever the source
        /// held, so the copy never carries the caller's resolution.
        /// </summary>
        public static PresentationToPdfConverterSettings GetNew(this PresentationToPdfConverterSettings settings)
        {
            return new PresentationToPdfConverterSettings
            {
                PdfConformanceLevel = settings.PdfConformanceLevel,
                ImageQuality = settings.ImageQuality,
                ShowHiddenSlides = settings.ShowHiddenSlides,
                EmbedFonts = settings.EmbedFonts,
                EmbedCompleteFonts = settings.EmbedCompleteFonts,
                AutoTag = settings.AutoTag,
                OptimizeIdenticalImages = settings.OptimizeIdenticalImages,
                ImageResolution = 300,
            };
        }
        /// <summary>
        /// Copies ten spreadsheet options, including LayoutOptions as it stands.
        /// </summary>
        public static XlsIORendererSettings GetNew(this XlsIORendererSettings settings)
        {
            return new XlsIORendererSettings
            {
                LayoutOptions = settings.LayoutOptions,
                PdfConformanceLevel = settings.PdfConformanceLevel,
                DisplayGridLines = settings.DisplayGridLines,
                AutoDetectComplexScript = settings.AutoDetectComplexScript,
                EmbedFonts = settings.EmbedFonts,
                ExportQualityImage = settings.ExportQualityImage,
                ExportDocumentProperties = settings.ExportDocumentProperties,
                ExportBookmarks = settings.ExportBookmarks,
                EnableFormFields = settings.EnableFormFields,
                RenderBySheet = settings.RenderBySheet,
            };
        }
    }
}
