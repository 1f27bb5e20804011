// Stand-in for Syncfusion.Pdf (documents, pages, page settings, merge and import), doing the work on PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf.IO;
using Syncfusion.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using SharpDocument = PdfSharp.Pdf.PdfDocument;
using SharpPage = PdfSharp.Pdf.PdfPage;

namespace Syncfusion.Pdf
{
    public abstract class PdfDocumentBase : IDisposable
    {
        internal SharpDocument Doc;
        internal readonly List<XGraphics> OpenGraphics = new();

        /// <summary>Appends every page of each source to dest; the sources are read now.</summary>
        public static void Merge(PdfDocument dest, Stream[] sources)
        {
            foreach (var source in sources)
            {
                var doc = Open(source, null, PdfDocumentOpenMode.Import);
                foreach (var page in doc.Pages)
                    dest.Doc.AddPage(page);
            }
        }

        public void Save(Stream stream)
        {
            // Page content is written when its XGraphics is disposed.
            foreach (var g in OpenGraphics)
                g.Dispose();
            OpenGraphics.Clear();
            BeforeSave();
            Doc.Save(stream, false);
        }

        internal virtual void BeforeSave()
        {
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            foreach (var g in OpenGraphics)
                g.Dispose();
            OpenGraphics.Clear();
            Doc?.Dispose();
            Doc = null;
        }

        internal static byte[] ReadAll(Stream stream)
        {
            using var ms = new MemoryStream();
            stream.CopyTo(ms);
            return ms.ToArray();
        }

        internal static SharpDocument Open(Stream stream, string password, PdfDocumentOpenMode mode)
        {
            try
            {
                return password == null ? PdfReader.Open(stream, mode) : PdfReader.Open(stream, password, mode);
            }
            catch (PdfReaderException ex)
            {
                // PDFsharp's messages name the password when one is missing or wrong.
                throw new PdfException(ex.Message, ex);
            }
        }
    }

    public class PdfDocument : PdfDocumentBase
    {
        public PdfDocument()
        {
            Doc = new SharpDocument();
        }

        /// <summary>The PDF/A level is not applied: PDFsharp offers no choice of level.</summary>
        public PdfDocument(PdfConformanceLevel conformanceLevel) : this()
        {
        }

        public PdfPageSettings PageSettings { get; } = new();

        public PdfDocumentPageCollection Pages => new(this);

        public void ImportPage(PdfLoadedDocument document, int index)
        {
            Doc.AddPage(document.ImportSource().Pages[index]);
        }

        /// <summary>Both bounds are 0-based and inclusive.</summary>
        public void ImportPageRange(PdfLoadedDocument document, int startIndex, int endIndex)
        {
            var source = document.ImportSource();
            for (int i = startIndex; i <= endIndex; i++)
                Doc.AddPage(source.Pages[i]);
        }
    }

    public class PdfPageSettings
    {
        public PdfMargins Margins { get; } = new();
        public SizeF Size { get; set; } = PdfPageSize.A4;
        public PdfPageOrientation Orientation { get; set; }
    }

    public class PdfMargins
    {
        internal float Left = 40, Top = 40, Right = 40, Bottom = 40;

        public float All
        {
            set { Left = Top = Right = Bottom = value; }
        }
    }

    public class PdfDocumentPageCollection
    {
        private readonly PdfDocument _document;

        internal PdfDocumentPageCollection(PdfDocument document)
        {
            _document = document;
        }

        /// <summary>Adds a page with the document's current page settings; the orientation decides which side is longer.</summary>
        public PdfPage Add()
        {
            var settings = _document.PageSettings;
            float w = settings.Size.Width, h = settings.Size.Height;
            if ((settings.Orientation == PdfPageOrientation.Landscape) != (w > h))
                (w, h) = (h, w);
            var page = _document.Doc.AddPage();
            page.Width = XUnit.FromPoint(w);
            page.Height = XUnit.FromPoint(h);
            return new PdfPage(_document, page, settings.Margins);
        }
    }

    public class PdfPageBase
    {
        internal readonly SharpPage Page;

        internal PdfPageBase(SharpPage page)
        {
            Page = page;
        }

        public PdfAnnotationCollection Annotations => new(Page.Annotations);
    }

    public class PdfAnnotationCollection
    {
        private readonly PdfSharp.Pdf.Annotations.PdfAnnotations _annotations;

        internal PdfAnnotationCollection(PdfSharp.Pdf.Annotations.PdfAnnotations annotations)
        {
            _annotations = annotations;
        }

        public void Clear()
        {
            _annotations.Clear();
        }
    }

    public class PdfPage : PdfPageBase
    {
        private readonly PdfDocument _document;
        private readonly float _left, _top, _right, _bottom;
        private PdfGraphics _graphics;

        internal PdfPage(PdfDocument document, SharpPage page, PdfMargins margins) : base(page)
        {
            _document = document;
            _left = margins.Left;
            _top = margins.Top;
            _right = margins.Right;
            _bottom = margins.Bottom;
        }

        /// <summary>The page size less the margins.</summary>
        public SizeF GetClientSize() => new((float)Page.Width.Point - _left - _right, (float)Page.Height.Point - _top - _bottom);

        /// <summary>Draws in the client area: the origin is the top-left corner inside the margins.</summary>
        public PdfGraphics Graphics
        {
            get
            {
                if (_graphics == null)
                {
                    var g = XGraphics.FromPdfPage(Page);
                    _document.OpenGraphics.Add(g);
                    g.TranslateTransform(_left, _top);
                    _graphics = new PdfGraphics(g, Page);
                }
                return _graphics;
            }
        }
    }

    public enum PdfPageOrientation
    {
        Portrait,
        Landscape,
    }

    public enum PdfConformanceLevel
    {
        None,
        Pdf_A1B,
        Pdf_A2B,
        Pdf_A3B,
        Pdf_A1A,
        Pdf_A2A,
        Pdf_A2U,
        Pdf_A3A,
        Pdf_A3U,
        Pdf_A4,
    }

    /// <summary>Page sizes in points (1/72 inch), portrait.</summary>
    public static class PdfPageSize
    {
        public static readonly SizeF A2 = new(1191, 1684);
        public static readonly SizeF A3 = new(842, 1191);
        public static readonly SizeF A4 = new(595, 842);
        public static readonly SizeF A5 = new(420, 595);
        public static readonly SizeF A6 = new(297, 420);
        public static readonly SizeF B2 = new(1417, 2004);
        public static readonly SizeF B3 = new(1001, 1417);
        public static readonly SizeF B4 = new(709, 1001);
        public static readonly SizeF B5 = new(499, 709);
        public static readonly SizeF ArchA = new(648, 864);
        public static readonly SizeF ArchB = new(864, 1296);
        public static readonly SizeF ArchC = new(1296, 1728);
        public static readonly SizeF ArchD = new(1728, 2592);
        public static readonly SizeF Flsa = new(612, 936);
        public static readonly SizeF Legal = new(612, 1008);
        public static readonly SizeF Letter = new(612, 792);
        public static readonly SizeF Note = new(540, 720);
    }

    public class PdfException : Exception
    {
        internal PdfException(string message, Exception inner) : base(message, inner)
        {
        }
    }
}
