// Stand-in for the phone: the console is its screen and its finger (see Phone).
using System.Globalization;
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
    Console.Write("tap N [2] | type N TEXT | draw N X,Y X,Y ... | drag N DX DY | pinch N SCALE | back | quit (empty: refresh)> ");
    var words = (Console.ReadLine() ?? "quit").Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
    try
    {
        switch (words)
        {
            case ["quit"]: return 0;
            case ["back"]: phone.Back(); break;
            case ["tap", var n]: phone.Tap(int.Parse(n)); break;
            case ["tap", var n, var taps]: phone.Tap(int.Parse(n), int.Parse(taps)); break;
            case ["type", var n, var text]: phone.Type(int.Parse(n), text); break;
            case ["draw", var n, var points]: phone.Draw(int.Parse(n), points.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split(',')).Select(p => new Point(Number(p[0]), Number(p[1])))); break;
            case ["drag", var n, var by] when by.Split(' ', StringSplitOptions.RemoveEmptyEntries) is [var dx, var dy]:
                phone.Drag(int.Parse(n), Number(dx), Number(dy));
                break;
            case ["pinch", var n, var scale]: phone.Pinch(int.Parse(n), Number(scale)); break;
            default: phone.Pump(); break;
        }
    }
    catch (Exception e) when (e is FormatException or ArgumentOutOfRangeException or IndexOutOfRangeException or InvalidOperationException)
    {
        Console.WriteLine(e.Message);
    }
}
Console.WriteLine("The app's activity finished.");
return 0;

static double Number(string text) => double.Parse(text, CultureInfo.InvariantCulture);
