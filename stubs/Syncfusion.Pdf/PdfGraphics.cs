// Stand-in for Syncfusion.Pdf.Graphics (page graphics, fonts from TTF streams, brushes, pens, string formats, bitmaps), drawing with PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using SkiaSharp;
using Syncfusion.Drawing;

namespace Syncfusion.Pdf.Graphics
{
    public class PdfGraphics
    {
        internal readonly XGraphics G;
        internal readonly PdfSharp.Pdf.PdfPage Page;

        internal PdfGraphics(XGraphics g, PdfSharp.Pdf.PdfPage page)
        {
            G = g;
            Page = page;
        }

        public void DrawRectangle(PdfBrush brush, float x, float y, float width, float height)
        {
            G.DrawRectangle(brush.XBrush, x, y, width, height);
        }

        public void DrawRectangle(PdfBrush brush, RectangleF rectangle)
        {
            DrawRectangle(brush, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        public void DrawRectangle(PdfPen pen, RectangleF rectangle)
        {
            G.DrawRectangle(pen.XPen, rectangle.X, rectangle.Y, rectangle.Width, rectangle.Height);
        }

        /// <summary>
        /// Wraps the text at word breaks to the width of the layout (no wrapping when the width is 0) and places
        /// the lines by the format's alignment and line alignment (vertical alignment needs a height).
        /// </summary>
        public void DrawString(string s, PdfFont font, PdfBrush brush, RectangleF layoutRectangle, PdfStringFormat format)
        {
            if (string.IsNullOrEmpty(s))
                return;
            format ??= new PdfStringFormat();
            var lines = font.Wrap(G, s, layoutRectangle.Width);
            double lineHeight = font.XFont.GetHeight() + format.LineSpacing;
            double y = layoutRectangle.Y;
            double free = layoutRectangle.Height - lines.Count * lineHeight;
            if (layoutRectangle.Height > 0)
            {
                if (format.LineAlignment == PdfVerticalAlignment.Middle)
                    y += free / 2;
                else if (format.LineAlignment == PdfVerticalAlignment.Bottom)
                    y += free;
            }
            var xFormat = new XStringFormat
            {
                Alignment = format.Alignment switch
                {
                    PdfTextAlignment.Center => XStringAlignment.Center,
                    PdfTextAlignment.Right => XStringAlignment.Far,
                    _ => XStringAlignment.Near,
                },
                LineAlignment = XLineAlignment.Near,
            };
            // Every line is drawn, even past the bottom of the layout rectangle; the library by
            // default leaves out lines that do not fit in the rectangle's height.
            foreach (var line in lines)
            {
                G.DrawString(line, font.XFont, brush.XBrush, new XRect(layoutRectangle.X, y, layoutRectangle.Width, lineHeight), xFormat);
                y += lineHeight;
            }
        }

        /// <summary>Draws the text with its top-left corner at the point (lines break only at new lines).</summary>
        public void DrawString(string s, PdfFont font, PdfBrush brush, PointF point, PdfStringFormat format)
        {
            DrawString(s, font, brush, new RectangleF(point.X, point.Y, 0, 0), format);
        }

        public void DrawImage(PdfImage image, PointF point, SizeF size)
        {
            DrawImage(image, point.X, point.Y, size.Width, size.Height);
        }

        public void DrawImage(PdfImage image, float x, float y, float width, float height)
        {
            G.DrawImage(image.XImage, x, y, width, height);
        }

        /// <summary>
        /// Returns nothing here, while the library's Save returns a PdfGraphicsState that can be
        /// passed to Restore.
        /// </summary>
        public void Save()
        {
            G.Save();
        }

        public void Restore()
        {
            G.Restore();
        }

        public void TranslateTransform(float offsetX, float offsetY)
        {
            G.TranslateTransform(offsetX, offsetY);
        }

        /// <summary>Degrees, clockwise on the page.</summary>
        public void RotateTransform(float angle)
        {
            G.RotateTransform(angle);
        }
    }

    public abstract class PdfFont
    {
        internal XFont XFont;

        public SizeF MeasureString(string text)
        {
            lock (Measurer)
            {
                var size = Measurer.MeasureString(text ?? string.Empty, XFont);
                return new SizeF((float)size.Width, (float)size.Height);
            }
        }

        private static readonly XGraphics Measurer =
            XGraphics.CreateMeasureContext(new XSize(2000, 2000), XGraphicsUnit.Point, XPageDirection.Downwards, null);

        internal List<string> Wrap(XGraphics g, string text, double width)
        {
            var lines = new List<string>();
            foreach (var paragraph in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (width <= 0)
                {
                    lines.Add(paragraph);
                    continue;
                }
                var line = string.Empty;
                foreach (var word in paragraph.Split(' '))
                {
                    var candidate = line.Length == 0 ? word : line + " " + word;
                    if (line.Length > 0 && g.MeasureString(candidate, XFont).Width > width)
                    {
                        lines.Add(line);
                        line = word;
                    }
                    else
                    {
                        line = candidate;
                    }
                }
                lines.Add(line);
            }
            return lines;
        }

        internal static XFontStyleEx ToXStyle(PdfFontStyle style)
        {
            var x = XFontStyleEx.Regular;
            if (style.HasFlag(PdfFontStyle.Bold)) x |= XFontStyleEx.Bold;
            if (style.HasFlag(PdfFontStyle.Italic)) x |= XFontStyleEx.Italic;
            if (style.HasFlag(PdfFontStyle.Underline)) x |= XFontStyleEx.Underline;
            return x;
        }
    }

    public class PdfTrueTypeFont : PdfFont
    {
        public PdfTrueTypeFont(Stream fontStream, float size, PdfFontStyle style)
        {
            var bytes = PdfDocumentBase.ReadAll(fontStream);
            using (var typeface = SKTypeface.FromData(SKData.CreateCopy(bytes)))
                Name = typeface?.FamilyName ?? string.Empty;
            XFont = new XFont(StreamFontResolver.Register(bytes), size, ToXStyle(style));
        }

        /// <summary>The text is always written as Unicode; the name given is kept as the font's name.</summary>
        public PdfTrueTypeFont(Stream fontStream, float size, bool isUnicode, string name, PdfFontStyle style) : this(fontStream, size, style)
        {
            Name = name;
        }

        /// <summary>The family name read from the font file.</summary>
        public string Name { get; }
    }

    /// <summary>
    /// The library's PdfFontStyle also has Strikeout, which this stub lacks.
    /// </summary>
    [Flags]
    public enum PdfFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
    }

    /// <summary>
    /// PDFsharp finds no fonts on Linux by itself: this resolver serves the bytes of each font stream the app
    /// passes, under a name made from the bytes. Bold and italic are simulated when asked of a single face.
    /// </summary>
    internal class StreamFontResolver : IFontResolver
    {
        private static readonly Dictionary<string, byte[]> Fonts = new();

        internal static string Register(byte[] bytes)
        {
            var name = "F" + Convert.ToHexString(System.Security.Cryptography.SHA1.HashData(bytes));
            lock (Fonts)
            {
                if (GlobalFontSettings.FontResolver is not StreamFontResolver)
                    GlobalFontSettings.FontResolver = new StreamFontResolver();
                Fonts[name] = bytes;
            }
            return name;
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            lock (Fonts)
                return Fonts.ContainsKey(familyName) ? new FontResolverInfo(familyName, bold, italic) : null;
        }

        public byte[] GetFont(string faceName)
        {
            lock (Fonts)
                return Fonts[faceName];
        }
    }

    public abstract class PdfBrush
    {
        internal XBrush XBrush;
    }

    public class PdfSolidBrush : PdfBrush
    {
        public PdfSolidBrush(Syncfusion.Drawing.Color color)
        {
            XBrush = new XSolidBrush(ToXColor(color));
        }

        internal static XColor ToXColor(Syncfusion.Drawing.Color color)
            => XColor.FromArgb(color.A, color.R, color.G, color.B);
    }

    public class PdfPen
    {
        internal readonly XPen XPen;

        public PdfPen(Syncfusion.Drawing.Color color, float width)
        {
            XPen = new XPen(PdfSolidBrush.ToXColor(color), width);
        }
    }

    public class PdfStringFormat
    {
        /// <summary>Extra space between lines, in points.</summary>
        public float LineSpacing { get; set; }

        /// <summary>Not applied: PDFsharp draws with the font's own spacing.</summary>
        public float CharacterSpacing { get; set; }

        public PdfTextAlignment Alignment { get; set; }
        public PdfVerticalAlignment LineAlignment { get; set; }
    }

    /// <summary>
    /// The library's PdfTextAlignment also has Justify, which this stub lacks.
    /// </summary>
    public enum PdfTextAlignment
    {
        Left,
        Center,
        Right,
    }

    public enum PdfVerticalAlignment
    {
        Top,
        Middle,
        Bottom,
    }

    public abstract class PdfImage
    {
        internal XImage XImage;

        /// <summary>Width in pixels.</summary>
        public int Width => XImage.PixelWidth;

        /// <summary>Height in pixels.</summary>
        public int Height => XImage.PixelHeight;
    }

    /// <summary>JPEG is embedded as it is; other formats SkiaSharp reads (PNG, BMP, GIF, WebP...) go in as PNG.</summary>
    public class PdfBitmap : PdfImage, IDisposable
    {
        public PdfBitmap(Stream stream)
        {
            var bytes = PdfDocumentBase.ReadAll(stream);
            if (bytes.Length < 3 || bytes[0] != 0xFF || bytes[1] != 0xD8 || bytes[2] != 0xFF)
            {
                using var bitmap = SKBitmap.Decode(bytes) ?? throw new ArgumentException("The stream holds no image that can be read.");
                using var data = bitmap.Encode(SKEncodedImageFormat.Png, 100);
                bytes = data.ToArray();
            }
            XImage = XImage.FromStream(new MemoryStream(bytes));
        }

        public void Dispose()
        {
            XImage?.Dispose();
        }
    }
}
