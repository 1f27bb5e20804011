/*
 * Drives the app's conversion pages through Device the way a user would. Each test writes its
 * input files into Device.Storage, opens a conversion from the home screen, and answers each
 * picker by queueing a reply in Device.Answers before the tap that opens it. It then waits for a
 * result page or a toast and checks the output with PdfPig or SkiaSharp's codec. Open, then
 * Convert, then Await or SingleResult is the usual order. Toast and Until poll the device, and a
 * wait that runs out fails with the current screen and output text.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using DocumentFormat.OpenXml.Packaging;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using PdfCreator.Pages.Conversions;
using PdfCreator.Pages.Results;
using SkiaSharp;
using UglyToad.PdfPig;
using Xunit;
using A = DocumentFormat.OpenXml.Drawing;
using P = DocumentFormat.OpenXml.Presentation;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace PdfCreator.Tests;

// Files to PDF, HTML or a web page to PDF, PDF to images; each run from the conversions page.
[MainThread]
public class ConversionTests : AppTest
{
    /// <summary>
    /// Starting from Home each time means the conversion is reached the same way, whatever page the
    /// previous step left open.
    /// </summary>
    static void Open(string conversion)
    {
        Device.Home();
        Device.Tap("[button] Conversions");
        Device.Tap(conversion);
    }

    // Picks the files through the page's picker, then converts with the options chosen by `choose`.
    static void Convert(string files, Action? choose = null)
    {
        // An empty list skips the picker so the files already chosen are kept, as after
        // Device.Phone.Back or a pick through the in-app list.
        if (files.Length > 0)
        {
            // Names are separated by ';'. The answer is queued before the tap because the picker
            // that the tap opens takes its reply from Device.Answers.
            Device.Answers.Enqueue(files);
            Device.Tap("[button] Files");
        }
        Device.Tap("[button] Convert");
        choose?.Invoke();
        Device.Tap("[button] Confirm");
    }

    static void Until(Func<bool> done, string what)
    {
        // On timeout the message carries the screen and the output, so a failed wait shows what
        // the app was displaying instead.
        if (!Device.Until(done, 60))
            throw new Xunit.Sdk.XunitException($"no {what}:\n{Device.Screen}\n{Device.Output}");
    }

    static T Await<T>() where T : Page
    {
        // Waits for the page type, not for any content on it. Callers that need content poll for
        // it separately, as PickPdf does for the file list.
        Until(() => Device.Page is T, typeof(T).Name);
        return (T)Device.Page;
    }

    // The file a single-file result page shows (in the cache folder, where conversions write).
    static string SingleResult() => Path.Combine(FileSystem.CacheDirectory, Await<FileResultPage>().FindByName<Entry>("nameEntry").Text);

    static string Toast(Action action)
    {
        // Device.Mark is taken before the action so only output written after it is searched; an
        // earlier toast cannot satisfy the wait.
        var before = Device.Mark;
        action();
        // Regex.Match takes the first "[toast]" line after the mark, so if several toasts appear,
        // the first one is returned.
        string Shown() => Regex.Match(Device.Since(before), @"\[toast\] (.*)").Groups[1].Value;
        Until(() => Shown().Length > 0, "toast");
        return Shown();
    }

    static void Pick(string picker, string number)
    {
        // The number is the reply the picker takes, queued before the tap that opens it, the same
        // way Convert answers the file picker.
        Device.Answers.Enqueue(number);
        Device.Tap($"[picker] {picker}");
    }

    // Noise, so that an encoder's quality shows in the size.
    static byte[] Image(int width, int height, SKEncodedImageFormat format)
    {
        // The fixed seed gives the same pixels and file sizes on every run. OR-ing in 0xFF000000
        // makes every pixel fully opaque.
        var random = new Random(1);
        using var bitmap = new SKBitmap(width, height);
        for (var x = 0; x < width; x++)
            for (var y = 0; y < height; y++)
                bitmap.SetPixel(x, y, new SKColor((uint)random.Next() | 0xFF000000));
        return bitmap.Encode(format, 90).ToArray();
    }

    /// <summary>
    /// Width and height come from PdfPig in points, so A4 reads as 595 by 842.
    /// </summary>
    static (double Width, double Height, string Text)[] Pages(string pdf)
    {
        using var document = PdfDocument.Open(pdf);
        return document.GetPages().Select(p => (p.Width, p.Height, p.Text)).ToArray();
    }

    static void Word(string name, string text)
    {
        using var document = WordprocessingDocument.Create(Path.Combine(Device.Storage, name), DocumentFormat.OpenXml.WordprocessingDocumentType.Document);
        document.AddMainDocumentPart().Document = new W.Document(new W.Body(new W.Paragraph(new W.Run(new W.Text(text)))));
    }

    static void Excel(string name)
    {
        using var workbook = new XLWorkbook();
        var sheet = workbook.AddWorksheet("Sheet1");
        // The test only looks for "Apple" in the PDF text. "Fruit" is a header cell above it in
        // A1.
        sheet.Cell(1, 1).Value = "Fruit";
        sheet.Cell(2, 1).Value = "Apple";
        workbook.SaveAs(Path.Combine(Device.Storage, name));
    }

    // One 4:3 slide (720 x 540 points) with one text box.
    static void PowerPoint(string name)
    {
        using var document = PresentationDocument.Create(Path.Combine(Device.Storage, name), DocumentFormat.OpenXml.PresentationDocumentType.Presentation);
        var part = document.AddPresentationPart();
        var slide = part.AddNewPart<SlidePart>("rId1");
        // Sizes are in EMU (914400 per inch, 12700 per point): the box starts 1 inch (72 pt) in
        // and down and is 576 by 108 points.
        slide.Slide = new P.Slide(new P.CommonSlideData(new P.ShapeTree(new P.Shape(
            new P.NonVisualShapeProperties(new P.NonVisualDrawingProperties { Id = 2, Name = "Text" }, new P.NonVisualShapeDrawingProperties(), new P.ApplicationNonVisualDrawingProperties()),
            new P.ShapeProperties(new A.Transform2D(new A.Offset { X = 914400, Y = 914400 }, new A.Extents { Cx = 7315200, Cy = 1371600 })),
            new P.TextBody(new A.BodyProperties(), new A.Paragraph(new A.Run(new A.Text("Slide one"))))))));
        // The slide size of 9144000 by 6858000 EMU is 720 by 540 points, which
        // OfficeFilesBecomeOnePdf expects as the size of the third page.
        part.Presentation = new P.Presentation(new P.SlideIdList(new P.SlideId { Id = 256, RelationshipId = "rId1" }),
            new P.SlideSize { Cx = 9144000, Cy = 6858000 });
    }

    // A camera's JPEG stored wide with EXIF orientation 6: shown turned a quarter clockwise.
    static byte[] Turned(byte[] jpeg)
    {
        byte[] exif = [.. "Exif\0\0II*\0"u8, 8, 0, 0, 0, 1, 0, 0x12, 0x01, 3, 0, 1, 0, 0, 0, 6, 0, 0, 0, 0, 0, 0, 0];
        // Builds a JPEG with an extra APP1 segment. It has the SOI marker, then FFE1 and a
        // two-byte length that counts itself (hence + 2, high byte 0, so the segment must stay
        // under 256 bytes), then the EXIF data, then the original JPEG without its own SOI
        // (jpeg[2..]).
        return [0xFF, 0xD8, 0xFF, 0xE1, 0, (byte)(exif.Length + 2), .. exif, .. jpeg[2..]];
    }

    [Fact]
    public void ImagesBecomeOnePdfOrOnePdfEach()
    {
        Device.File("wide.png", Image(60, 40, SKEncodedImageFormat.Png));
        var photo = Turned(Image(60, 40, SKEncodedImageFormat.Jpeg));
        var tall = Device.File("tall.jpg", photo);
        Open("Image to PDF");

        Convert("wide.png;tall.jpg");
        using (var merged = PdfDocument.Open(SingleResult()))
        {
            // 595 by 842 points is A4, the default page whatever the image size.
            Assert.All(merged.GetPages(), p => Assert.Equal((595, 842), (p.Width, p.Height)));
            // The JPEG is stored 60 by 40, but its orientation turns it, so its page holds a 40 by
            // 60 image. The order of pages follows the order the files were picked.
            Assert.Equal(new[] { (60, 40), (40, 60) }, merged.GetPages().Select(p => p.GetImages().Single()).Select(i => (i.WidthInSamples, i.HeightInSamples)));
        }
        // The photo was turned upright in the app's copy; the user's own file is as it was.
        Assert.Equal(photo, File.ReadAllBytes(tall));

        // Back returns to the conversion page with both files still picked, which is why Convert
        // gets an empty list.
        Device.Phone.Back();
        Convert("", () => Device.Tap("One PDF per file"));
        var files = Await<FilesResultPage>().FileResults;
        // Only the first four characters are compared, so names the app adds after the original
        // name don't matter. The order is still the picked one.
        Assert.Equal(new[] { "wide", "tall" }, files.Select(f => Path.GetFileNameWithoutExtension(f.FilePath)[..4]));
        Assert.All(files, f => Assert.Single(Pages(f.FilePath)));
    }

    // Advanced options: page size, orientation (the label the user reads decides it) and image scale.
    [Fact]
    public void AdvancedImageOptionsSetPageAndScale()
    {
        Device.File("scaled.png", Image(60, 40, SKEncodedImageFormat.Png));
        Open("Image to PDF");

        Convert("scaled.png", () =>
        {
            Device.Tap("Advanced");
            Pick("Page layout", "4");
            Pick("Page orientation", "2");
            Assert.Contains("[Horizontal, Landscape]", Device.Screen);
            // The slider is found by the value it shows, 100. Setting it to 50 halves the 60 by 40
            // image to the 30 by 20 samples checked below.
            Device.Type("[slider] 100", "50");
        });

        var pdf = SingleResult();
        var page = Assert.Single(Pages(pdf));
        // 595 by 420 points is A5 turned to landscape by the orientation choice.
        Assert.Equal((595, 420), (page.Width, page.Height));
        using var document = PdfDocument.Open(pdf);
        var image = Assert.Single(document.GetPage(1).GetImages());
        Assert.Equal((30, 20), (image.WidthInSamples, image.HeightInSamples));
    }

    // Word, Excel and PowerPoint through "Files to PDF", merged in the picked order; a file of another kind is left out.
    [Fact]
    public void OfficeFilesBecomeOnePdf()
    {
        Word("letter.docx", "Hello from Word");
        Excel("fruit.xlsx");
        PowerPoint("slide.pptx");
        Device.File("notes.txt", "text"u8.ToArray());
        Open("Files to PDF");

        // The files are picked here rather than through Convert, so the screen can be checked for
        // the dropped text file before converting.
        Device.Answers.Enqueue("letter.docx;notes.txt;fruit.xlsx;slide.pptx");
        Device.Tap("[button] Files");
        Assert.DoesNotContain("notes.txt", Device.Screen);
        Convert("");

        var pages = Pages(SingleResult());
        // One page for each supported file, in the picked order: Word, then Excel, then the slide.
        Assert.Equal(3, pages.Length);
        Assert.Contains("Hello from Word", pages[0].Text);
        Assert.Contains("Apple", pages[1].Text);
        Assert.Equal((720, 540), (pages[2].Width, pages[2].Height));
    }

    // The Word page picks from the in-app list and takes its advanced options; a file Word can't read is reported.
    [Fact]
    public void WordPageConvertsWithAdvancedOptionsAndReportsUnreadableFiles()
    {
        Word("advanced.docx", "Advanced Word");
        Open("Word to PDF");

        // No answer is queued: here Files opens the app's own list, which may take a moment to
        // fill.
        Device.Tap("[button] Files");
        Until(() => Device.Screen.Contains("advanced.docx"), "file list");
        Device.Tap("advanced.docx");
        Device.Tap("[button] Select");
        Await<ToPdfConversionPage>();
        Convert("", () =>
        {
            Device.Tap("Advanced");
            Pick("PDF conformance level", "2");
        });
        Assert.Contains("Advanced Word", Assert.Single(Pages(SingleResult())).Text);

        // A file named .doc whose content is not a .docx package. The app is expected to name
        // .docx in its toast and stay on the conversion page.
        Device.File("old.doc", [0xD0, 0xCF, 0x11, 0xE0, 0xA1, 0xB1, 0x1A, 0xE1, .. new byte[504]]);
        Open("Files to PDF");
        Device.Answers.Enqueue("old.doc");
        Device.Tap("[button] Files");
        Assert.Contains(".docx", Toast(() => Convert("")));
        Assert.IsType<ToPdfConversionPage>(Device.Page);
    }

    // Page size and margins from the advanced options; scripts and styles are not text.
    [Fact]
    public void HtmlCodeBecomesPdf()
    {
        Open("HTML to PDF");
        Device.Tap("From HTML code");
        Device.Type("Write or paste the HTML code", "<html><head><style>p{color:red}</style></head><body><h1>Heading</h1><p>Fish &amp; chips</p></body></html>");

        Convert("", () =>
        {
            Device.Tap("Advanced");
            Pick("Page format", "7");
            Device.Type("[slider] 0", "20");
        });

        using var document = PdfDocument.Open(SingleResult());
        var page = Assert.Single(document.GetPages());
        // A5 portrait is 148 by 210 mm, which is 419.53 by 595.28 points (mm / 25.4 * 72), rounded
        // to one decimal here.
        Assert.Equal((419.5, 595.3), (Math.Round(page.Width, 1), Math.Round(page.Height, 1)));
        // The style block's text is absent and &amp; is decoded, so only the heading and paragraph
        // text reach the page.
        Assert.Equal("HeadingFish & chips", page.Text);
        // The slider that showed 0 was set to 20, so the first letter's baseline starts about 20
        // points from the left edge (within 0.5).
        Assert.Equal(20, page.Letters[0].StartBaseLine.X, 0.5);
    }

    // A web page is fetched (the web-services stand-in answers it); an empty field and a page that can't be fetched are reported.
    [Fact]
    public void WebPageBecomesPdfOrIsReported()
    {
        Open("HTML to PDF");
        // With the URL field empty, converting gives this toast and no PDF.
        Assert.Equal("Fill in the field before converting.", Toast(() => Convert("")));

        Device.Type("https://", "fonts.googleapis.com/css2?family=Roboto");
        Convert("");
        Assert.Contains("font-family", Assert.Single(Pages(SingleResult())).Text);

        Device.Phone.Back();
        Device.Type("https://", "example.com/no-such-page");
        // The app stays on the HTML page after reporting it.
        Assert.Equal("The page has no content", Toast(() => Convert("")));
        Assert.IsType<HtmlToPdfPage>(Device.Page);
    }

    static void TwoPagePdf(string name)
    {
        using var document = new Syncfusion.Pdf.PdfDocument();
        for (var i = 0; i < 2; i++)
            document.Pages.Add().Graphics.DrawImage(new Syncfusion.Pdf.Graphics.PdfBitmap(new MemoryStream(Image(100, 100, SKEncodedImageFormat.Png))), 0, 0, 300, 300);
        using var stream = File.Create(Path.Combine(Device.Storage, name));
        document.Save(stream);
    }

    static void PickPdf(string name)
    {
        Device.Tap("[button] From the device");
        // The name is awaited before tapping because the in-app list fills after the page opens.
        Until(() => Device.Screen.Contains(name), "file list");
        Device.Tap(name);
        Device.Tap("[button] Select");
        Await<FromPdfConversionPage>();
    }

    // Standard options give one PNG per page; the advanced ones choose the format and its quality.
    [Fact]
    public void PdfPagesBecomeImages()
    {
        TwoPagePdf("two.pdf");
        Open("PDF to JPEG");
        PickPdf("two.pdf");

        Convert("");
        var images = Await<FilesResultPage>().FileResults;
        Assert.Equal(2, images.Count);
        // The format is read from each file's content through SKCodec, not from its extension.
        Assert.All(images, i => Assert.Equal(SKEncodedImageFormat.Png, SKCodec.Create(i.FilePath).EncodedFormat));

        long Jpeg(string quality)
        {
            // Back keeps the picked PDF, so each call converts it again with new options.
            Device.Phone.Back();
            Convert("", () =>
            {
                Device.Tap("Advanced");
                Pick("Image format", "1");
                // This slider is matched without a value, so it must be the only slider on the
                // screen.
                Device.Type("[slider]", quality);
            });
            // Only the first page's image is measured; both calls convert the same PDF, so the
            // sizes compare like for like.
            var image = Await<FilesResultPage>().FileResults[0].FilePath;
            Assert.Equal(SKEncodedImageFormat.Jpeg, SKCodec.Create(image).EncodedFormat);
            return new FileInfo(image).Length;
        }
        // The noise image keeps compression from hiding quality: a lower quality gives a smaller
        // file. Jpeg("25") runs first, then Jpeg("100").
        Assert.True(Jpeg("25") < Jpeg("100"));
    }

    [Fact]
    public void AnUnreadablePdfIsReported()
    {
        // The file has a PDF header but no readable body.
        Device.File("broken.pdf", "%PDF-1.4 broken"u8.ToArray());
        Open("PDF to JPEG");
        PickPdf("broken.pdf");

        // Any toast text passes; the test only requires that the failure is reported and the app
        // stays on the conversion page.
        Assert.NotEmpty(Toast(() => Convert("")));
        Assert.IsType<FromPdfConversionPage>(Device.Page);
    }
}
