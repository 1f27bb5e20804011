/*
 * Tests the home page, its options menu, the page layout of new documents and the project list by
 * driving the screen as a user would. Projects are inserted straight into the SQLite store with
 * tagged names and dates a year ahead, so they sort as the newest. Each test removes what it made
 * in a finally block and reopens home so that the app rereads the store. Start sets the main
 * thread's dispatcher as the synchronization context, and the returned Restore puts the old one
 * back when the using block ends. Wait pumps the phone while a background task runs, and Printed
 * reads the previewed PDF with PdfPig.
 */
using System.Text.RegularExpressions;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Services;
using Xunit;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace PdfCreator.Tests;

// The start (home page, options menu), a new document's layout, and the project list.
[MainThread]
public class HomeAndProjectsTests : AppTest
{
    // Each test starts at home, on the phone's main thread: the app's awaits come back there, as on Android.
    // The test's own context comes back when the test ends, before xunit goes on (it would wait on the phone's loop).
    static IDisposable Start()
    {
        // Home comes first so that every test starts from the same page, whatever the previous
        // test left open.
        Device.Home();
        var own = SynchronizationContext.Current;
        // From here on, awaits in the test resume on the phone's loop, which only runs while the
        // phone is pumped.
        SynchronizationContext.SetSynchronizationContext((SynchronizationContext)Dispatcher.GetForCurrentThread()!);
        return new Restore(own);
    }

    sealed record Restore(SynchronizationContext? Own) : IDisposable
    {
        /// <summary>
        /// This puts back whatever context the test had before Start, null included.
        /// </summary>
        public void Dispose() => SynchronizationContext.SetSynchronizationContext(Own);
    }

    // What the app runs in the background (database, printing) finishes while the phone runs.
    static void Wait(Task task)
    {
        // The loop pumps in 20 ms slices for up to thirty seconds, so continuations posted to the
        // main loop can run and let the task finish.
        var end = DateTime.UtcNow.AddSeconds(30);
        while (!task.IsCompleted && DateTime.UtcNow < end)
            Device.Phone.Pump(20);
        // A zero timeout rethrows the task's own exception if it faulted, and throws a timeout if
        // the task still isn't done.
        task.WaitAsync(TimeSpan.Zero).GetAwaiter().GetResult();
    }

    static T Wait<T>(Task<T> task)
    {
        Wait((Task)task);
        // Result doesn't block here because Wait has returned only for a completed task.
        return task.Result;
    }

    /// <summary>
    /// This returns null once the project has been deleted.
    /// </summary>
    static DocumentModel? Stored(string id) => Wait(SqliteService.GetFirstOrDefaultAsync<DocumentModel>(x => x.DocumentId == id));

    // Projects as the app stores them, newest last; they stay out of other tests' way by being removed after use.
    static List<DocumentModel> Projects(string tag, int count)
    {
        // Ids join the tag, the index and a GUID, so runs never clash. LastModified adds i minutes
        // to a date a year ahead, so index count is the newest and these sort before any real
        // project.
        var projects = Enumerable.Range(1, count).Select(i => new DocumentModel
        {
            DocumentId = $"{tag}{i}{Guid.NewGuid():N}",
            DocumentName = $"{tag}-{i}.pdf",
            DocumentHeight = 842,
            DocumentWidth = 595,
            HasSetDimensions = true,
            LastModified = DateTime.Now.AddYears(1).AddMinutes(i),
        }).ToList();
        foreach (var project in projects)
            Wait(SqliteService.InsertAsync(project));
        return projects;
    }

    // Removed behind the app's back: the home page reads the store again, as when the user comes back to it, so that
    // the next test's Create PDF doesn't count them.
    static void Remove(IEnumerable<DocumentModel> projects)
    {
        foreach (var project in projects)
            Wait(project.Delete());
        // Home must be shown again, or it keeps listing the deleted projects.
        ShowHome();
    }

    // The home page reads the projects when it appears.
    static void ShowHome()
    {
        Device.Home();
        // Going to the list and back makes home appear again.
        Device.Tap("See all");
        Device.Home();
    }

    // A preset of the layout page is the area above its name.
    static void TapPreset(string name)
    {
        var line = Device.Screen.Split('\n').First(l => Regex.IsMatch(l, $@"^\s*\d+ {Regex.Escape(name)}$"));
        // For example, a name on line "  14 A5" taps view 13.
        Device.Phone.Tap(int.Parse(line.Trim().Split(' ')[0]) - 1);
    }

    // The first line holding `text` after the first line holding `after`.
    static void TapAfter(string after, string text)
    {
        var lines = Device.Screen.Split('\n');
        // The search starts at the first line holding `after`. If none holds it, the index is -1
        // and Skip(-1) starts at the top. First throws if no line holds `text`.
        var line = lines.Skip(Array.FindIndex(lines, l => l.Contains(after))).First(l => l.Contains(text));
        // The first token of the trimmed line is the view number.
        Device.Phone.Tap(int.Parse(line.Trim().Split(' ')[0]));
    }

    // A new document made as a user makes it; the free user watches the video the layout page asks for.
    static CreationPage NewDocument(string orientation, string? preset, string width = "", string height = "")
    {
        Device.Home();
        Device.Tap("Create PDF");
        Device.Tap($"[button] {orientation}");
        if (preset != null)
            TapPreset(preset);
        else
        {
            Device.Type("Width (mm)", width);
            Device.Type("Height (mm)", height);
            Device.Tap("Create custom");
        }
        // A free user must watch the video before the creation page opens. The test fails if a
        // different page is shown.
        Device.Tap("Watch video");
        return Assert.IsType<CreationPage>(Device.Page);
    }

    static (double Width, double Height, int Pages) Printed(CreationPage page)
    {
        // The document model and its pages are printed to a preview file. The size returned is
        // page 1's, in PDF points.
        var file = Wait(DocumentService.PreviewDocument(page.DocumentModel, page.PageService.pages));
        using var pdf = PigDocument.Open(file.FilePath);
        return (pdf.GetPage(1).Width, pdf.GetPage(1).Height, pdf.NumberOfPages);
    }

    [Fact]
    public void TheHomePageShowsTheFiveNewestProjects()
    {
        using var main = Start();
        // Six projects are made but home shows five, so Newest-1, the oldest, must be missing.
        var projects = Projects("Newest", 6);
        try
        {
            ShowHome();
            var screen = Device.Screen;
            foreach (var project in projects.Skip(1))
                Assert.Contains($"[tap] {project.DocumentName}", screen);
            Assert.DoesNotContain(projects[0].DocumentName, screen);
            // The newest project is listed first.
            Assert.True(screen.IndexOf("Newest-6.pdf") < screen.IndexOf("Newest-2.pdf"));

            Device.Tap("Newest-4.pdf");
            // Tapping a listed project opens that very project in the editor.
            Assert.Equal(projects[3].DocumentId, Assert.IsType<CreationPage>(Device.Page).DocumentModel.DocumentId);
        }
        finally
        {
            Device.Home();
            Remove(projects);
        }
    }

    [Fact]
    public void AFreeUserWithFiveProjectsIsOfferedTheSubscriptionWhichIsNotToBeHad()
    {
        using var main = Start();
        // Five projects reach the free plan's limit, so Create PDF shows the limit dialog instead
        // of the layout page.
        var projects = Projects("Limit", 5);
        try
        {
            ShowHome();
            var from = Device.Mark;
            Device.Tap("Create PDF");
            Assert.Contains("Project limit reached", Device.Screen);
            Assert.IsType<HomePage>(Device.Page);

            Device.Tap("[button] Subscribe");
            // No plan is offered here, so subscribing only shows this toast and closes the dialog.
            Assert.Contains("[toast] Subscription not available.", Device.Since(from));
            Assert.DoesNotContain("Project limit reached", Device.Screen);
            // No sixth project was created.
            Assert.Equal(5, Wait(SqliteService.GetListAsync<DocumentModel>(x => x.DocumentName.StartsWith("Limit-"))).Count);
        }
        finally
        {
            Device.Home();
            Remove(projects);
        }
    }

    [Fact]
    public void TheOptionsMenuSubscribesRatesShowsThePrivacyFormAndTheGuide()
    {
        using var main = Start();
        var from = Device.Mark;
        Device.Tap("[toolbar]");
        Device.Tap("Subscribe");
        Assert.Contains("[toast] Subscription not available.", Device.Since(from));
        // The menu has closed after Subscribe, so its other entries are gone from the screen.
        Assert.DoesNotContain("Rate us", Device.Screen);

        Device.Tap("[toolbar]");
        Device.Tap("Rate us");
        Device.Tap("[toolbar]");
        Device.Tap("GDPR");
        // Rate us and GDPR only write to the phone's output, and the page is unchanged.
        Assert.Contains("App rating: in-app review requested", Device.Since(from));
        Assert.Contains("Ads: privacy options form", Device.Since(from));

        Device.Tap("[toolbar]");
        Device.Tap("Guide");
        Assert.IsType<GuidePage>(Device.Page);
        // The guide hides the toolbar, and it comes back on home.
        Assert.DoesNotContain("[toolbar]", Device.Screen);
        Device.Tap("Create | Design your own PDF");
        Assert.Contains("2. Select a page layout.", Device.Screen);
        Device.Home();
        Assert.Contains("[toolbar]", Device.Screen);
    }

    [Theory]
    [InlineData("Portrait", "A5", null, null, 420, 595, false)]
    [InlineData("Landscape", "A5", null, null, 595, 420, true)]
    [InlineData("Custom", null, "100", "50", 283, 142, true)]
    public void ANewDocumentHasTheChosenPageSizeAndKeepsItWhenReopened(string orientation, string? preset, string? width, string? height, double pdfWidth, double pdfHeight, bool landscape)
    {
        using var main = Start();
        var page = NewDocument(orientation, preset, width ?? "", height ?? "");
        var document = page.DocumentModel;
        try
        {
            Assert.Equal((pdfWidth, pdfHeight, 1), Printed(page));
            // Going back stores the project with one page and its landscape flag. A custom size
            // wider than tall counts as landscape.
            Device.Phone.Back();
            Assert.IsType<HomePage>(Device.Page);
            var stored = Stored(document.DocumentId)!;
            Assert.Equal((1, landscape), (stored.TotalPages, stored.IsLandscape));

            // Reopened as the home page and the project list open it.
            Wait(stored.Fill());
            Wait(Device.Page.Navigation.PushAsync(new CreationPage(stored), false));
            Device.Phone.Pump();
            Assert.Equal((pdfWidth, pdfHeight, 1), Printed(Assert.IsType<CreationPage>(Device.Page)));
        }
        finally
        {
            Device.Home();
            Remove([document]);
        }
    }

    [Theory]
    [InlineData("", "100", "Please enter valid width and height values.")]
    [InlineData("abc", "100", "Width and height must be valid numbers.")]
    [InlineData("100", "2001", "Width and height must be between 1 and 10000.")]
    [InlineData("20", "300", "The width cannot be smaller than the height.")]
    public void ACustomSizeOutsideItsLimitsIsRefused(string width, string height, string message)
    {
        using var main = Start();
        var before = Wait(SqliteService.GetListAsync<DocumentModel>()).Count;
        Device.Tap("Create PDF");
        Device.Tap("[button] Custom");
        Device.Type("Width (mm)", width);
        Device.Type("Height (mm)", height);
        var from = Device.Mark;
        Device.Tap("Create custom");
        Assert.Contains($"[toast] {message}", Device.Since(from));
        Assert.IsType<PdfLayoutPage>(Device.Page);
        Assert.DoesNotContain("Watch video", Device.Screen);
        Assert.Equal(before, Wait(SqliteService.GetListAsync<DocumentModel>()).Count);
        Device.Home();
    }

    [Fact]
    public void TheProjectListFiltersOpensRenamesSharesDownloadsAndDeletes()
    {
        using var main = Start();
        // An A6 portrait page is printed below as 297 by 420 points.
        var page = NewDocument("Portrait", "A6");
        var document = page.DocumentModel;
        Device.Tap("[button] Text");
        // The notice may show before the text is added. OK dismisses it.
        if (Device.Screen.Contains("For non-Latin texts"))
            Device.Tap("[button] OK");
        // Going back stores the project along with its text.
        Device.Phone.Back();
        // "List " plus seven hex digits gives a name that no other project is likely to match.
        var name = $"List {Guid.NewGuid():N}"[..12];
        try
        {
            Wait(FileService.RenameDocument(name + ".pdf", document));
            Device.Tap("See all");
            Assert.IsType<PdfListPage>(Device.Page);
            // The search is typed in upper case and still finds the mixed-case name, and it must
            // leave exactly one item.
            Device.Type("Find by name", name.ToUpperInvariant());
            Assert.Single(Regex.Matches(Device.Screen, @"\[item\]"));
            Assert.Contains($"[item] {name}.pdf", Device.Screen);

            // The button after the item opens its menu of actions. Each action below reopens the
            // menu the same way.
            TapAfter("[item]", "[button]");
            Device.Tap("[tap] Open");
            Assert.Equal($"{name}.pdf", Assert.IsType<PdfViewPage>(Device.Page).Title);
            Device.Phone.Back();

            TapAfter("[item]", "[button]");
            Device.Tap("Open in editor");
            Assert.Equal(document.DocumentId, Assert.IsType<CreationPage>(Device.Page).DocumentModel.DocumentId);
            Device.Phone.Back();

            TapAfter("[item]", "[button]");
            Device.Tap("Rename");
            // The dialog adds ".pdf" to the name typed.
            Device.Type("Rename PDF", $"{name} renamed");
            Device.Tap("[button] OK");
            Assert.Equal($"{name} renamed.pdf", Stored(document.DocumentId)!.DocumentName);
            Assert.Contains($"[item] {name} renamed.pdf", Device.Screen);

            var from = Device.Mark;
            Device.Tap("Share");
            // The shared file's path is read from the "[share]" line that the phone writes.
            var shared = Regex.Match(Device.Since(from), @"\[share\] (.+\.pdf)").Groups[1].Value;
            using (var pdf = PigDocument.Open(shared))
            {
                Assert.Equal((1, 297d, 420d), (pdf.NumberOfPages, pdf.GetPage(1).Width, pdf.GetPage(1).Height));
                // The text printed as the editor lays it out: its three words on one line.
                var words = pdf.GetPage(1).GetWords().ToList();
                Assert.Equal(3, words.Count);
                Assert.Single(words.Select(w => Math.Round(w.BoundingBox.Bottom)).Distinct());
            }

            TapAfter("[item]", "[button]");
            Device.Tap("Download PDF");
            // The download lands in the storage folder's Download directory under the project's
            // current name.
            using (var pdf = PigDocument.Open(Path.Combine(Device.Storage, "Download", $"{name} renamed.pdf")))
                Assert.Equal(1, pdf.NumberOfPages);

            TapAfter("[item]", "[button]");
            // "1" confirms the delete. The project's page rows go along with it.
            Device.Answers.Enqueue("1");
            Device.Tap("Delete");
            Assert.Null(Stored(document.DocumentId));
            Assert.Empty(Wait(SqliteService.GetListAsync<PageModel>(x => x.DocumentId == document.DocumentId)));
            // The filter matched only this project, so the list is empty now.
            Assert.Contains("There are no documents here", Device.Screen);
        }
        finally
        {
            Device.Home();
            Remove([document]);
        }
    }

    [Fact]
    public void ATakenNameIsRefusedAndACancelledDeleteKeepsTheProject()
    {
        using var main = Start();
        var projects = Projects("Taken", 2);
        try
        {
            Device.Home();
            Device.Tap("See all");
            // The filter is typed in lower case and still lists both "Taken-" projects.
            Device.Type("Find by name", "taken-");
            TapAfter("Taken-1.pdf", "[button]");
            Device.Tap("Rename");
            // With ".pdf" added, the new name equals the second project's name, so it is refused
            // and the first keeps its name.
            Device.Type("Rename PDF", "Taken-2");
            var from = Device.Mark;
            Device.Tap("[button] OK");
            Assert.Contains("[toast] This name is already in use.", Device.Since(from));
            Assert.Equal("Taken-1.pdf", Stored(projects[0].DocumentId)!.DocumentName);

            // "2" declines the delete, so both projects stay and are still listed.
            Device.Answers.Enqueue("2");
            Device.Tap("Delete");
            Assert.NotNull(Stored(projects[0].DocumentId));
            Assert.Equal(2, Regex.Matches(Device.Screen, @"\[item\] Taken-").Count);
        }
        finally
        {
            Device.Home();
            Remove(projects);
        }
    }
}
