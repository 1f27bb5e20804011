// Stand-in for Syncfusion.Maui.PdfViewer: SfPdfViewer holds the document it is given (opened through the Syncfusion.Pdf replacement) and writes it back; nothing is drawn on a screen.
using Syncfusion.Pdf.Parsing;

namespace Syncfusion.Maui.PdfViewer;

public enum AnnotationMode { None, Arrow, Circle, FreeText, Highlight, Ink, InkEraser, Line, Polygon, Signature, Square, Squiggly, StickyNote, StrikeOut, Underline }

/// <summary>
/// Annotations are drawn by touch, and there is no screen here: AnnotationMode is kept but nothing
/// gets drawn, so a saved document holds what was loaded.
/// </summary>
public class SfPdfViewer : View
{
    /// <summary>Where PrintDocument reports that the document went to the printer; the host may set it.</summary>
    public static Action<string> Printer { get; set; } = Console.WriteLine;

    object? documentSource;
    byte[]? document;
    int pageCount;

    /// <summary>A PDF stream; it loads in the background as on a device, and a failed load leaves the viewer empty.</summary>
    public object? DocumentSource
    {
        get => documentSource;
        set
        {
            documentSource = value;
            if (value is Stream stream)
            {
                using var bytes = new MemoryStream();
                using (stream)
                    stream.CopyTo(bytes);
                _ = LoadDocumentAsync(bytes.ToArray());
            }
        }
    }

    public AnnotationMode AnnotationMode { get; set; }

    public bool ShowToolbars { get; set; } = true;

    public bool EnableTextSelection { get; set; } = true;

    public ToolbarCollection Toolbars { get; } = new();

    /// <summary>Fails, as the task's exception, when the bytes are not a PDF that can be opened.</summary>
    public async Task LoadDocumentAsync(byte[] pdf)
    {
        using (var loaded = new PdfLoadedDocument(new MemoryStream(pdf)))
            pageCount = loaded.Pages.Count;
        document = pdf;
    }

    public async Task SaveDocumentAsync(Stream stream, CancellationToken cancellationToken = default)
    {
        cancellationToken.ThrowIfCancellationRequested();
        using var loaded = new PdfLoadedDocument(new MemoryStream(document ?? throw new InvalidOperationException("No document is loaded.")));
        loaded.Save(stream);
    }

    public void PrintDocument()
    {
        if (document is null)
            throw new InvalidOperationException("No document is loaded.");
        Printer($"Printer: the document ({pageCount} pages) was sent to the printer.");
    }
}

/// <summary>The viewer's toolbars are drawn on a screen; there are none here, so no name is found.</summary>
public class ToolbarCollection
{
    public Toolbar? GetByName(string name) => null;
}

public class Toolbar
{
    public ToolbarItemCollection Items { get; } = new();
}

public class ToolbarItemCollection
{
    public ToolbarItem? GetByName(string name) => null;

    public bool Remove(ToolbarItem item) => false;
}

public class ToolbarItem { }
