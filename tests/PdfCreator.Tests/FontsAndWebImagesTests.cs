/*
 * Tests the base-font download on first start, the font editor, the font catalogue filters and the
 * web-image search, on the phone's main thread. Each test drives the screen with taps and typing,
 * pumps the phone through Settle until the expected text shows, and then checks files on disk and
 * rows in the SQLite store. Store and service calls go through Run, which awaits them on a
 * thread-pool thread so that their continuations don't need the main loop. Tests that change
 * shared state, such as the web-services address or the subscription, put it back in a finally
 * block so that later tests run as before.
 */
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Maui.FenmeVel.InAppBilling.Services;
using Maui.FenmeVel.InAppBilling.Models;
using Microsoft.Maui.Storage;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Https.Response;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;
using Xunit;

namespace PdfCreator.Tests;

// The base fonts of the first online start, the font editor, and web images, all served by
// the web-services stand-in the test host starts.
[MainThread]
public class FontsAndWebImagesTests : AppTest
{
    /// <summary>
    /// Each download is checked byte for byte against the file of the same font in this folder.
    /// </summary>
    static readonly string Served = Path.Combine(AppContext.BaseDirectory, "fonts");
    /// <summary>
    /// These are the weights the first online start stores as "Noto Sans {weight}.ttf".
    /// </summary>
    static readonly string[] BaseFonts = ["Thin", "Light", "Normal", "Medium", "Bold"];

    [Fact]
    public void TheFirstOnlineStartDownloadsTheBaseFonts()
    {
        Device.Home();
        // The preference is set once the first start has saved its fonts. Settle gives up after
        // thirty pumps, and the assertions then fail on whatever state is there.
        Settle(() => Preferences.Get("is_saved_database_created", false));

        var saved = Run(() => SqliteService.GetListAsync<FontSavedModel>());
        foreach (var weight in BaseFonts)
        {
            var path = Path.Combine(FontService.FontsPath, $"Noto Sans {weight}.ttf");
            // Every weight must hold the bytes of NotoSans-Regular.ttf, and exactly one saved row
            // must point at each path, so duplicate rows would fail the test.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Served, "NotoSans-Regular.ttf")), File.ReadAllBytes(path));
            Assert.Single(saved, f => f.FontPath == path);
        }
    }

    [Fact]
    public void ABaseFontAlreadyThereIsKeptAndOneNotServedIsNotSaved()
    {
        Device.Home();
        Settle(() => Preferences.Get("is_saved_database_created", false));
        // This is the row count before the two downloads. It is compared at the end to show that
        // neither download added a row.
        var rows = Run(() => SqliteService.GetListAsync<FontSavedModel>()).Count;
        var kept = Path.Combine(FontService.FontsPath, "Noto Sans Bold.ttf");

        // Noto Sans Bold.ttf is already on disk from the first start, so its existing path comes
        // back even though the URL names a different file.
        Assert.Equal(kept, Run(() => FontService.DownloadFontAsync(new FontTransiction("Noto Sans Bold.ttf", "https://fonts.gstatic.com/s/notosans/v1/other.ttf"))));
        // A family that isn't served gives null, and no file and no row are left behind.
        Assert.Null(Run(() => FontService.DownloadFontAsync(new FontTransiction("Missing.ttf", "https://fonts.gstatic.com/s/nosuchfamily/v1/x.ttf"))));
        Assert.False(File.Exists(Path.Combine(FontService.FontsPath, "Missing.ttf")));
        Assert.Equal(rows, Run(() => SqliteService.GetListAsync<FontSavedModel>()).Count);
    }

    [Fact]
    public void TheFontEditorListsPreviewsSavesAndDeletesAFont()
    {
        var page = NewDocument();
        Device.Tap("[button] Text");
        // A free user may be asked to watch a video before the text tool opens.
        PassRewardIfAsked();
        Settle(() => Device.Screen.Contains("[tap] Write your text"));
        // A notice with an OK button may show first. It is dismissed only if it is there.
        if (Device.Screen.Contains("[button] OK"))
            Device.Tap("[button] OK");
        Device.Tap("[tap] Write your text");
        // An exact match keeps a longer label that merely contains "[button] Font" from being
        // tapped.
        TapExactly("[button] Font");
        Settle(() => Device.Screen.Contains("[item] Noto Sans Normal.ttf"));

        Device.Tap("[button] Add more fonts");
        Settle(() => Device.Screen.Contains("[item] Roboto"));
        Assert.Contains("[item] Open Sans | sans-serif", Device.Screen);
        Device.Tap("[item] Roboto");
        Settle(() => Device.Screen.Contains("[item] Bold"));
        // Opening Roboto lists its weights in this order and caches the Bold preview in the cache
        // directory as family plus weight.
        Assert.Equal(new[] { "Normal", "Medium", "SemiBold", "Bold" }, Items());
        Assert.True(File.Exists(Path.Combine(FileSystem.CacheDirectory, "RobotoBold.ttf")));

        // Choosing a weight saves the font to FontsPath and sets it on the page's only label. The
        // label's stored row then records that path as its FontFamily.
        TapExactly("[item] Bold");
        Settle(() => Device.Screen.Contains("[item] RobotoBold.ttf"));
        var path = Path.Combine(FontService.FontsPath, "RobotoBold.ttf");
        Assert.Equal(File.ReadAllBytes(Path.Combine(Served, "Roboto-Bold.ttf")), File.ReadAllBytes(path));
        Assert.Equal(path, page.CurrentPage.GetViews().OfType<CustomLabelView>().Single().Label.FontFamily);
        Assert.NotEmpty(Run(() => SqliteService.GetListAsync<LabelModel>(l => l.FontFamily == path)));

        // The confirmation that the ✕ raises takes "1" from the answer queue.
        Device.Answers.Enqueue("1");
        // The ✕ searched for is the first one at or after the RobotoBold.ttf line, so the delete
        // hits that font and not an earlier row.
        TapExactly("[tap] ✕", after: "[item] RobotoBold.ttf");
        Settle(() => !Device.Screen.Contains("RobotoBold.ttf"));
        Assert.Null(Run(() => SqliteService.GetFirstOrDefaultAsync<FontSavedModel>(f => f.FontName == "RobotoBold.ttf")));
        // With no anchor, the first ✕ on the screen is tapped.
        TapExactly("[tap] ✕");
        Device.Home();
    }

    // What the font editor's pickers and search box pass: a subset name, a category name, the search text.
    [Theory]
    [InlineData("all", "all", "", "Font Awesome 6 Free, Noto Sans, Open Sans, Roboto")]
    [InlineData("greek", "all", "", "Noto Sans, Open Sans, Roboto")]
    [InlineData("arabic", "all", "", "")]
    [InlineData("all", "serif", "", "")]
    [InlineData("latin", "sans-serif", "SANS", "Noto Sans, Open Sans")]
    public void TheCatalogueIsFilteredBySubsetCategoryAndSearch(string subset, string category, string text, string expected)
    {
        Device.Home();
        // For example, "latin", "sans-serif" and "SANS" give Noto Sans and Open Sans: the search
        // text matches regardless of case, and Roboto lacks it.
        var fonts = Run(() => FontService.GetFontsAsync(subset, category, text));
        Assert.Equal(expected, string.Join(", ", fonts.Select(f => f.family)));
    }

    [Fact]
    public void WithoutTheFontServerNothingIsListedOrPreviewed()
    {
        Device.Home();
        var server = Environment.GetEnvironmentVariable("PDFCREATOR_WEB_SERVICES");
        // Port 0 makes the OS pick a free port. Stopping the listener at once leaves that address
        // with nothing listening, so every request to it fails.
        var closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        Environment.SetEnvironmentVariable("PDFCREATOR_WEB_SERVICES", $"http://127.0.0.1:{((IPEndPoint)closed.LocalEndpoint).Port}");
        closed.Stop();
        try
        {
            Assert.Null(Run(() => FontService.GetFontsAsync("all", "all", "")));
            // The failure shows as this text in the phone's output.
            Assert.Contains("Internet Connection Error", Device.Output.ToString());
            var file = new FontFileModel { Type = FontFileType.Light, Url = "https://fonts.gstatic.com/s/lato/v1/Lato-Light.ttf" };
            // Previewing also returns null and caches no "LatoLight.ttf".
            Assert.Null(Run(() => FontService.PreviewFontAsync(new GoogleFontModel { family = "Lato" }, file)));
            Assert.False(File.Exists(Path.Combine(FileSystem.CacheDirectory, "LatoLight.ttf")));
        }
        finally
        {
            // The real address comes back even if an assertion above failed, since later tests
            // need the server.
            Environment.SetEnvironmentVariable("PDFCREATOR_WEB_SERVICES", server);
        }
    }

    [Fact]
    public void AWebImageIsFoundAndPlacedOnlyWithASubscription()
    {
        var page = NewDocument();
        var images = () => page.CurrentPage.GetViews().OfType<CustomImageView>().Count();
        Device.Tap("[button] Web images");
        PassRewardIfAsked();
        // The test waits until exactly one item line is on the screen.
        Settle(() => Items().Count == 1);

        Search("zebra", () => Device.Screen.Contains("No results"));
        Search("apple", () => Items().Count == 1);
        // As a free user, tapping the result only raises the premium dialog, and no image is
        // placed.
        TapExactly("[item]");
        Settle(() => Device.Screen.Contains("Premium feature"));
        Assert.Contains("Premium feature", Device.Screen);
        Assert.Equal(0, images());

        // The user subscribes from the dialog; the store offers the plan only for this test.
        var plans = new List<PackageDto> { new() { Identifier = "$rc_monthly" } };
        ((FenmeVelBilling)App.FenmeVelBilling).AddOffering(new OfferingDto { AvailablePackages = plans });
        try
        {
            Device.Tap("[button] Subscribe");
            // Subscribing turns AdMobHelper off. The test waits for that before opening the images
            // again.
            Settle(() => !AdMobHelper.IsEnabled);
            Assert.False(AdMobHelper.IsEnabled);
            Device.Tap("[button] Web images");
            Search("sun", () => Items().Count == 1 && !Device.Screen.Contains("[item*]"));
            TapExactly("[item]");
            Settle(() => images() == 1);

            // The placed image's file must equal the served blue-sky-sun.png, and it must have a
            // stored ImageModel row.
            var placed = page.CurrentPage.GetViews().OfType<CustomImageView>().Single().FilePath;
            Assert.Equal(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "images", "blue-sky-sun.png")), File.ReadAllBytes(placed));
            Assert.NotNull(Run(() => SqliteService.GetFirstOrDefaultAsync<ImageModel>(i => i.FilePath == placed)));
        }
        finally
        {
            // The plan list is emptied and the subscribed preference is reset and rechecked, so
            // later tests run as a free user again.
            plans.Clear();
            Settle(() => Preferences.Get("IsUserSubscribed", false));
            Preferences.Set("IsUserSubscribed", false);
            SubscriptionHelper.CheckSubscriptions();
            Device.Home();
        }
    }

    static CreationPage NewDocument()
    {
        Device.Home();
        Device.Tap("[button] Create PDF");
        Device.Tap("[tap] (area)");
        PassRewardIfAsked();
        // The test waits until the creation page exists and has a current page to add views to.
        Settle(() => Device.Page is CreationPage { CurrentPage: not null });
        return Assert.IsType<CreationPage>(Device.Page);
    }

    static void PassRewardIfAsked()
    {
        if (Device.Screen.Contains("[button] Watch video"))
            Device.Tap("[button] Watch video");
    }

    // The image search runs half a second after the last keystroke.
    static void Search(string words, Func<bool> found)
    {
        // The entry is found by its "[entry] \"" line. Settle then covers the pause before the
        // search runs.
        Device.Type("[entry] \"", words);
        Settle(found);
    }

    /// <summary>
    /// A line such as "  12 [item] Bold" gives "Bold". "[item*]" lines are taken too, and their
    /// text may be empty.
    /// </summary>
    static List<string> Items() => Device.Screen.Split('\n').Select(l => Regex.Match(l, @"^\s*\d+ \[item\*?\] ?(.*)$"))
        .Where(m => m.Success).Select(m => m.Groups[1].Value).ToList();

    // Taps the first line that is exactly the text (after the line holding `after`, if given).
    static void TapExactly(string text, string? after = null)
    {
        var lines = Device.Screen.Split('\n');
        // If `after` is not found, FindIndex returns -1, and Skip(-1) skips nothing. If no line
        // matches exactly, First throws.
        var line = lines.Skip(after == null ? 0 : Array.FindIndex(lines, l => l.Contains(after)))
            .First(l => Regex.IsMatch(l, @"^\s*\d+ " + Regex.Escape(text) + @"\s*$"));
        // The leading number of the line is the view that the phone taps.
        Device.Phone.Tap(int.Parse(Regex.Match(line, @"^\s*(\d+)").Groups[1].Value));
    }

    // Pumps the app's main thread until the condition holds (at most ten seconds).
    static void Settle(Func<bool> done)
    {
        // Each pass pumps the phone once. Settle returns silently after thirty passes even if the
        // condition never held.
        for (var i = 0; i < 30 && !done(); i++)
            Device.Phone.Pump();
    }

    // App calls awaited off the main thread, so their continuations don't wait for it.
    static T Run<T>(Func<Task<T>> call) => Task.Run(call).GetAwaiter().GetResult();
}
