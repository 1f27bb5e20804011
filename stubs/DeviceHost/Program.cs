// Stand-in for the phone: the console is its screen and its finger (see Phone).
using DeviceHost;

if (args.Length < 2)
{
    Console.WriteLine("usage: DeviceHost STORAGE_FOLDER DATA_FOLDER [--open FILE.pdf]");
    return 1;
}
// Google Fonts and Pixabay can't be reached: the app's requests go to the stand-in server on this machine.
var web = WebServices.WebServer.Start();
Environment.SetEnvironmentVariable("PDFCREATOR_WEB_SERVICES", web.BaseUrl);
var phone = Phone.Start(new PhoneOptions
{
    StorageFolder = args[0],
    DataFolder = args[1],
    OpenFile = args.Length > 3 && args[2] == "--open" ? args[3] : null,
    Ask = question =>
    {
        Console.Write(question + " ");
        return Console.ReadLine();
    },
    Output = Console.Out,
});
while (!phone.IsClosed)
{
    Console.WriteLine(phone.Render());
    Console.Write("tap N | type N TEXT | back | quit (empty: refresh)> ");
    var words = (Console.ReadLine() ?? "quit").Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words)
        {
            case ["quit"]: return 0;
            case ["back"]: phone.Back(); break;
            case ["tap", var n]: phone.Tap(int.Parse(n)); break;
            case ["type", var n, var text]: phone.Type(int.Parse(n), text); break;
            default: phone.Pump(); break;
        }
    }
    catch (Exception e) when (e is FormatException or ArgumentOutOfRangeException or InvalidOperationException)
    {
        Console.WriteLine(e.Message);
    }
}
Console.WriteLine("The app's activity finished.");
return 0;
