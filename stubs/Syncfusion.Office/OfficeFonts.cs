// Stand-in helper for the Office renderers: PDF fonts made from the faces the system font manager finds (through SkiaSharp).
using SkiaSharp;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Office
{
    internal static class OfficeFonts
    {
        private static readonly Dictionary<string, PdfFont> Fonts = new();

        /// <summary>The face of that family (else of the default family) in that style; bold or italic is simulated when no such face exists.</summary>
        internal static PdfFont Get(string family, float size, bool bold, bool italic, bool underline)
        {
            string key = $"{family}|{size}|{bold}|{italic}|{underline}";
            lock (Fonts)
            {
                if (Fonts.TryGetValue(key, out var font))
                    return font;
                // A family the system lacks, or a face PDFsharp can't embed (only TrueType outlines, no CFF or collection), gives way to the default family.
                var wanted = new SKFontStyle(bold ? SKFontStyleWeight.Bold : SKFontStyleWeight.Normal, SKFontStyleWidth.Normal, italic ? SKFontStyleSlant.Italic : SKFontStyleSlant.Upright);
                foreach (var (name, style) in new[] { (family ?? string.Empty, wanted), (SKTypeface.Default.FamilyName, wanted), (SKTypeface.Default.FamilyName, SKFontStyle.Normal) })
                {
                    using var face = font == null ? SKFontManager.Default.MatchFamily(name, style) : null;
                    if (face == null)
                        continue;
                    using var asset = face.OpenStream();
                    using var data = SKData.Create(asset);
                    var bytes = data.ToArray();
                    if (bytes.Length < 4 || BitConverter.ToUInt32(bytes, 0) is not (0x00000100 or 0x65757274))
                        continue;
                    var pdfStyle = underline ? PdfFontStyle.Underline : PdfFontStyle.Regular;
                    if (bold && face.FontWeight < 600) pdfStyle |= PdfFontStyle.Bold;
                    if (italic && face.FontSlant == SKFontStyleSlant.Upright) pdfStyle |= PdfFontStyle.Italic;
                    font = new PdfTrueTypeFont(new MemoryStream(bytes), size, pdfStyle);
                }
                Fonts[key] = font;
                return font;
            }
        }

        /// <summary>"RRGGBB" (as Office writes colours) to a colour; anything else gives the fallback.</summary>
        internal static Color ParseHex(string hex, Color fallback)
        {
            if (hex == null || hex.Length != 6 || !int.TryParse(hex, System.Globalization.NumberStyles.HexNumber, null, out int rgb))
                return fallback;
            return Color.FromArgb(255, (rgb >> 16) & 255, (rgb >> 8) & 255, rgb & 255);
        }

        internal static readonly Color Black = Color.FromArgb(255, 0, 0, 0);

        /// <summary>Office's compound-file signature (.doc, .xls, .ppt): the formats nothing here reads, except .xls.</summary>
        internal static bool IsCompoundFile(byte[] bytes)
            => bytes.Length >= 4 && bytes[0] == 0xD0 && bytes[1] == 0xCF && bytes[2] == 0x11 && bytes[3] == 0xE0;

        internal static byte[] ReadAll(Stream stream)
        {
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }
    }
}
