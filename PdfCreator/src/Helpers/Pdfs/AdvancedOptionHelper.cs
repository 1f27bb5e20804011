/*
 * Holds the fixed choices and starting settings for each conversion kind: images to PDF, Word,
 * Excel, PowerPoint, PDF to image and HTML. Each choice list pairs a display label with the
 * library enum value it stands for. Some labels come from the localized DialogTexts resources, and
 * others are literal strings such as format or standard names. The default objects are single
 * shared static instances. Marking them readonly only fixes the reference, so any code that
 * changes one of their properties changes it for every later reader.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Models.Html;
using PdfCreator.Resources.Texts;
using Syncfusion.DocIO;
using Syncfusion.DocIORenderer;
using Syncfusion.OfficeChart;
using Syncfusion.Pdf;
using Syncfusion.PresentationRenderer;
using Syncfusion.XlsIO;
using Syncfusion.XlsIORenderer; using LayoutOptions = Syncfusion.XlsIORenderer.LayoutOptions;
using SkiaSharp;

namespace PdfCreator.Helpers.Pdfs
{
    /// <summary>
    /// Has no methods: every member is a static field set once when the class is first used.
    /// </summary>
    public static class AdvancedOptionHelper
    {
        /// <summary>
        /// PDF/A levels for the conformance picker. The None entry takes a localized label, while
        /// the PDF/A entries use literal standard names that are not translated. The list does not
        /// follow enum order: the B levels come first, then the A and U levels, then PDF/A-4.
        /// </summary>
        public static readonly List<KeyValuePair<string, PdfConformanceLevel>> ConformanceLevel = new()
        {
            new(DialogTexts.Conversions_None, PdfConformanceLevel.None),
            new("PDF/A-1B", PdfConformanceLevel.Pdf_A1B),
            new("PDF/A-2B", PdfConformanceLevel.Pdf_A2B),
            new("PDF/A-3B", PdfConformanceLevel.Pdf_A3B),
            new("PDF/A-1A", PdfConformanceLevel.Pdf_A1A),
            new("PDF/A-2A", PdfConformanceLevel.Pdf_A2A),
            new("PDF/A-2U", PdfConformanceLevel.Pdf_A2U),
            new("PDF/A-3A", PdfConformanceLevel.Pdf_A3A),
            new("PDF/A-3U", PdfConformanceLevel.Pdf_A3U),
            new("PDF/A-4", PdfConformanceLevel.Pdf_A4)
        };

        /// <summary>
        /// Maps the localized vertical and horizontal labels to portrait and landscape page
        /// orientation.
        /// </summary>
        public static readonly List<KeyValuePair<string, PdfPageOrientation>> Image_PageOrientation = [
            new(DialogTexts.Conversion_Orientation_Vertical,   PdfPageOrientation.Portrait),
            new(DialogTexts.Conversion_Orientation_Horizontal, PdfPageOrientation.Landscape)
        ];
        /// <summary>
        /// Image placement choices on the page, with Automatic first, which matches
        /// Image_DefaultOptions.
        /// </summary>
        public static readonly List<KeyValuePair<string, ImagePosition>> Image_Positions = [
            new(DialogTexts.Position_Automatic, ImagePosition.Automatic),
            new(DialogTexts.Position_Centered, ImagePosition.Center),
            new(DialogTexts.Position_Top, ImagePosition.Top),
            new(DialogTexts.Position_Bottom, ImagePosition.Bottom),
            new(DialogTexts.Position_Fill, ImagePosition.Fill)
        ];
        /// <summary>
        /// Starting settings for image to PDF: an A4 layout in portrait, no PDF/A conformance and
        /// automatic placement. Scale and Quality are both set to 100.
        /// </summary>
        public static readonly ImageConversionOptions Image_DefaultOptions = new ImageConversionOptions
        {
            PageLayout = new PdfLayout { Name = "A4", Size = PdfPageSize.A4 }, 
            PageOrientation = PdfPageOrientation.Portrait,
            ConformanceLevel = PdfConformanceLevel.None,
            ImagePosition = ImagePosition.Automatic,
            Scale = 100,
            Quality = 100
        };

        /// <summary>
        /// Image formats for Word conversion. The labels are literal names and are not localized.
        /// </summary>
        public static readonly List<KeyValuePair<string, ExportImageFormat>> Word_ExportImageFormats = [
            new("Jpeg", ExportImageFormat.Jpeg),
            new("Png", ExportImageFormat.Png)
            ];
        /// <summary>
        /// Scaling modes for Word conversion, with Normal listed before Best.
        /// </summary>
        public static readonly List<KeyValuePair<string, ScalingMode>> Word_ScalingModes = [
            new(DialogTexts.Conversion_Normal, ScalingMode.Normal),
            new(DialogTexts.Conversions_Best, ScalingMode.Best)
            ];
        /// <summary>
        /// Bookmark export for Word: none, the document's bookmarks, or its headings.
        /// </summary>
        public static readonly List<KeyValuePair<string, ExportBookmarkType>> Word_ExportBookMarks = [
            new(DialogTexts.Conversions_None, ExportBookmarkType.None),
            new(DialogTexts.Conversions_Bookmarks, ExportBookmarkType.Bookmarks),
            new(DialogTexts.Conversions_Headings, ExportBookmarkType.Headings)
            ];
        /// <summary>
        /// Built with no properties set, so every Word renderer setting keeps the library's own
        /// default. Unlike the other fields it is not readonly, so the reference itself can also be
        /// replaced.
        /// </summary>
        public static DocIORendererSettings Word_DefaultOptions = new();

        /// <summary>
        /// LayoutOptions here is Syncfusion.XlsIORenderer.LayoutOptions, through the alias in the
        /// using list. The label keys do not always match the enum names; for example,
        /// Conversions_FitColumnsToPage maps to FitAllColumnsOnOnePage.
        /// </summary>
        public static readonly List<KeyValuePair<string, LayoutOptions>> Excel_LayoutOptions = [
            new(DialogTexts.Conversions_NoScaling, LayoutOptions.NoScaling),
            new(DialogTexts.Conversions_FitSheetOnOnePage, LayoutOptions.FitSheetOnOnePage),
            new(DialogTexts.Conversions_FitColumnsToPage, LayoutOptions.FitAllColumnsOnOnePage),
            new(DialogTexts.Conversions_FitRowsToPage, LayoutOptions.FitAllRowsOnOnePage),
            ];
        /// <summary>
        /// Starting Excel settings. Its layout, FitAllColumnsOnOnePage, is the entry labelled
        /// Conversions_FitColumnsToPage in Excel_LayoutOptions. Gridlines are hidden, fonts are
        /// embedded, and form fields, bookmarks and document properties are exported. RenderBySheet
        /// is on.
        /// </summary>
        public static readonly XlsIORendererSettings Excel_DefaultOption = new XlsIORendererSettings
        {
            LayoutOptions = LayoutOptions.FitAllColumnsOnOnePage,
            DisplayGridLines = GridLinesDisplayStyle.Invisible,
            PdfConformanceLevel = PdfConformanceLevel.None,
            AutoDetectComplexScript = true,
            EmbedFonts = true,
            ExportQualityImage = true,
            ExportDocumentProperties = true,
            ExportBookmarks = true,
            EnableFormFields = true,
            RenderBySheet = true
        };

        /// <summary>
        /// Starting PowerPoint settings. Unlike the image and Excel defaults, which use None, these
        /// target PDF/A-1B. Images use quality 100 at a resolution of 300, fonts are embedded in
        /// full, hidden slides are left out, and tagging and reuse of identical images are switched
        /// on.
        /// </summary>
        public static readonly PresentationToPdfConverterSettings PowerPoint_DefaultOption = new()
        {
            PdfConformanceLevel = PdfConformanceLevel.Pdf_A1B,
            ImageQuality = 100,
            ShowHiddenSlides = false,
            EmbedFonts = true,
            EmbedCompleteFonts = true,
            ImageResolution = 300,
            AutoTag = true,
            OptimizeIdenticalImages = true
        };

        /// <summary>
        /// SkiaSharp output formats for PDF to image, with literal labels. WebP is offered here but
        /// not in the Word image format list.
        /// </summary>
        public static readonly List<KeyValuePair<string, SKEncodedImageFormat>> ImageFormats = [
            new("Jpeg", SKEncodedImageFormat.Jpeg),
            new("Png", SKEncodedImageFormat.Png),
            new("WebP", SKEncodedImageFormat.Webp),
        ];
        /// <summary>
        /// Reuses the ImageConversionOptions type but sets only ImageFormat (Png) and Quality
        /// (100). Every other property keeps whatever value the type itself gives it, so it differs
        /// from Image_DefaultOptions.
        /// </summary>
        public static readonly ImageConversionOptions PDFToImage_DefaultOption = new()
        {
            ImageFormat = SKEncodedImageFormat.Png,
            Quality = 100
        };

        /// <summary>
        /// HTML page sizes. Each label is written exactly like its enum member name, for example
        /// "IsoA4" for PageSize.IsoA4. Default comes first, followed by the ISO A, B and C series,
        /// the JIS and Japanese sizes, the North American and ANSI sizes, and the Om, PRC and ROC
        /// sizes.
        /// </summary>
        public static readonly List<KeyValuePair<string, PageSize>> HTML_PageSizes = [
            new("Default", PageSize.Default),
            new("IsoA0", PageSize.IsoA0),
            new("IsoA1", PageSize.IsoA1),
            new("IsoA2", PageSize.IsoA2),
            new("IsoA3", PageSize.IsoA3),
            new("IsoA4", PageSize.IsoA4),
            new("IsoA5", PageSize.IsoA5),
            new("IsoA6", PageSize.IsoA6),
            new("IsoA7", PageSize.IsoA7),
            new("IsoA8", PageSize.IsoA8),
            new("IsoA9", PageSize.IsoA9),
            new("IsoA10", PageSize.IsoA10),
            new("IsoB0", PageSize.IsoB0),
            new("IsoB1", PageSize.IsoB1),
            new("IsoB2", PageSize.IsoB2),
            new("IsoB3", PageSize.IsoB3),
            new("IsoB4", PageSize.IsoB4),
            new("IsoB5", PageSize.IsoB5),
            new("IsoB6", PageSize.IsoB6),
            new("IsoB7", PageSize.IsoB7),
            new("IsoB8", PageSize.IsoB8),
            new("IsoB9", PageSize.IsoB9),
            new("IsoB10", PageSize.IsoB10),
            new("IsoC0", PageSize.IsoC0),
            new("IsoC1", PageSize.IsoC1),
            new("IsoC2", PageSize.IsoC2),
            new("IsoC3", PageSize.IsoC3),
            new("IsoC4", PageSize.IsoC4),
            new("IsoC5", PageSize.IsoC5),
            new("IsoC6", PageSize.IsoC6),
            new("IsoC7", PageSize.IsoC7),
            new("IsoC8", PageSize.IsoC8),
            new("IsoC9", PageSize.IsoC9),
            new("IsoC10", PageSize.IsoC10),
            new("JisB0", PageSize.JisB0),
            new("JisB1", PageSize.JisB1),
            new("JisB2", PageSize.JisB2),
            new("JisB3", PageSize.JisB3),
            new("JisB4", PageSize.JisB4),
            new("JisB5", PageSize.JisB5),
            new("JisB6", PageSize.JisB6),
            new("JisB7", PageSize.JisB7),
            new("JisB8", PageSize.JisB8),
            new("JisB9", PageSize.JisB9),
            new("JisB10", PageSize.JisB10),
            new("JisExec", PageSize.JisExec),
            new("JpnChou2", PageSize.JpnChou2),
            new("JpnChou3", PageSize.JpnChou3),
            new("JpnChou4", PageSize.JpnChou4),
            new("JpnHagaki", PageSize.JpnHagaki),
            new("JpnKahu", PageSize.JpnKahu),
            new("JpnKahu2", PageSize.JpnKahu2),
            new("JpnOufuku", PageSize.JpnOufuku),
            new("JpnYou4", PageSize.JpnYou4),
            new("NaLedger", PageSize.NaLedger),
            new("NaTabloid", PageSize.NaTabloid),
            new("NaLegal", PageSize.NaLegal),
            new("NaLetter", PageSize.NaLetter),
            new("NaGovernmentLetter", PageSize.NaGovernmentLetter),
            new("NaJuniorLegal", PageSize.NaJuniorLegal),
            new("NaFoolscap", PageSize.NaFoolscap),
            new("NaIndex3x5", PageSize.NaIndex3x5),
            new("NaIndex4x6", PageSize.NaIndex4x6),
            new("NaIndex5x8", PageSize.NaIndex5x8),
            new("NaMonarch", PageSize.NaMonarch),
            new("NaQuarto", PageSize.NaQuarto),
            new("NaEnvelopeNo09", PageSize.NaEnvelopeNo09),
            new("NaEnvelopeNo10", PageSize.NaEnvelopeNo10),
            new("AnsiA", PageSize.AnsiA),
            new("AnsiB", PageSize.AnsiB),
            new("AnsiC", PageSize.AnsiC),
            new("AnsiD", PageSize.AnsiD),
            new("AnsiE", PageSize.AnsiE),
            new("OmDaiPaKai", PageSize.OmDaiPaKai),
            new("OmJuuroKuKai", PageSize.OmJuuroKuKai),
            new("OmPaKai", PageSize.OmPaKai),
            new("Prc1", PageSize.Prc1),
            new("Prc2", PageSize.Prc2),
            new("Prc3", PageSize.Prc3),
            new("Prc4", PageSize.Prc4),
            new("Prc5", PageSize.Prc5),
            new("Prc6", PageSize.Prc6),
            new("Prc7", PageSize.Prc7),
            new("Prc8", PageSize.Prc8),
            new("Prc9", PageSize.Prc9),
            new("Prc10", PageSize.Prc10),
            new("Prc16K", PageSize.Prc16K),
            new("Roc16K", PageSize.Roc16K),
            new("Roc8K", PageSize.Roc8K)
            ];
        /// <summary>
        /// Starting HTML settings: the Default page size from the list above, and a page margin
        /// built from a single zero argument.
        /// </summary>
        public static readonly HTMLConversionOptions HTML_DefaultOption = new()
        {
            PageSize = PageSize.Default,
            PageMargin = new (0),
        };
    }
}
