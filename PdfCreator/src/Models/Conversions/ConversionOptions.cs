/*
 * Groups the settings one conversion run needs. ConversionOptions carries the target format, the
 * conversion type, the single-file flag and one settings object per source kind: Syncfusion Word,
 * Excel and PowerPoint renderer settings, image options and HTML page options. CompressionOptions
 * is a separate set of switches for compressing the output.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Models.Html;
using Syncfusion.DocIORenderer;
using Syncfusion.Pdf;
using Syncfusion.PresentationRenderer;
using Syncfusion.XlsIORenderer;
using SkiaSharp;

namespace PdfCreator.Models.Conversions;

public class ConversionOptions
{
    public bool IsSingleFile { get; set; }

    public FileFormat FileFormat { get; set; }

    public ConversionType ConversionType { get; set; }

    public ImageConversionOptions ImageOptions { get; set; }

    public DocIORendererSettings WordSettings { get; set; }

    public XlsIORendererSettings ExcelOptions { get; set; }

    public PresentationToPdfConverterSettings PowerPointOptions { get; set; } 
    
    public HTMLConversionOptions HTMLConversionOptions { get; set; }
}

public class CompressionOptions
{
    public int ImageQuality { get; set; }
    /// <summary>
    /// All four compression switches start false, so a new instance changes nothing until a caller
    /// turns one on. ImageQuality starts at 0.
    /// </summary>
    public bool CompressImages { get; set; } = false;
    public bool OptimizeFonts { get; set; } = false;
    public bool RemoveMetadata { get; set; } = false;
    public bool OptimizePageContents { get; set; } = false;
    public ConversionType ConversionType { get; set; }
}

public class ImageConversionOptions
{
    public ImageConversionOptions()
    {

    }

    public PdfLayout PageLayout { get; set; }

    public Syncfusion.Pdf.PdfPageOrientation PageOrientation { get; set; }

    public Syncfusion.Pdf.PdfConformanceLevel ConformanceLevel { get; set; }

    public ImagePosition ImagePosition { get; set; }

    public SKEncodedImageFormat ImageFormat { get; set; }

    /// <summary>
    /// Scale and Quality start at 0 until set, and no range is enforced here.
    /// </summary>
    public float Scale { get; set; }

    public int Quality { get; set; }

    public bool IsCustom { get; set; }
}

public class HTMLConversionOptions
{
    public HTMLConversionOptions()
    {
        
    }
    
    /// <summary>
    /// Both page values are null until assigned, because the empty constructor leaves them unset.
    /// </summary>
    public PageSize PageSize { get; set; }
    public PageMargin PageMargin { get; set; } 
}
