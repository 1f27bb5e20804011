// Stand-in for Syncfusion.Drawing.SkiaSharpHelper: paths, text measuring and font faces over SkiaSharp, as the Syncfusion/src files use them.
using System;
using System.IO;
using System.Linq;
using SkiaSharp;

namespace Syncfusion.Drawing.SkiaSharpHelper
{
    /// <summary>Figures of lines: a figure goes on from its last point until it is closed or a new one is started.</summary>
    public class GraphicsPath
    {
        internal readonly SKPath Path = new();
        private bool _newFigure = true;

        public void AddLines(PointF[] points)
        {
            foreach (var point in points)
            {
                if (_newFigure)
                    Path.MoveTo(point.X, point.Y);
                else
                    Path.LineTo(point.X, point.Y);
                _newFigure = false;
            }
        }

        public void AddLine(PointF point1, PointF point2)
        {
            AddLines(new[] { point1, point2 });
        }

        public void StartFigure()
        {
            _newFigure = true;
        }

        public void CloseFigure()
        {
            Path.Close();
            _newFigure = true;
        }
    }

    public class Graphics
    {
        public GraphicsUnit PageUnit { get; set; }

        /// <summary>The widest line's width and one line's height, in points.</summary>
        public SizeF MeasureString(string text, Stream fontStream, Font font, StringFormat format, bool isImage)
        {
            using var face = new FontExtension(fontStream, font.FontFamilyName, font.Size, font.Style, PageUnit);
            bool trailing = format != null && format.FormatFlags.HasFlag(StringFormatFlags.MeasureTrailingSpaces);
            float width = text.Split('\n').Max(line => face.Font.MeasureText(trailing ? line : line.TrimEnd(' ')));
            return new SizeF(width, face.Font.Spacing);
        }
    }

    public class RenderHelper
    {
        public Graphics GetGraphics() => new Graphics();
    }

    public static class Extension
    {
        public static void Translate(Matrix matrix, float x, float y, MatrixOrder order)
        {
            Multiply(matrix, new Matrix { Value = SKMatrix.CreateTranslation(x, y) }, order);
        }

        public static void Multiply(Matrix matrix, Matrix target, MatrixOrder order)
        {
            matrix.Value = order == MatrixOrder.Append ? matrix.Value.PostConcat(target.Value) : matrix.Value.PreConcat(target.Value);
        }
    }

    /// <summary>
    /// The face of a family from the system font manager (or from a font stream), at a size in points.
    /// Bold and italic are simulated when the family has no such face.
    /// </summary>
    public class FontExtension : IDisposable
    {
        internal readonly SKFont Font;

        public FontExtension(string familyName, float size, FontStyle style, GraphicsUnit unit) : this(null, familyName, size, style, unit)
        {
        }

        public FontExtension(Stream stream, string familyName, float size, FontStyle style, GraphicsUnit unit)
        {
            bool bold = style.HasFlag(FontStyle.Bold), italic = style.HasFlag(FontStyle.Italic);
            var wanted = new SKFontStyle(bold ? SKFontStyleWeight.Bold : SKFontStyleWeight.Normal, SKFontStyleWidth.Normal, italic ? SKFontStyleSlant.Italic : SKFontStyleSlant.Upright);
            // A family the system lacks gives way to the default family, in the style asked for.
            Typeface = (stream != null ? SKTypeface.FromStream(stream) : null)
                ?? SKFontManager.Default.MatchFamily(familyName ?? string.Empty, wanted)
                ?? SKFontManager.Default.MatchFamily(SKTypeface.Default.FamilyName, wanted)
                ?? SKTypeface.Default;
            Font = new SKFont(Typeface, size)
            {
                Embolden = bold && Typeface.FontWeight < 600,
                SkewX = italic && Typeface.FontSlant == SKFontStyleSlant.Upright ? -0.25f : 0,
            };
        }

        public SKTypeface Typeface { get; }

        public SKFontMetrics FontMetrics => Font.Metrics;

        /// <summary>Ascent plus descent plus the line gap.</summary>
        public float ExactHeight => Font.Spacing;

        /// <summary>The font file's bytes.</summary>
        public Stream FontStream
        {
            get
            {
                using var asset = Typeface.OpenStream();
                using var data = SKData.Create(asset);
                return new MemoryStream(data.ToArray());
            }
        }

        public float GetCellAscent(FontStyle style) => -Font.Metrics.Ascent;

        public float GetCellDescent(FontStyle style) => Font.Metrics.Descent;

        public void Dispose()
        {
            Font.Dispose();
        }
    }
}
