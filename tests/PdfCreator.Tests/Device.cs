using System.Text.RegularExpressions;
using DeviceHost;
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
        return Phone.Start(new PhoneOptions
        {
            StorageFolder = Storage,
            DataFolder = Data,
            Ask = question => { Asked.Add(question); return Answers.TryDequeue(out var a) ? a : null; },
            Output = Output,
        });
    });

    public static Phone Phone => phone.Value;
    public static Page Page => Phone.Page;
    public static string Screen => Phone.Render();

    // The number the screen shows before the first line holding the text.
    static int Find(string text)
    {
        var line = Screen.Split('\n').FirstOrDefault(l => l.Contains(text))
            ?? throw new Xunit.Sdk.XunitException($"'{text}' is not on the screen:\n{Screen}");
        return int.Parse(Regex.Match(line, @"^\s*(\d+)").Groups[1].Value);
    }

    public static void Tap(string text) => Phone.Tap(Find(text));
    public static void Type(string text, string value) => Phone.Type(Find(text), value);

    // Back to the home page, as a user pressing back would.
    public static void Home()
    {
        for (var i = 0; i < 10 && !(Page is Pages.HomePage && Page.Navigation.ModalStack.Count == 0); i++)
            Phone.Back();
    }

    public static string File(string name, byte[] content)
    {
        var path = Path.Combine(Storage, name);
        System.IO.File.WriteAllBytes(path, content);
        return path;
    }
}
