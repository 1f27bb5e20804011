// Stand-in for Syncfusion.Presentation: a presentation read from .pptx with DocumentFormat.OpenXml (slide size, slides, hidden slides, text boxes, pictures).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using SkiaSharp;
using Syncfusion.Drawing;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;

namespace Syncfusion.Office
{
}

namespace Syncfusion.Presentation.Implementation
{
}

namespace Syncfusion.Presentation
{
    public interface IPresentation : IDisposable
    {
    }

    public interface ISlide
    {
    }

    public interface IPresentationChart
    {
    }

    public interface IPresentationRenderer
    {
        Stream ConvertToImage(ISlide slide, ExportImageFormat imageFormat);
        void ConvertToImage(IPresentationChart chart, Stream outputStream);
    }

    public enum ExportImageFormat
    {
        Png,
    }

    public enum AutoShapeType
    {
        LineCallout1NoBorder,
        LineCallout2NoBorder,
        LineCallout3NoBorder,
        LineCallout3AccentBar,
        LineCallout1BorderAndAccentBar,
        LineCallout2BorderAndAccentBar,
        LineCallout3BorderAndAccentBar,
    }

    /// <summary>Fonts to try when a font lacks a character, and font files to use for fonts the system lacks.</summary>
    public class FontSettings
    {
        public List<string> FallbackFonts { get; } = new();
        public Dictionary<string, Stream> FontStreams { get; } = new();
    }

    internal abstract class IPresentationHelper
    {
        internal abstract bool IsSubstituteFontEnabled { get; set; }
        internal abstract SizeF MeasureString(Font font, string strValue, FontSettings fontSettings);
        internal abstract float GetAscent(Font font);
        internal abstract float GetDescent(Font font);
        internal abstract int GetFontHeight(Font font);
        internal abstract Font GetFont(string fontName, float fontSize, FontStyle fontStyle);
        internal abstract Font GetFont(Stream stream, string fontName, float fontSize, FontStyle fontStyle);
        internal abstract void MatrixTranslate(Matrix matrix, float x, float y, MatrixOrder matrixOrder);
        internal abstract void MatrixMultiply(Matrix matrix, Matrix target, MatrixOrder matrixOrder);
    }

    public class Presentation
    {
        /// <summary>Reads a .pptx; a PowerPoint 97-2003 file (.ppt) fails with a message for the user.</summary>
        public static IPresentation Open(Stream stream)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            var bytes = ms.ToArray();
            if (bytes.Length >= 4 && bytes[0] == 0xD0 && bytes[1] == 0xCF && bytes[2] == 0x11 && bytes[3] == 0xE0)
                throw new NotSupportedException("PowerPoint 97-2003 presentations (.ppt) can't be converted. Save the file as .pptx and try again.");
            using var document = PresentationDocument.Open(new MemoryStream(bytes), false);
            return new PresentationFile(document.PresentationPart);
        }
    }

    internal class PresentationFile : IPresentation
    {
        internal readonly List<Slide> Slides = new();

        internal PresentationFile(PresentationPart part)
        {
            var size = part.Presentation.SlideSize;
            float width = (size?.Cx?.Value ?? 12192000) / 12700f, height = (size?.Cy?.Value ?? 6858000) / 12700f;
            foreach (var id in part.Presentation.SlideIdList?.Elements<P.SlideId>() ?? Enumerable.Empty<P.SlideId>())
            {
                var slidePart = (SlidePart)part.GetPartById(id.RelationshipId);
                var slide = new Slide { Width = width, Height = height, Hidden = slidePart.Slide.Show?.Value == false };
                foreach (var element in slidePart.Slide.CommonSlideData?.ShapeTree?.Elements() ?? Enumerable.Empty<OpenXmlElement>())
                {
                    // Only top-level shapes and pictures are read. Groups, tables and charts are
                    // skipped, where Syncfusion's presentation reads them all.
                    if (element is P.Shape shape)
                        slide.Items.Add(ReadShape(slidePart, shape));
                    else if (element is P.Picture picture)
                        slide.Items.Add(ReadPicture(slidePart, picture));
                }
                slide.Items.RemoveAll(item => item == null);
                Slides.Add(slide);
            }
        }

        private static SlideItem ReadPicture(SlidePart part, P.Picture picture)
        {
            var id = picture.BlipFill?.Blip?.Embed?.Value;
            var bounds = Bounds(picture.ShapeProperties?.Transform2D);
            if (id == null || bounds == null || part.GetPartById(id) is not ImagePart image)
                return null;
            using var stream = image.GetStream();
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            return new SlideItem { Bounds = bounds.Value, Image = ms.ToArray() };
        }

        private static SlideItem ReadShape(SlidePart part, P.Shape shape)
        {
            var placeholder = shape.NonVisualShapeProperties?.ApplicationNonVisualDrawingProperties?.PlaceholderShape;
            var bounds = Bounds(shape.ShapeProperties?.Transform2D) ?? Bounds(Inherited(part, placeholder));
            if (bounds == null)
                return null;
            bool title = placeholder?.Type?.Value == P.PlaceholderValues.Title || placeholder?.Type?.Value == P.PlaceholderValues.CenteredTitle;
            var item = new SlideItem { Bounds = bounds.Value, Fill = Hex(shape.ShapeProperties?.GetFirstChild<A.SolidFill>()) };
            foreach (var paragraph in shape.TextBody?.Elements<A.Paragraph>() ?? Enumerable.Empty<A.Paragraph>())
            {
                var alignment = paragraph.ParagraphProperties?.Alignment?.Value;
                var text = new TextParagraph
                {
                    Align = alignment == A.TextAlignmentTypeValues.Center ? SKTextAlign.Center
                        : alignment == A.TextAlignmentTypeValues.Right ? SKTextAlign.Right : SKTextAlign.Left,
                };
                foreach (var child in paragraph.ChildElements)
                {
                    var properties = child.GetFirstChild<A.RunProperties>() ?? (OpenXmlElement)child.GetFirstChild<A.EndParagraphRunProperties>();
                    string value = child is A.Break ? "\n" : (child as A.Run)?.Text?.Text ?? (child as A.Field)?.Text?.Text;
                    if (value == null)
                        continue;
                    var run = properties as A.TextCharacterPropertiesType;
                    var style = (run?.Bold?.Value == true ? FontStyle.Bold : FontStyle.Regular) | (run?.Italic?.Value == true ? FontStyle.Italic : FontStyle.Regular);
                    // A run without its own size gets 18 points, or 40 in a title. Syncfusion
                    // instead takes the size the layout or master gives.
                    float size = run?.FontSize?.Value / 100f ?? (title ? 40 : 18);
                    string family = run?.GetFirstChild<A.LatinFont>()?.Typeface?.Value;
                    // A theme font name (starting with "+") gives a null family here, where
                    // Syncfusion resolves it through the theme.
                    text.Runs.Add(new TextRun
                    {
                        Text = value,
                        Font = new Font(family == null || family.StartsWith("+") ? null : family, size, style),
                        Color = Hex(run?.GetFirstChild<A.SolidFill>()) ?? SKColors.Black,
                    });
                }
                item.Paragraphs.Add(text);
            }
            return item;
        }

        /// <summary>A placeholder without a place of its own takes the one of the layout's, else the master's, matching placeholder.</summary>
        private static A.Transform2D Inherited(SlidePart part, P.PlaceholderShape placeholder)
        {
            if (placeholder == null)
                return null;
            var trees = new[] { part.SlideLayoutPart?.SlideLayout?.CommonSlideData?.ShapeTree, part.SlideLayoutPart?.SlideMasterPart?.SlideMaster?.CommonSlideData?.ShapeTree };
            foreach (var tree in trees.Where(t => t != null))
            {
                foreach (var shape in tree.Elements<P.Shape>())
                {
                    var other = shape.NonVisualShapeProperties?.ApplicationNonVisualDrawingProperties?.PlaceholderShape;
                    bool same = other != null && (placeholder.Index != null && other.Index?.Value == placeholder.Index.Value
                        || placeholder.Type != null && other.Type?.Value == placeholder.Type.Value);
                    if (same && shape.ShapeProperties?.Transform2D != null)
                        return shape.ShapeProperties.Transform2D;
                }
            }
            return null;
        }

        private static RectangleF? Bounds(A.Transform2D transform)
        {
            // An empty place (as some writers give placeholders) counts as none.
            if (transform?.Offset == null || transform.Extents == null || transform.Extents.Cx == 0 && transform.Extents.Cy == 0)
                return null;
            // Rotation and flips in the transform are ignored here, unlike Syncfusion, which draws
            // shapes turned.
            return new RectangleF(transform.Offset.X / 12700f, transform.Offset.Y / 12700f, transform.Extents.Cx / 12700f, transform.Extents.Cy / 12700f);
        }

        private static SKColor? Hex(A.SolidFill fill)
        {
            var hex = fill?.RgbColorModelHex?.Val?.Value;
            return hex != null && SKColor.TryParse(hex, out var color) ? color : null;
        }

        public void Dispose()
        {
        }
    }

    internal class Slide : ISlide
    {
        internal float Width, Height;
        internal bool Hidden;
        internal readonly List<SlideItem> Items = new();

        /// <summary>Image pixels per point, set by the PDF converter before the slide is drawn.</summary>
        internal float Scale = 96 / 72f;
    }

    internal class SlideItem
    {
        internal RectangleF Bounds;
        internal byte[] Image;
        internal SKColor? Fill;
        internal readonly List<TextParagraph> Paragraphs = new();
    }

    internal class TextParagraph
    {
        internal SKTextAlign Align;
        internal readonly List<TextRun> Runs = new();
    }

    internal class TextRun
    {
        internal string Text;
        internal Font Font;
        internal SKColor Color;
    }
}

namespace Syncfusion.Presentation.Charts
{
    /// <summary>No chart is read from the file; this type stands where the Syncfusion/src files expect one.</summary>
    public class PresentationChart : IPresentationChart, Syncfusion.OfficeChart.IOfficeChart
    {
        internal Syncfusion.OfficeChart.IOfficeChart GetChartImpl() => this;
    }
}

namespace Syncfusion.ChartToImageConverter
{
    /// <summary>Plain stand-in: no served package draws Office charts, so a chart comes out as a blank white image.</summary>
    public class ChartToImageconverter
    {
        public void SaveAsImage(Syncfusion.OfficeChart.IOfficeChart chart, Stream outputStream, Syncfusion.OfficeChart.ChartRenderingOptions options)
        {
            using var bitmap = new SKBitmap(480, 288);
            bitmap.Erase(SKColors.White);
            var format = options?.ImageFormat == Syncfusion.OfficeChart.ExportImageFormat.Jpeg ? SKEncodedImageFormat.Jpeg : SKEncodedImageFormat.Png;
            using var data = bitmap.Encode(format, 90);
            data.SaveTo(outputStream);
        }
    }
}
