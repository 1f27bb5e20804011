// Stand-in for Syncfusion.Pdf.Barcode (QR codes, made with QRCoder) and Syncfusion.Pdf.Interactive (text web links), drawn with PDFsharp.
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using QRCoder;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;

namespace Syncfusion.Pdf.Barcode
{
    public class PdfQRBarcode
    {
        public string Text { get; set; }
        public Color ForeColor { get; set; } = Color.FromArgb(255, 0, 0, 0);
        public Color BackColor { get; set; } = Color.FromArgb(255, 255, 255, 255);

        /// <summary>Draws the code, its quiet zone included, as squares filling the size, through the page's graphics.</summary>
        public void Draw(PdfPage page, PointF location, SizeF size)
        {
            using var generator = new QRCodeGenerator();
            using var data = generator.CreateQrCode(Text ?? string.Empty, QRCodeGenerator.ECCLevel.M);
            var matrix = data.ModuleMatrix;
            var g = page.Graphics;
            g.DrawRectangle(new PdfSolidBrush(BackColor), location.X, location.Y, size.Width, size.Height);
            var fore = new PdfSolidBrush(ForeColor);
            float w = size.Width / matrix.Count, h = size.Height / matrix.Count;
            for (int row = 0; row < matrix.Count; row++)
                for (int col = 0; col < matrix.Count; col++)
                    if (matrix[row][col])
                        g.DrawRectangle(fore, location.X + col * w, location.Y + row * h, w, h);
        }
    }
}

namespace Syncfusion.Pdf.Interactive
{
    public class PdfTextWebLink
    {
        public string Url { get; set; }
        public string Text { get; set; }
        public PdfFont Font { get; set; }
        public PdfBrush Brush { get; set; }

        /// <summary>Draws the text at the point and makes the area it covers on the page a link to Url.</summary>
        public void DrawTextWebLink(PdfPage page, PointF location)
        {
            var g = page.Graphics;
            g.DrawString(Text, Font, Brush, location, null);
            var size = Font.MeasureString(Text);
            var corners = new[]
            {
                new XPoint(location.X, location.Y), new XPoint(location.X + size.Width, location.Y),
                new XPoint(location.X, location.Y + size.Height), new XPoint(location.X + size.Width, location.Y + size.Height),
            };
            g.G.Transform.TransformPoints(corners);
            double left = double.MaxValue, top = double.MaxValue, right = double.MinValue, bottom = double.MinValue;
            foreach (var p in corners)
            {
                left = System.Math.Min(left, p.X);
                right = System.Math.Max(right, p.X);
                top = System.Math.Min(top, p.Y);
                bottom = System.Math.Max(bottom, p.Y);
            }
            // Link rectangles are in PDF space: the origin is the bottom-left corner.
            double height = g.Page.Height.Point;
            g.Page.AddWebLink(new PdfRectangle(new XPoint(left, height - bottom), new XPoint(right, height - top)), Url);
        }
    }
}
