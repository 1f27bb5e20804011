/*
 * Tests for PDFs opened from another app through PdfViewerActivity, for viewing and editing a PDF
 * from the home page, and for the single-file and multi-file result pages. Inputs are hand-built
 * PDFs from Pdf, and outputs are read back with PdfPig through Pages. Outputs are found in the
 * cache directory (Cached) or in the device's Download folder (Downloaded). The viewer activity
 * opens its own MAUI window, outside what Device taps. So those tests search that window's tree
 * with Shown, TapIn and TapIcon, and they restore the main activity through Close in a finally
 * block. Result pages come from the compress and split flows, or they are pushed directly with
 * Push.
 */
using System.Reflection;
using System.Text;
using Activity = Android.App.Activity;
using Instrumentation = Android.App.Instrumentation;
using Android.Content;
using Microsoft.Maui.ApplicationModel;
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages;
using PdfCreator.Pages.Images;
using PdfCreator.Pages.Results;
using SkiaSharp;
using Syncfusion.Maui.PdfViewer;
using Xunit;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace PdfCreator.Tests;

// A PDF opened from another app (PdfViewerActivity), viewing and editing a PDF, and the result pages.
[MainThread]
public class PdfViewerAndResultsTests : AppTest
{
    // A PDF written by hand, one page per text; padding makes the file longer than the app's own re-save of it.
    static string Pdf(string name, int padding, params string[] texts)
    {
        // Objects are numbered as follows: 1 is the catalog and 2 is the page tree. Page i is
        // object 3+2i and its content stream is 4+2i. The font comes last, at 3+2n. With two
        // texts, the pages are 3 and 5, the contents 4 and 6, and the font 7.
        var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>",
            $"<< /Type /Pages /Kids [{string.Join(" ", texts.Select((_, i) => $"{3 + 2 * i} 0 R"))}] /Count {texts.Length} >>" };
        foreach (var (text, i) in texts.Select((t, i) => (t, i)))
        {
            // Each page's stream places its text at (20, 100) in 12-point Helvetica.
            var content = $"BT /F1 12 Tf 20 100 Td ({text}) Tj ET";
            objects.Add($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 200 200] /Resources << /Font << /F1 {3 + 2 * texts.Length} 0 R >> >> /Contents {4 + 2 * i} 0 R >>");
            // /Length is the character count, which equals the byte count because the whole file
            // is ASCII.
            objects.Add($"<< /Length {content.Length} >>\nstream\n{content}\nendstream");
        }
        objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>");
        // The padding is a PDF comment line of x's after the header. It adds bytes without
        // changing the content.
        var pdf = new StringBuilder("%PDF-1.4\n%" + new string('x', padding) + "\n");
        var offsets = new List<int>();
        foreach (var (body, i) in objects.Select((o, i) => (o, i)))
        {
            // Each object's offset is the builder's length before it is appended, which is its
            // byte position in ASCII.
            offsets.Add(pdf.Length);
            pdf.Append($"{i + 1} 0 obj\n{body}\nendobj\n");
        }
        var xref = pdf.Length;
        // The xref table starts with the free entry 0 with generation 65535, followed by one
        // in-use entry per object. Each entry is a 10-digit offset plus " 00000 n \n", which makes
        // the fixed 20 bytes a PDF cross-reference entry needs.
        pdf.Append($"xref\n0 {objects.Count + 1}\n0000000000 65535 f \n");
        offsets.ForEach(o => pdf.Append($"{o:D10} 00000 n \n"));
        // startxref gives the byte position of the "xref" keyword, and /Size counts the free entry
        // too.
        pdf.Append($"trailer\n<< /Size {objects.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Device.File(name, Encoding.ASCII.GetBytes(pdf.ToString()));
    }

    static string Pages(string path)
    {
        using var pdf = PigDocument.Open(path);
        return string.Join("|", pdf.GetPages().Select(p => p.Text));
    }

    static string Downloaded(string name) => Path.Combine(Device.Storage, "Download", name);

    static IEnumerable<T> Shown<T>(Element root) where T : VisualElement =>
        root.GetVisualTreeDescendants().OfType<T>().Where(v => v.IsVisible && AncestorsShown(v));

    /// <summary>
    /// The walk ends as true at the first parent that is not a VisualElement, such as the window or
    /// no parent at all.
    /// </summary>
    static bool AncestorsShown(Element element) => element.Parent is not VisualElement parent || parent.IsVisible && AncestorsShown(parent);

    /// <summary>
    /// SendTapped is not public. It is fetched by reflection so that a label's tap gestures can
    /// fire the way a real tap would.
    /// </summary>
    static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance)!;

    // Taps what shows the text in a page that is not on the phone's screen (the viewer activity's own window).
    static void TapIn(Element root, string text)
    {
        // A visible button with exactly this text is clicked first. Otherwise the first visible
        // label with the text is used, and First throws if there is none.
        if (Shown<Button>(root).FirstOrDefault(b => b.Text == text) is IButton button)
            button.Clicked();
        else
        {
            Element? view = Shown<Label>(root).First(l => l.Text == text);
            // The label itself may have no recognizers, so the walk goes up to the nearest View
            // that has some. Each TapGestureRecognizer there is invoked with that view as sender.
            while (view is not View { GestureRecognizers.Count: > 0 })
                view = view!.Parent;
            foreach (var tap in ((View)view).GestureRecognizers.OfType<TapGestureRecognizer>())
                SendTapped.Invoke(tap, [view, null]);
        }
        // Pumping runs the work the tap queued before the test checks the result.
        Device.Phone.Pump();
    }

    // Android starts PdfViewerActivity with the VIEW intent another app sent; the activity makes its own window.
    static (PdfViewerActivity Activity, EditPdfPage Page, Window Window) OpenFromAnotherApp(string uri, string action = Intent.ActionView)
    {
        // The activity is built by hand with the intent, and OnCreate then OnResume are called as
        // a launch would call them.
        var activity = new PdfViewerActivity { Intent = new Intent(action).SetData(Android.Net.Uri.Parse(uri)) };
        // Counting windows first lets the new window be found as the only one past that count.
        // Single fails if there are none or several.
        var windows = Application.Current!.Windows.Count;
        new Instrumentation().CallActivityOnCreate(activity, null);
        new Instrumentation().CallActivityOnResume(activity);
        Device.Phone.Pump();
        var window = Application.Current.Windows.Skip(windows).Cast<Window>().Single();
        return (activity, Assert.IsType<EditPdfPage>(window.Page), window);
    }

    // The viewer activity's window goes; the phone's main activity is the current one again.
    static void Close(Window window, Activity main)
    {
        ((IWindow)window).Destroying();
        // The flag is cleared and the main activity is made current again, so later tests'
        // platform calls go to the phone's main activity.
        App.IsPDFActivity = false;
        ActivityStateManager.Default.Init(main, null);
    }

    /// <summary>
    /// The page's title is taken as its first visible label.
    /// </summary>
    static string Title(EditPdfPage page) => Shown<Label>(page).First().Text;

    // The print, share and download icons of the viewer's bar, in that order after the back icon.
    static void TapIcon(EditPdfPage page, int column)
    {
        ((IButton)Shown<ImageButton>(page).First(b => Grid.GetColumn(b) == column)).Clicked();
        Device.Phone.Pump();
    }

    [Theory]
    [InlineData("content", "Edit PDF")]
    [InlineData("file", "View PDF")]
    public void APdfFromAnotherAppIsSeenOrEditedAndSaved(string scheme, string mode)
    {
        Device.Home();
        var name = $"external-{scheme}.pdf";
        var path = Pdf(name, 0, "Outside one", "Outside two");
        var main = ActivityStateManager.Default.GetCurrentActivity()!;
        var uri = scheme == "content" ? $"content://media/{name}" : new Uri(path).AbsoluteUri;
        var (activity, page, window) = OpenFromAnotherApp(uri);
        try
        {
            Assert.Equal(name, Title(page));
            Assert.Contains("What do you want to do?", Shown<Label>(page).Select(l => l.Text));
            TapIn(page, mode);
            TapIn(page, "Continue");
            var viewer = Assert.Single(Shown<SfPdfViewer>(page));
            // Toolbars are shown only in edit mode.
            Assert.Equal(mode == "Edit PDF", viewer.ShowToolbars);

            TapIcon(page, 4);
            // Download saves a copy under the file's own name in the Download folder.
            Assert.Equal("Outside one|Outside two", Pages(Downloaded(name)));

            // Leaving edit mode asks first; leaving view mode doesn't.
            ((IWindow)window).BackButtonClicked();
            Device.Phone.Pump();
            // In view mode, back finishes the activity at once. In edit mode it keeps running
            // until "Yes, return" is tapped.
            Assert.Equal(mode == "View PDF", activity.IsFinishing);
            if (mode == "Edit PDF")
            {
                TapIn(page, "Yes, return");
                Assert.True(activity.IsFinishing);
            }
        }
        finally
        {
            // Closing in finally keeps a failed assertion from leaving the viewer window current
            // for later tests.
            Close(window, main);
        }
    }

    /// <summary>
    /// A text file sent with VIEW still shows its name. A PDF sent with SEND shows no name. In both
    /// cases download only shows a toast and writes nothing.
    /// </summary>
    [Theory]
    [InlineData("content://media/external-text.txt", Intent.ActionView, "external-text.txt")]
    [InlineData("content://media/external-sent.pdf", "android.intent.action.SEND", "")]
    public void AnIntentThatIsNotAViewOfAPdfShowsNothing(string uri, string action, string title)
    {
        Device.Home();
        Device.File("external-text.txt", Encoding.ASCII.GetBytes("not a PDF"));
        Pdf("external-sent.pdf", 0, "Sent");
        var main = ActivityStateManager.Default.GetCurrentActivity()!;
        var (_, page, window) = OpenFromAnotherApp(uri, action);
        try
        {
            // The title label may have no text, so null is compared as "".
            Assert.Equal(title, Title(page) ?? "");
            TapIn(page, "Edit PDF");
            TapIn(page, "Continue");
            var mark = Device.Mark;
            TapIcon(page, 4);
            Assert.Contains("[toast]", Device.Since(mark));
            // The file name taken from the URI is the name a download would have used.
            Assert.False(File.Exists(Downloaded(Path.GetFileName(uri))));
        }
        finally
        {
            Close(window, main);
        }
    }

    // The page's toolbar icons, as the phone's action bar shows them (print, share, download; the edit page's tick).
    static void TapToolbar(int index)
    {
        ((IMenuItemController)Device.Page.ToolbarItems[index]).Activate();
        Device.Phone.Pump();
    }

    static void Pick(string name)
    {
        // Waits until the picker's list shows the name, then taps it.
        Device.Until(() => Device.Screen.Contains(name));
        Device.Tap(name);
    }

    static byte[] Bytes(string path) => File.ReadAllBytes(path);

    /// <summary>
    /// Splitting on "%%EOF" gives one more piece than there are markers. Each incremental update
    /// adds its own %%EOF, so a count of 1 means the file was written whole.
    /// </summary>
    static int Ends(string path) => Encoding.ASCII.GetString(Bytes(path)).Split("%%EOF").Length - 1;

    [Fact]
    public void APdfIsViewedPrintedSharedAndDownloaded()
    {
        Pdf("view-me.pdf", 0, "View one", "View two");
        Device.Home();
        Device.Tap("Open PDF");
        Pick("view-me.pdf");
        var page = Assert.IsType<PdfViewPage>(Device.Page);
        Assert.Equal("view-me.pdf", page.Title);

        var mark = Device.Mark;
        TapToolbar(0);
        Assert.Contains("Printer: the document (2 pages) was sent to the printer.", Device.Since(mark));
        TapToolbar(1);
        // The shared file's path is read from the one "[share]" line in the log.
        var shared = Device.Since(mark).Split('\n').Single(l => l.StartsWith("[share] ")).Replace("[share] ", "");
        Assert.Equal("View one|View two", Pages(shared));
        TapToolbar(2);
        Assert.Equal("View one|View two", Pages(Downloaded("view-me.pdf")));
        Device.Home();
    }

    [Fact]
    public void AnEditedPdfIsSavedOverTheOriginalWithNothingOfTheOldFileLeft()
    {
        // The 6000 bytes of padding make the input larger than the app's re-save. A smaller file
        // with a single %%EOF shows none of the old bytes were kept.
        var path = Pdf("edit-over.pdf", 6000, "Edited page");
        var before = Bytes(path).Length;
        Device.Home();
        Device.Tap("Edit PDF");
        Pick("edit-over.pdf");
        Assert.IsType<PdfEditPage>(Device.Page);
        // A tool is chosen first, so the tick asks how to save instead of leaving at once as in
        // the next test.
        Device.Tap("[button] Text");
        TapToolbar(0);
        Device.Tap("[button] Overwrite");
        // Waits until the edit page is left after the overwrite.
        Device.Until(() => Device.Page is not PdfEditPage);

        Assert.IsNotType<PdfEditPage>(Device.Page);
        Assert.Equal("Edited page", Pages(path));
        Assert.True(Bytes(path).Length < before, $"{Bytes(path).Length} of {before}");
        Assert.Equal(1, Ends(path));
        Device.Home();
    }

    [Fact]
    public void TheOriginalStaysUnlessTheUserOverwritesIt()
    {
        var path = Pdf("edit-keep.pdf", 0, "Kept page");
        var original = Bytes(path);
        Device.Home();
        Device.Tap("Edit PDF");
        Pick("edit-keep.pdf");

        // Nothing chosen: the tick leaves at once.
        TapToolbar(0);
        Assert.IsNotType<PdfEditPage>(Device.Page);

        // Declined from the tick: the page stays; declined on back: the page is left. The file is as it was.
        Pick("edit-keep.pdf");
        Device.Tap("[button] Text");
        TapToolbar(0);
        Device.Tap("[button] Save as new");
        // "Save as new" answered from the tick keeps the page. The same answer after back leaves
        // it.
        Assert.IsType<PdfEditPage>(Device.Page);
        Device.Phone.Back();
        Device.Tap("[button] Save as new");
        Assert.IsNotType<PdfEditPage>(Device.Page);
        // The file must match the original byte for byte.
        Assert.Equal(original, Bytes(path));

        // The original gone meanwhile: the save fails with a message and nothing is written.
        Pick("edit-keep.pdf");
        Device.Tap("[button] Text");
        // The file is deleted after editing has started, so the overwrite has no original to
        // replace.
        File.Delete(path);
        var mark = Device.Mark;
        TapToolbar(0);
        Device.Tap("[button] Overwrite");
        Assert.Contains("[toast]", Device.Since(mark));
        Assert.IsType<PdfEditPage>(Device.Page);
        Assert.False(File.Exists(path));
        Device.Home();
    }

    [Fact]
    public void APdfFromTheSystemPickerIsEditedAndSavedAsACopy()
    {
        var path = Pdf("edit-copy.pdf", 0, "Copied page");
        var original = Bytes(path);
        Device.Home();
        Device.Tap("Edit PDF");
        // The queued path is what the system file picker returns when it is opened.
        Device.Answers.Enqueue(path);
        Device.Tap("[button] File picker");
        Assert.IsType<EditPdfPage>(Device.Page);
        Assert.Contains("edit-copy.pdf", Device.Screen);

        TapIcon((EditPdfPage)Device.Page, 4);
        Assert.Equal("Copied page", Pages(Downloaded("edit-copy.pdf")));
        // The download is a separate copy, and the original file's bytes stay the same.
        Assert.Equal(original, Bytes(path));

        // Leaving asks first.
        Device.Phone.Back();
        Device.Tap("[button] Yes, return");
        Assert.IsNotType<EditPdfPage>(Device.Page);
        Device.Home();
    }

    static string Cached(string name) => Path.Combine(FileSystem.CacheDirectory, name);

    // A one-file result, as compressing a PDF makes it.
    static FileResultPage Compressed(string name)
    {
        Pdf(name + ".pdf", 3000, "Result page");
        Device.Home();
        Device.Tap("PDF Tools");
        Device.Tap("[button] Compress PDF");
        Device.Tap("From the device");
        Pick(name + ".pdf");
        Device.Tap("[button] Select");
        Device.Tap("[button] Compress PDF");
        Device.Tap("Confirm");
        // Waits until the compress flow reaches its result page.
        Device.Until(() => Device.Page is FileResultPage);
        return Assert.IsType<FileResultPage>(Device.Page);
    }

    [Fact]
    public void AResultIsOpenedEditedRenamedSharedAndLeftForHome()
    {
        var result = Compressed("result-one");
        // The file name is shown as a tappable line, and tapping it opens the rename box.
        Assert.Contains("[tap] result-one_Compressed.pdf", Device.Screen);

        Device.Tap("[button] Open");
        Assert.Equal("result-one_Compressed.pdf", Assert.IsType<PdfViewPage>(Device.Page).Title);
        Device.Phone.Back();

        Device.Tap("[button] Edit");
        Device.Tap("[button] Text");
        Device.Phone.Back();
        Device.Tap("[button] Save");
        // After saving the edit, the same result page instance comes back.
        Device.Until(() => Device.Page == result);
        Assert.Same(result, Device.Page);
        Assert.Equal("Result page", Pages(Cached("result-one_Compressed.pdf")));

        Device.Tap("[tap] result-one_Compressed.pdf");
        // The typed name gets underscores for spaces and the .pdf extension, giving
        // "result_one_renamed.pdf".
        Device.Type("(File name)", "result one renamed");
        Device.Tap("[button] OK");
        Assert.Contains("[tap] result_one_renamed.pdf", Device.Screen);
        // The rename moves the file, so the old name no longer exists.
        Assert.False(File.Exists(Cached("result-one_Compressed.pdf")));
        Assert.Equal("Result page", Pages(Cached("result_one_renamed.pdf")));

        var mark = Device.Mark;
        Device.Tap("[button] Share");
        Assert.Contains($"[share] {Cached("result_one_renamed.pdf")}", Device.Since(mark));
        Device.Tap("[button] Home");
        Assert.IsType<HomePage>(Device.Page);
    }

    [Fact]
    public void RenamingAResultKeepsTheNameKeepsAnotherFileOrGoesBackWhenTheMoveFails()
    {
        Compressed("result-rules");
        var path = Cached("result-rules_Compressed.pdf");

        // The same name, with or without its extension: nothing moves.
        Device.Tap("[tap] result-rules_Compressed.pdf");
        // The name typed without ".pdf" is taken as the same name, and the file stays where it
        // was.
        Device.Type("(File name)", "result-rules_Compressed");
        Device.Tap("[button] OK");
        Assert.True(File.Exists(path));

        // A file of the new name in the folder is kept: the old name comes back with a message.
        File.WriteAllText(Cached("result-taken.pdf"), "old");
        var mark = Device.Mark;
        Device.Tap("[tap] result-rules_Compressed.pdf");
        Device.Type("(File name)", "result-taken");
        Device.Tap("[button] OK");
        // The existing file keeps its content, a toast appears, and the line shows the old name
        // again.
        Assert.Equal("old", File.ReadAllText(Cached("result-taken.pdf")));
        Assert.Contains("[toast]", Device.Since(mark));
        Assert.Contains("[tap] result-rules_Compressed.pdf", Device.Screen);

        // The file gone: the old name comes back with a message.
        File.Delete(path);
        mark = Device.Mark;
        Device.Tap("[tap] result-rules_Compressed.pdf");
        Device.Type("(File name)", "result-lost");
        Device.Tap("[button] OK");
        Assert.Contains("[toast]", Device.Since(mark));
        Assert.Contains("[tap] result-rules_Compressed.pdf", Device.Screen);
        Device.Home();
    }

    // Several results, as splitting a PDF into single pages makes them.
    static FilesResultPage Split(string name)
    {
        Pdf(name + ".pdf", 0, "Part one", "Part two");
        Device.Home();
        Device.Tap("PDF Tools");
        Device.Tap("[button] Split PDF");
        Device.Tap("Select PDF");
        Pick(name + ".pdf");
        Device.Tap("〉");
        Device.Tap("Single pages");
        Device.Tap("〉");
        Device.Tap("[button] Split");
        Device.Until(() => Device.Page is FilesResultPage);
        return Assert.IsType<FilesResultPage>(Device.Page);
    }

    // The n-th line holding `text` after the first line holding `after`.
    static void TapAfter(string after, string text, int n = 1)
    {
        var lines = Device.Screen.Split('\n');
        // Lines are searched from the first line holding `after`, that line included, and the n-th
        // line holding `text` is taken. Its first word is the number Phone.Tap takes, so on
        // results-many_2's row, n 1 is download and n 2 is share.
        var line = lines.Skip(Array.FindIndex(lines, l => l.Contains(after))).Where(l => l.Contains(text)).ElementAt(n - 1);
        Device.Phone.Tap(int.Parse(line.Trim().Split(' ')[0]));
    }

    [Fact]
    public void EachOfSeveralResultsIsDownloadedSharedOpenedEditedAndRenamed()
    {
        var results = Split("results-many");
        // Single pages names the files with the input name plus _1 and _2, in page order.
        Assert.Equal(["results-many_1.pdf", "results-many_2.pdf"], results.FileResults.Select(f => f.FileName));

        TapAfter("[item] results-many_2.pdf", "[button]", 1);
        Assert.Equal("Part two", Pages(Downloaded("results-many_2.pdf")));
        var mark = Device.Mark;
        TapAfter("[item] results-many_2.pdf", "[button]", 2);
        Assert.Contains($"[share] {Cached("results-many_2.pdf")}", Device.Since(mark));

        Device.Tap("[item] results-many_1.pdf");
        Device.Tap("[tap] Open");
        Assert.Equal("results-many_1.pdf", Assert.IsType<PdfViewPage>(Device.Page).Title);
        Device.Phone.Back();

        Device.Tap("[item] results-many_1.pdf");
        Device.Tap("[tap] Edit");
        Device.Tap("[button] Draw");
        Device.Phone.Back();
        Device.Tap("[button] Save");
        Device.Until(() => Device.Page == results);
        Assert.Same(results, Device.Page);
        // After the edit is saved, the first file still reads "Part one".
        Assert.Equal("Part one", Pages(results.FileResults[0].FilePath));

        Device.Tap("[item] results-many_1.pdf");
        Device.Tap("[tap] Rename");
        Device.Type("(Rename PDF)", "first part");
        Device.Tap("[button] OK");
        // In this list, the new name keeps its spaces, so "first part" becomes "first part.pdf" in
        // the same slot.
        Assert.Equal(["first part.pdf", "results-many_2.pdf"], results.FileResults.Select(f => f.FileName));
        Assert.Equal("Part one", Pages(Cached("first part.pdf")));
        Assert.False(File.Exists(Cached("results-many_1.pdf")));

        Device.Tap("Back to home");
        Assert.IsType<HomePage>(Device.Page);
    }

    [Fact]
    public void RenamingOneOfSeveralResultsKeepsItsTypeAndWantsANewName()
    {
        var results = Split("results-names");
        Device.Tap("[item] results-names_1.pdf");
        Device.Tap("[tap] Rename");

        // No name: the box stays open.
        Device.Type("(Rename PDF)", "");
        Device.Tap("[button] OK");
        Assert.Contains("(Rename PDF)", Device.Screen);

        // The same name: the box closes and nothing changes.
        Device.Type("(Rename PDF)", "results-names_1.pdf");
        Device.Tap("[button] OK");
        Assert.DoesNotContain("(Rename PDF)", Device.Screen);
        Assert.True(File.Exists(Cached("results-names_1.pdf")));

        // Another extension typed: the file keeps its own.
        Device.Tap("[tap] Rename");
        Device.Type("(Rename PDF)", "results-picture.png");
        Device.Tap("[button] OK");
        // The typed ".png" is replaced, and the file keeps its .pdf extension.
        Assert.Equal("results-picture.pdf", results.FileResults[0].FileName);
        Assert.Equal("Part one", Pages(Cached("results-picture.pdf")));
        Device.Home();
    }

    [Fact]
    public void AResultRenamedFromItsMenuIsDownloadedAndRenamedAgainFromIt()
    {
        var results = Split("results-again");
        Device.Tap("[item] results-again_1.pdf");
        Device.Tap("[tap] Rename");
        Device.Type("(Rename PDF)", "renamed once");
        Device.Tap("[button] OK");
        // The menu stays open after the rename, and download uses the new name.
        Device.Tap("[tap] Download");
        Assert.Equal("Part one", Pages(Downloaded("renamed once.pdf")));

        Device.Tap("[tap] Rename");
        Device.Type("(Rename PDF)", "renamed twice");
        Device.Tap("[button] OK");
        Assert.Equal(["renamed twice.pdf", "results-again_2.pdf"], results.FileResults.Select(f => f.FileName));
        Assert.Equal("Part one", Pages(Cached("renamed twice.pdf")));
        Device.Home();
    }

    // A result page as a conversion opens it.
    static void Push(Page page)
    {
        Device.Home();
        // The push is not awaited. Pump runs the navigation before the test goes on.
        _ = Shell.Current.Navigation.PushAsync(page);
        Device.Phone.Pump();
    }

    static FileModel Png(string name)
    {
        using var bitmap = new SKBitmap(20, 20);
        bitmap.Erase(SKColors.Red);
        // A 20×20 red PNG is written through Device.File, and the model pairs its name with that
        // path.
        return new FileModel(name, Device.File(name, bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray()));
    }

    [Fact]
    public void ImageResultsOpenInTheImageViewerAndEditInTheImageEditor()
    {
        // With the PdfToImage type, the items are treated as images, so Open and Edit lead to the
        // image pages.
        var result = new ConversionResult([Png("results-image_1.png"), Png("results-image_2.png")]) { ConversionType = ConversionType.PdfToImage };
        Push(new FilesResultPage(result));

        Device.Tap("[item] results-image_2.png");
        Device.Tap("[tap] Open");
        Assert.IsType<ImagePage>(Device.Page);
        Device.Phone.Back();
        Device.Tap("[item] results-image_2.png");
        Device.Tap("[tap] Edit");
        Assert.IsType<EditImagePage>(Device.Page);
        Device.Home();
    }

    [Fact]
    public void APasswordResultShowsALockInsteadOfAPreview()
    {
        var file = new FileModel("results-locked.pdf", Pdf("results-locked.pdf", 0, "Locked"));
        // The PDF itself has no password, so the lock comes only from the PassAdded conversion
        // type.
        Push(new FileResultPage(new ConversionResult(file) { ConversionType = ConversionType.PassAdded }));
        Assert.Contains("🔒", Device.Screen);
        Device.Home();
    }
}
