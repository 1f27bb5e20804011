// Stand-in for the part of Syncfusion.Presentation.Rendering that the Syncfusion/src files use: the rest of ShapePath, callout formula values, fallback fonts.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SkiaSharp;
using Syncfusion.Drawing;
using Syncfusion.Drawing.SkiaSharpHelper;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Presentation.Rendering
{
    internal partial class ShapePath
    {
        private readonly FormulaValues _formulaValues;
        private readonly RectangleF _rectBounds;

        internal ShapePath(RectangleF bounds)
        {
            _rectBounds = bounds;
            _formulaValues = new FormulaValues(bounds);
        }
    }

    /// <summary>The callout points from the preset shapes' default adjust values (ECMA-376 presetShapeDefinitions), offsets from the shape's corner.</summary>
    internal class FormulaValues
    {
        private readonly RectangleF _bounds;

        internal FormulaValues(RectangleF bounds)
        {
            _bounds = bounds;
        }

        internal Dictionary<string, float> ParseShapeFormula(AutoShapeType shapeType)
        {
            // y1, x1, y2, x2, ... in 100000ths of the height and width.
            float[] adjust = shapeType switch
            {
                AutoShapeType.LineCallout1NoBorder or AutoShapeType.LineCallout1BorderAndAccentBar => new float[] { 18750, -8333, 112500, -38333 },
                AutoShapeType.LineCallout2NoBorder or AutoShapeType.LineCallout2BorderAndAccentBar => new float[] { 18750, -8333, 18750, -16667, 112500, -46667 },
                _ => new float[] { 18750, -8333, 18750, -16667, 100000, -16667, 112963, -8333 },
            };
            var values = new Dictionary<string, float>();
            for (int i = 0; i < adjust.Length / 2; i++)
            {
                values["y" + (i + 1)] = _bounds.Height * adjust[2 * i] / 100000;
                values["x" + (i + 1)] = _bounds.Width * adjust[2 * i + 1] / 100000;
            }
            return values;
        }
    }

    public class PDFRenderer
    {
        public PdfFontStyle GetFontStyle(FontStyle style)
        {
            var pdfStyle = PdfFontStyle.Regular;
            if (style.HasFlag(FontStyle.Bold)) pdfStyle |= PdfFontStyle.Bold;
            if (style.HasFlag(FontStyle.Italic)) pdfStyle |= PdfFontStyle.Italic;
            if (style.HasFlag(FontStyle.Underline)) pdfStyle |= PdfFontStyle.Underline;
            return pdfStyle;
        }

        /// <summary>The first fallback font that has every character of the text, when the font lacks one; else the font itself.</summary>
        public PdfTrueTypeFont GetFallbackFont(PdfTrueTypeFont pdfFont, List<string> fallbackFonts, Font font, string text, PdfStringFormat format, bool isUnicode, bool isEmbedCompleteFonts)
        {
            var name = new GDIRenderer().GetFallbackFont(null, font, text, fallbackFonts).FontFamilyName;
            if (name == font.FontFamilyName)
                return pdfFont;
            var face = new FontExtension(name, font.Size, font.Style, GraphicsUnit.Point);
            return new PdfTrueTypeFont(face.FontStream, font.Size, isUnicode, face.Typeface.FamilyName, GetFontStyle(font.Style));
        }
    }

    public class GDIRenderer
    {
        /// <summary>The font itself when it has every character of the text, else the first fallback font that has them all.</summary>
        public Font GetFallbackFont(Stream fontStream, Font font, string text, List<string> fallbackFonts)
        {
            bool Covers(Stream stream, string family)
            {
                using var face = new FontExtension(stream, family, font.Size, font.Style, GraphicsUnit.Point);
                return face.Font.ContainsGlyphs(text.Replace("\n", string.Empty));
            }
            if (Covers(fontStream, font.FontFamilyName))
                return font;
            var fallback = fallbackFonts.FirstOrDefault(name => Covers(null, name));
            return fallback == null ? font : new Font(fallback, font.Size, font.Style);
        }
    }
}
