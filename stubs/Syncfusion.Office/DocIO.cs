// Stand-in for Syncfusion.DocIO and Syncfusion.DocIO.DLS: a Word document read from .docx with DocumentFormat.OpenXml.
using DocumentFormat.OpenXml.Packaging;
using Syncfusion.Office;

namespace Syncfusion.DocIO
{
    public enum FormatType
    {
        Automatic,
    }

    public enum ExportBookmarkType
    {
        None,
        Bookmarks,
        Headings,
    }
}

namespace Syncfusion.DocIO.DLS
{
    public class WordDocument : IDisposable
    {
        internal readonly WordprocessingDocument Package;

        /// <summary>Reads a .docx; a Word 97-2003 file (.doc) fails with a message for the user.</summary>
        public WordDocument(Stream stream, Syncfusion.DocIO.FormatType type)
        {
            var bytes = OfficeFonts.ReadAll(stream);
            if (OfficeFonts.IsCompoundFile(bytes))
                throw new NotSupportedException("Word 97-2003 documents (.doc) can't be converted. Save the file as .docx and try again.");
            Package = WordprocessingDocument.Open(new MemoryStream(bytes), false);
        }

        public void Dispose()
        {
            Package.Dispose();
        }
    }
}
