/*
 * Describes a page size choice with Size in points and Ratio as height over width. Dimensions
 * converts points to millimetres, so a 595 by 842 point page reads "297mm x 210mm". Only a Height
 * of exactly 85 counts as landscape.
 */
using Syncfusion.Drawing; using SizeF = Syncfusion.Drawing.SizeF;

namespace PdfCreator.Models
{
    public class PdfLayout
    {
        public string Name { get; set; }
        public SizeF Size { get; set; }
        public bool IsCustom { get; set; }
        public double Height { get; set; } = 150;
        public double Width => IsLandscape ? Height * Ratio : Height / Ratio;
        public double Ratio => Size.Height / Size.Width;
        public bool IsLandscape => Height == 85;
        public string NameAndDimensions => $"{Name}  ({Dimensions})";
        public string Dimensions => $"{Math.Round(Size.Height * 0.352777)}mm x {Math.Round(Size.Width * 0.352777)}mm";
    }
}
