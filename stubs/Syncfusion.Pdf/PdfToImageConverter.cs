// Stand-in for Syncfusion.Maui.PdfToImageConverter: renders PDF pages to PNG with PdfPig and PdfPig.Rendering.Skia.
using System;
using System.IO;
using UglyToad.PdfPig.Rendering.Skia;

namespace Syncfusion.Maui.PdfToImageConverter
{
    public class PdfToImageConverter : IDisposable
    {
        private readonly UglyToad.PdfPig.PdfDocument _document;

        public PdfToImageConverter(Stream stream)
        {
            _document = UglyToad.PdfPig.PdfDocument.Open(Syncfusion.Pdf.PdfDocumentBase.ReadAll(stream), SkiaRenderingParsingOptions.Instance);
            _document.AddSkiaPageFactory();
        }

        public int PageCount => _document.NumberOfPages;

        /// <summary>Page index from 0; at scale 1 a point of the page is a pixel. Returns a PNG stream.</summary>
        public Stream Convert(int pageIndex, float scale)
        {
            return _document.GetPageAsPng(pageIndex + 1, scale);
        }

        public void Dispose()
        {
            _document.Dispose();
        }
    }
}
