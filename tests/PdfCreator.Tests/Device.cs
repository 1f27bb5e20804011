using System.Text.RegularExpressions;
using DeviceHost;
using PdfCreator.Models.ModelViews;
using PdfCreator.Services;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PdfCreator.Tests;

// The app started as the phone starts it (stubs/DeviceHost), once for the whole run: MAUI keeps static state.
public static class Device
{
    public static readonly string Storage = Directory.CreateTempSubdirectory("pdfcreator-storage").FullName;
    public static readonly string Data = Directory.CreateTempSubdirectory("pdfcreator-data").FullName;
    // What the phone asks (alerts, action sheets, pickers) is answered from here, in order; none left: cancel.
    public static readonly Queue<string?> Answers = new();
    public static readonly List<string> Asked = [];
    public static readonly StringWriter Output = new();
    static readonly Lazy<Phone> phone = new(() =>
    {
        var web = WebServices.WebServer.Start();
        Environment.SetEnvironmentVariable("PDFCREATOR_WEB_SERVICES", web.BaseUrl);
        var own = SynchronizationContext.Current;
        var started = Phone.Start(new PhoneOptions
        {
            StorageFolder = Storage,
            DataFolder = Data,
            Ask = question => { Asked.Add(question); return Answers.TryDequeue(out var a) ? a : null; },
            Output = Output,
        });
        SynchronizationContext.SetSynchronizationContext(own);
        return started;
    });

    public static Phone Phone => phone.Value;
    public static Page Page => Phone.Page;
    public static string Screen => Phone.Render();

    // The app's work (database, files, printing) may outlast the phone's quiet spell on a busy machine: the phone
    // runs until it is done, or the time is up; says whether it was done.
    public static bool Until(Func<bool> done, int seconds = 30)
    {
        var end = DateTime.UtcNow.AddSeconds(seconds);
        while (!done() && DateTime.UtcNow < end)
            Phone.Pump(100);
        return done();
    }

    public static void WaitFor(string text) => Until(() => Screen.Contains(text));

    // What the phone has printed (toasts, shares, prints) since a mark.
    public static int Mark => Output.GetStringBuilder().Length;
    public static string Since(int mark) => Output.ToString()[mark..];

    // The number the screen shows before the first line holding the text.
    static int Find(string text)
    {
        WaitFor(text);
        var line = Screen.Split('\n').FirstOrDefault(l => l.Contains(text))
            ?? throw new Xunit.Sdk.XunitException($"'{text}' is not on the screen:\n{Screen}");
        return int.Parse(Regex.Match(line, @"^\s*(\d+)").Groups[1].Value);
    }

    public static void Tap(string text, int taps = 1) => Phone.Tap(Find(text), taps);
    public static void Type(string text, string value) => Phone.Type(Find(text), value);
    // The finger's other gestures: a stroke on the drawing pad, a drag, a pinch.
    public static void Draw(IEnumerable<Point> points) => Phone.Draw(Find("[drawing]"), points);
    public static void Drag(string text, double dx, double dy) => Phone.Drag(Find(text), dx, dy);
    public static void Pinch(string text, double scale) => Phone.Pinch(Find(text), scale);

    static bool AtHome => Page is Pages.HomePage && Page.Navigation.ModalStack.Count == 0;

    // Back to the home page, as a user pressing back would; a page that keeps the user (an unsaved edit) is left
    // as Android leaves it when the user goes home.
    public static void Home()
    {
        for (var i = 0; i < 10 && !AtHome; i++)
            Phone.Back();
        if (AtHome) return;
        var navigation = Shell.Current.Navigation;
        while (navigation.ModalStack.Count > 0)
            _ = navigation.PopModalAsync(false);
        _ = navigation.PopToRootAsync(false);
        Phone.Pump();
    }

    public static string File(string name, byte[] content)
    {
        var path = Path.Combine(Storage, name);
        System.IO.File.WriteAllBytes(path, content);
        return path;
    }
}

// Tests that make projects: the free plan allows five, so after each test the projects it made go, back at home.
public abstract class AppTest : IDisposable
{
    readonly HashSet<string> before;

    protected AppTest() => before = Projects().Select(d => d.DocumentId).ToHashSet();

    static List<DocumentModel> Projects()
    {
        _ = Device.Phone;
        return Task.Run(() => SqliteService.GetListAsync<DocumentModel>()).Result;
    }

    public void Dispose()
    {
        Device.Home();
        foreach (var project in Projects().Where(d => !before.Contains(d.DocumentId)))
            Task.Run(project.Delete).Wait();
    }

    // The creation page's upper menu icon buttons: back, preview, share, download.
    protected static void Upper(PdfCreator.Pages.CreationPage page, int index)
    {
        ((IButton)page.FindByName<Grid>("UpperMenu").Children.OfType<Button>().ElementAt(index)).Clicked();
        Device.Phone.Pump();
    }

    // The app prints after a short pause: the phone runs until the share (or an error) shows; the shared PDF's path.
    protected static string Share(PdfCreator.Pages.CreationPage page)
    {
        var mark = Device.Mark;
        Upper(page, 2);
        Device.Until(() => Device.Since(mark).Contains('['));
        var shared = Regex.Match(Device.Since(mark), @"\[share\] (.*\.pdf)");
        Assert.True(shared.Success, Device.Since(mark));
        return shared.Groups[1].Value.Trim();
    }
}

// A test runs as the app's code does, on the phone's main thread: the app's awaits come back to its loop, which runs
// while the phone is pumped. xunit's own awaits between tests must not wait on that loop.
public sealed class MainThreadAttribute : Xunit.Sdk.BeforeAfterTestAttribute
{
    [ThreadStatic] static SynchronizationContext? own;

    public override void Before(System.Reflection.MethodInfo methodUnderTest)
    {
        own = SynchronizationContext.Current;
        _ = Device.Phone;
        SynchronizationContext.SetSynchronizationContext((SynchronizationContext)Dispatcher.GetForCurrentThread()!);
    }

    public override void After(System.Reflection.MethodInfo methodUnderTest) => SynchronizationContext.SetSynchronizationContext(own);
}
