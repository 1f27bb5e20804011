/*
 * Tests that drive the PDF Tools page through the simulated Device and check the files each tool
 * writes. Each test first writes its input PDFs with the Syncfusion library through Pdf. It then
 * opens a tool from the home page with Open, picks files with Pick and Select, and taps the tool's
 * button. Output is read back with PdfPig through Pages, either from the app's cache directory or
 * from the result page's file list. Messages are checked in the log written since Device.Mark.
 * Each test uses its own file names and ends with Device.Home.
 */
using PdfCreator.Pages.Results;
using Color = Syncfusion.Drawing.Color;
using PointF = Syncfusion.Drawing.PointF;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using Xunit;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace PdfCreator.Tests;

// The PDF Tools page: merge, split, compress, add and remove a password, tapped through from the home page.
[MainThread]
public class PdfToolsTests : AppTest
{
    // A PDF made with the app's PDF library, each page showing its tag and number ("A1", "A2"...).
    static string Pdf(string name, string tag, int pages, string? password = null, byte[]? jpeg = null)
    {
        // The font embedded in the app assembly is used so each page's tag is drawn as real text,
        // which Pages can extract again.
        using var font = typeof(App).Assembly.GetManifestResourceStream("PdfCreator.Resources.Pdf.NotoSans-Regular.ttf")!;
        var pdfFont = new PdfTrueTypeFont(font, 20, PdfFontStyle.Regular);
        using var document = new PdfDocument();
        // Pages are numbered from 1, so a tag "A" with 2 pages gives "A1" and "A2". With pages 0
        // the loop adds nothing.
        for (var i = 1; i <= pages; i++)
        {
            var graphics = document.Pages.Add().Graphics;
            graphics.DrawString($"{tag}{i}", pdfFont, new PdfSolidBrush(Color.FromArgb(255, 0, 0, 0)), new PointF(0, 0), new PdfStringFormat());
            // A given JPEG is drawn as a 300×300 image below the tag on every page, which gives
            // the compress tool image data to re-encode.
            if (jpeg != null)
                graphics.DrawImage(new PdfBitmap(new MemoryStream(jpeg)), 0, 40, 300, 300);
        }
        var bytes = new MemoryStream();
        document.Save(bytes);
        // The password is set in a second pass. The unencrypted bytes are loaded back, given the
        // same user and owner password, and saved again.
        if (password != null)
        {
            using var loaded = new PdfLoadedDocument(new MemoryStream(bytes.ToArray()));
            loaded.Security.UserPassword = loaded.Security.OwnerPassword = password;
            // A new stream replaces the old one so the encrypted save is not written after the
            // plain bytes.
            bytes = new MemoryStream();
            loaded.Save(bytes);
        }
        return Device.File(name, bytes.ToArray());
    }

    // The text of each page of a PDF, e.g. "A1|A2".
    static string Pages(string path)
    {
        using var pdf = PigDocument.Open(path);
        // Page texts are joined with "|", so the string shows both content and order. For example,
        // a four-page split input reads "S1|S2|S3|S4".
        return string.Join("|", pdf.GetPages().Select(p => p.Text));
    }

    /// <summary>
    /// The tools write their results here, under names such as "&lt;input&gt;_Compressed.pdf" or
    /// "PDF_Merged.pdf".
    /// </summary>
    static string Cached(string name) => Path.Combine(FileSystem.CacheDirectory, name);

    static void Pick(params string[] names)
    {
        foreach (var name in names)
        {
            // Each name is awaited before it is tapped because the picker lists files after it
            // opens. The tap order is the pick order that merge follows.
            Device.WaitFor(name);
            Device.Tap(name);
        }
    }

    // Confirms the files picked; the picker copies them before it closes.
    static void Select()
    {
        Device.Tap("[button] Select");
        // Pumps the phone up to 50 times while the picker page is still shown, so the copy is done
        // before the next tap. If the picker never closes, the loop just ends.
        for (var i = 0; i < 50 && Device.Page is Pages.Selection.FilesPickerPage; i++)
            Device.Phone.Pump();
    }


    static void Open(string tool)
    {
        // Starting from Home each time makes the path to the tool the same wherever the previous
        // step left the app.
        Device.Home();
        Device.Tap("PDF Tools");
        Device.Tap($"[button] {tool}");
    }

    [Fact]
    public void MergeJoinsThePdfsInTheOrderPicked()
    {
        Pdf("tools-merge-a.pdf", "A", 2);
        Pdf("tools-merge-b.pdf", "B", 1);
        Open("Merge PDF");
        Device.Tap("From the device");
        // b is picked before a, so "B1|A1|A2" shows that the merged order is the pick order and
        // not the name order.
        Pick("tools-merge-b.pdf", "tools-merge-a.pdf");
        Select();
        Device.Tap("[button] Merge PDF");

        Assert.IsType<FileResultPage>(Device.Page);
        Assert.Equal("B1|A1|A2", Pages(Cached("PDF_Merged.pdf")));
        Device.Home();
    }

    [Fact]
    public void MergeWantsTwoPdfs()
    {
        Pdf("tools-merge-alone.pdf", "M", 1);
        Open("Merge PDF");
        Device.Tap("From the device");
        Pick("tools-merge-alone.pdf");
        Select();
        // The mark limits Since to messages logged from the merge tap onward.
        var mark = Device.Mark;
        Device.Tap("[button] Merge PDF");

        Assert.Contains("Select at least two", Device.Since(mark), StringComparison.OrdinalIgnoreCase);
        // The title is still the merge page's, so a single PDF does not lead to a result page.
        Assert.Equal("Merge PDF", Device.Page.Title);
        Device.Home();
    }

    /// <summary>
    /// Single pages gives one file per page, joined here with spaces. "3" in two parts splits after
    /// page 3. Ranges "1-2 4-4" gives one file with S1 and S2 and one with S4.
    /// </summary>
    [Theory]
    [InlineData("Single pages", "", "S1 S2 S3 S4")]
    [InlineData("In two parts", "3", "S1|S2|S3 S4")]
    [InlineData("Ranges", "1-2 4-4", "S1|S2 S4")]
    public void SplitMakesAFileForEachPart(string type, string pages, string expected)
    {
        Pdf("tools-split.pdf", "S", 4);
        Open("Split PDF");
        Device.Tap("Select PDF");
        Pick("tools-split.pdf");
        // "〉" moves the split flow to its next step.
        Device.Tap("〉");
        Device.Tap(type);
        if (type == "In two parts")
            Device.Type("[entry]", pages);
        // Only range entries hold a dash. Each "a-b" is typed into From and To and added with +,
        // so for the other two types this loop does nothing.
        foreach (var range in pages.Split(' ', StringSplitOptions.RemoveEmptyEntries).Where(r => r.Contains('-')))
        {
            Device.Type("(From)", range.Split('-')[0]);
            Device.Type("(To)", range.Split('-')[1]);
            Device.Tap("[button] +");
        }
        Device.Tap("〉");
        Device.Tap("[button] Split");

        var result = Assert.IsType<FilesResultPage>(Device.Page);
        // Files are joined with spaces and the pages inside each file with "|", so file boundaries
        // and page order are both checked.
        Assert.Equal(expected, string.Join(" ", result.FileResults.Select(f => Pages(f.FilePath))));
        Device.Home();
    }

    [Fact]
    public void SplitRefusesOnePageAPartPastTheEndAndBadRanges()
    {
        Pdf("tools-split-one.pdf", "O", 1);
        Pdf("tools-split-three.pdf", "T", 3);
        Open("Split PDF");
        var mark = Device.Mark;
        Device.Tap("Select PDF");
        Pick("tools-split-one.pdf");
        // A one-page PDF is refused as soon as it is picked, and the split type step never
        // appears.
        Assert.Contains("The document has one page", Device.Since(mark));
        Assert.DoesNotContain("Select split type", Device.Screen);

        Device.Tap("Select PDF");
        Pick("tools-split-three.pdf");
        Device.Tap("〉");
        Device.Tap("In two parts");
        // Each bad value is typed over the same entry. Its toast must appear, and the flow must
        // stay on the type step.
        foreach (var (page, error) in new[] { ("3", "Page out of order"), ("0", "Number must be greater than 0"), ("x", "Values in page must be numbers") })
        {
            mark = Device.Mark;
            Device.Type("[entry]", page);
            Device.Tap("〉");
            Assert.Contains("[toast] " + error, Device.Since(mark));
            Assert.Contains("Select split type", Device.Screen);
        }

        Device.Tap("Ranges");
        mark = Device.Mark;
        Device.Tap("〉");
        Assert.Contains("No range entered", Device.Since(mark));
        // The first 1–2 is accepted with no toast. The same range again is refused as not unique.
        // The next rows test overlap with it, going past the three pages, a reversed range and a
        // zero start.
        foreach (var (from, to, error) in new[] { ("1", "2", null), ("1", "2", "unique"), ("2", "3", "overlap"), ("3", "4", "outside the document"), ("3", "2", "ranges are invalid"), ("0", "3", "must be positive") })
        {
            mark = Device.Mark;
            Device.Type("(From)", from);
            Device.Type("(To)", to);
            Device.Tap("[button] +");
            if (error == null)
                Assert.DoesNotContain("[toast]", Device.Since(mark));
            else
                Assert.Contains(error, Device.Since(mark), StringComparison.OrdinalIgnoreCase);
        }
        Device.Home();
    }

    [Fact]
    public void CompressReencodesImagesAtTheChosenQuality()
    {
        // A fixed seed makes the noise the same on each run. Random colours saved at JPEG quality
        // 100 give a large image that re-encoding at quality 10 shrinks a lot.
        var noise = new Random(7);
        using var bitmap = new SkiaSharp.SKBitmap(160, 160);
        for (var x = 0; x < 160; x++)
            for (var y = 0; y < 160; y++)
                bitmap.SetPixel(x, y, new SkiaSharp.SKColor((byte)noise.Next(256), (byte)noise.Next(256), (byte)noise.Next(256)));
        var input = Pdf("tools-compress.pdf", "C", 2, jpeg: bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Jpeg, 100).ToArray());
        Open("Compress PDF");
        Device.Tap("From the device");
        Pick("tools-compress.pdf");
        Select();
        Device.Tap("[button] Compress PDF");
        // The slider value 10 is the quality the images are re-encoded at.
        Device.Type("[slider]", "10");
        Device.Tap("Confirm");

        Assert.IsType<FileResultPage>(Device.Page);
        var output = Cached("tools-compress_Compressed.pdf");
        Assert.Equal("C1|C2", Pages(output));
        // The output must be under half the input size, and both sizes are shown if it is not.
        Assert.True(new FileInfo(output).Length < new FileInfo(input).Length / 2, $"{new FileInfo(output).Length} of {new FileInfo(input).Length}");
        Device.Home();
    }

    [Fact]
    public void CompressLeavesOutPdfsItCannotOpen()
    {
        Pdf("tools-compress-locked.pdf", "L", 1, password: "pw");
        Pdf("tools-compress-plain.pdf", "P", 1);
        Open("Compress PDF");
        Device.Tap("From the device");
        Pick("tools-compress-locked.pdf");
        Select();
        var mark = Device.Mark;
        Device.Tap("[button] Compress PDF");
        Device.Tap("Confirm");
        // The password-protected input gives an error, and the page stays on the compress tool.
        Assert.Contains("Something went wrong", Device.Since(mark));
        Assert.Equal("Compress PDF", Device.Page.Title);

        Device.Tap("From the device");
        Pick("tools-compress-plain.pdf");
        Select();
        Device.Tap("[button] Compress PDF");
        Device.Tap("Confirm");

        var result = Assert.IsType<FilesResultPage>(Device.Page);
        // The second run shows a multi-file result page that holds only the plain PDF's output.
        Assert.Equal("tools-compress-plain_Compressed.pdf", Assert.Single(result.FileResults).FileName);
        Device.Home();
    }

    [Fact]
    public void AddPasswordLocksACopyWithTheRepeatedPassword()
    {
        Pdf("tools-lock.pdf", "K", 2);
        Open("Add password");
        Device.Tap("Select PDF");
        Pick("tools-lock.pdf");
        var mark = Device.Mark;
        Device.Tap("[button] Add password");
        // Tapping with both fields empty only shows a message.
        Assert.Contains("Fill in both password fields", Device.Since(mark));
        Device.Type("(Write a password)", "secret");
        // The repeat differs only in letter case, and that is enough to count as a mismatch.
        Device.Type("(Repeat password)", "secreT");
        Device.Tap("[button] Add password");
        Assert.Contains("The passwords do not match", Device.Since(mark));
        Assert.False(File.Exists(Cached("tools-lock_Locked.pdf")));

        Device.Type("(Repeat password)", "secret");
        Device.Tap("[button] Add password");

        Assert.IsType<FileResultPage>(Device.Page);
        var locked = Cached("tools-lock_Locked.pdf");
        // The saved copy must refuse to open without a password, with "password" in the error. It
        // must open with "secret" and still have both pages.
        var refused = Assert.Throws<PdfException>(() => new PdfLoadedDocument(File.OpenRead(locked)));
        Assert.Contains("password", refused.Message);
        using (var opened = new PdfLoadedDocument(File.OpenRead(locked), "secret"))
            Assert.Equal(2, opened.Pages.Count);
        Device.Home();
    }

    [Fact]
    public void RemovePasswordRefusesAWrongOneAndUnlocksWithTheRightOne()
    {
        Pdf("tools-unlock-plain.pdf", "P", 1);
        Pdf("tools-unlock.pdf", "U", 2, password: "right");
        Open("Remove password");
        var mark = Device.Mark;
        Device.Tap("From the device");
        Pick("tools-unlock-plain.pdf");
        // A PDF without a password is reported, and the remove button stays disabled.
        Assert.Contains("not password-protected", Device.Since(mark));
        Assert.Contains("[button] Remove password (disabled)", Device.Screen);

        Device.Tap("From the device");
        Pick("tools-unlock.pdf");
        Device.Type("(Write the password)", "wrong");
        Device.Tap("[button] Remove password");
        Assert.Contains("The password is not correct", Device.Since(mark));
        // A wrong password shows a message and writes no output file.
        Assert.False(File.Exists(Cached("tools-unlock_Unlocked.pdf")));

        Device.Type("(Write the password)", "right");
        Device.Tap("[button] Remove password");

        Assert.IsType<FileResultPage>(Device.Page);
        Assert.Equal("U1|U2", Pages(Cached("tools-unlock_Unlocked.pdf")));
        Device.Home();
    }
}
