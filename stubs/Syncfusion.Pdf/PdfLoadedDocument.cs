// Stand-in for Syncfusion.Pdf.Parsing and Syncfusion.Pdf.Security (opening existing PDFs, passwords, compression) on PDFsharp and SkiaSharp.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using SkiaSharp;
using Syncfusion.Pdf.Security;
using SharpDocument = PdfSharp.Pdf.PdfDocument;

namespace Syncfusion.Pdf
{
    public class PdfCompressionOptions
    {
        /// <summary>JPEG images are encoded again at ImageQuality, kept where that makes them smaller.</summary>
        public bool CompressImages { get; set; }

        public int ImageQuality { get; set; }

        /// <summary>Not applied: PDFsharp cannot subset fonts already in a file.</summary>
        public bool OptimizeFont { get; set; }

        /// <summary>Streams without a filter are Flate-compressed.</summary>
        public bool OptimizePageContents { get; set; }

        /// <summary>Clears the document information and drops the XMP metadata.</summary>
        public bool RemoveMetadata { get; set; }
    }
}

namespace Syncfusion.Pdf.Parsing
{
    /// <summary>An existing PDF, read whole from the stream and opened for change.</summary>
    public class PdfLoadedDocument : PdfDocumentBase
    {
        private readonly string _password;
        private SharpDocument _importSource;
        private PdfLoadedPageCollection _pages;
        private PdfSecurity _security;

        /// <summary>Throws PdfException ("A password is required...") when the file is protected.</summary>
        public PdfLoadedDocument(Stream file) : this(file, null)
        {
        }

        /// <summary>Throws PdfException ("The specified password is invalid.") for a wrong password.</summary>
        public PdfLoadedDocument(Stream file, string password)
        {
            _password = password;
            var bytes = ReadAll(file);
            try
            {
                Doc = Open(new MemoryStream(bytes), password, PdfDocumentOpenMode.Modify);
            }
            catch (PdfException)
            {
                // PDFsharp changes a protected file only with its owner password: with the user password
                // (or none, when only an owner password is set) the pages are copied into a new document.
                var source = Open(new MemoryStream(bytes), password, PdfDocumentOpenMode.Import);
                Doc = new SharpDocument();
                foreach (var page in source.Pages)
                    Doc.AddPage(page);
            }
        }

        public PdfLoadedPageCollection Pages => _pages ??= new PdfLoadedPageCollection(Doc);

        public PdfSecurity Security => _security ??= new PdfSecurity();

        public void Compress(PdfCompressionOptions options)
        {
            Doc.Options.FlateEncodeMode = PdfFlateEncodeMode.BestCompression;
            if (options.OptimizePageContents)
                Doc.Options.CompressContentStreams = true;
            foreach (var item in Doc.Internals.GetAllObjects())
            {
                if (item is not PdfDictionary dict || dict.Stream == null)
                    continue;
                var type = dict.Elements.GetName("/Type");
                if (options.CompressImages && dict.Elements.GetName("/Subtype") == "/Image")
                    CompressImage(dict, options.ImageQuality);
                else if (options.OptimizePageContents && type != "/Metadata" && !dict.Elements.ContainsKey("/Filter"))
                    dict.Stream.Zip();
            }
            if (options.RemoveMetadata)
            {
                Doc.Info.Elements.Clear();
                Doc.Internals.Catalog.Elements.Remove("/Metadata");
            }
        }

        private static void CompressImage(PdfDictionary image, int quality)
        {
            var colorSpace = image.Elements.GetName("/ColorSpace");
            if (image.Elements.GetName("/Filter") != "/DCTDecode" || (colorSpace != "/DeviceRGB" && colorSpace != "/DeviceGray"))
                return;
            using var bitmap = SKBitmap.Decode(image.Stream.Value);
            if (bitmap == null)
                return;
            using var data = bitmap.Encode(SKEncodedImageFormat.Jpeg, Math.Clamp(quality, 1, 100));
            var bytes = data?.ToArray();
            if (bytes == null || bytes.Length >= image.Stream.Value.Length)
                return;
            image.Stream.Value = bytes;
            image.Elements.SetInteger("/Length", bytes.Length);
            image.Elements.Remove("/DecodeParms");
            image.Elements.SetName("/ColorSpace", bitmap.ColorType == SKColorType.Gray8 ? "/DeviceGray" : "/DeviceRGB");
        }

        internal override void BeforeSave()
        {
            _security?.Apply(Doc);
        }

        /// <summary>PDFsharp imports pages only from a document opened for import: this one, as it is now.</summary>
        internal SharpDocument ImportSource()
        {
            if (_importSource == null)
            {
                var ms = new MemoryStream();
                Doc.Save(ms, false);
                ms.Position = 0;
                _importSource = Open(ms, _password, PdfDocumentOpenMode.Import);
            }
            return _importSource;
        }
    }

    public class PdfLoadedPageCollection : IEnumerable
    {
        private readonly List<PdfPageBase> _pages;

        internal PdfLoadedPageCollection(SharpDocument doc)
        {
            _pages = doc.Pages.Cast<PdfSharp.Pdf.PdfPage>().Select(p => new PdfPageBase(p)).ToList();
        }

        public int Count => _pages.Count;

        public IEnumerator GetEnumerator() => _pages.GetEnumerator();
    }
}

namespace Syncfusion.Pdf.Security
{
    /// <summary>Applied when the document is saved: empty passwords remove the encryption.</summary>
    public class PdfSecurity
    {
        private bool _permissionsSet;
        private PdfPermissionsFlags _permissions;

        public string UserPassword { get; set; }
        public string OwnerPassword { get; set; }

        public PdfPermissionsFlags Permissions
        {
            get => _permissions;
            set { _permissions = value; _permissionsSet = true; }
        }

        internal void Apply(SharpDocument doc)
        {
            if (string.IsNullOrEmpty(UserPassword) && string.IsNullOrEmpty(OwnerPassword))
            {
                if (UserPassword != null || OwnerPassword != null)
                    doc.SecurityHandler.SetEncryptionToNoneAndResetPasswords();
                return;
            }
            var settings = doc.SecuritySettings;
            settings.UserPassword = UserPassword ?? string.Empty;
            settings.OwnerPassword = OwnerPassword ?? string.Empty;
            if (!_permissionsSet)
                return;
            settings.PermitPrint = _permissions.HasFlag(PdfPermissionsFlags.Print);
            settings.PermitFullQualityPrint = _permissions.HasFlag(PdfPermissionsFlags.FullQualityPrint);
            settings.PermitModifyDocument = settings.PermitExtractContent = settings.PermitAnnotations = false;
            settings.PermitFormsFill = settings.PermitAssembleDocument = false;
        }
    }

    /// <summary>Permission bits of the PDF standard security handler; those not given are denied.</summary>
    [Flags]
    public enum PdfPermissionsFlags
    {
        Print = 4,
        FullQualityPrint = 2048,
    }
}
