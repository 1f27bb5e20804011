// Stands in for Google Fonts (webfonts API, css2, fonts.gstatic.com files) and the Pixabay API with its images:
// an HTTP server on 127.0.0.1 that answers the same requests in the same formats from a fonts and an images folder.
using System.Buffers.Binary;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace WebServices;

public sealed class WebServer
{
    readonly HttpListener listener = new();
    readonly string fonts, images;

    public string BaseUrl { get; }

    WebServer(int port, string fonts, string images)
    {
        if (port == 0)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
        }
        (BaseUrl, this.fonts, this.images) = ($"http://127.0.0.1:{port}", fonts, images);
        listener.Prefixes.Add(BaseUrl + "/");
        listener.Start();
        _ = Serve();
    }

    /// <summary>Port 0 picks a free one. The folders default to the app's fonts and the images copied beside this assembly.</summary>
    public static WebServer Start(int port = 0, string? fonts = null, string? images = null) =>
        new(port, fonts ?? Path.Combine(AppContext.BaseDirectory, "fonts"), images ?? Path.Combine(AppContext.BaseDirectory, "images"));

    public void Stop() => listener.Close();

    // WebServices [port [fontsFolder [imagesFolder]]]: prints the base URL and serves until the process ends.
    static void Main(string[] args)
    {
        Console.WriteLine(Start(args.Length > 0 ? int.Parse(args[0]) : 0, args.ElementAtOrDefault(1), args.ElementAtOrDefault(2)).BaseUrl);
        Thread.Sleep(Timeout.Infinite);
    }

    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await listener.GetContextAsync(); }
            catch { return; }
            _ = Task.Run(() => Answer(context));
        }
    }

    void Answer(HttpListenerContext context)
    {
        var path = context.Request.Url!.AbsolutePath;
        var query = context.Request.QueryString;
        (int status, string type, byte[] body) answer;
        try
        {
            answer = path switch
            {
                "/webfonts/v1/webfonts" => Json(new { kind = "webfonts#webfontList", items = Families().Select(Catalogue) }),
                "/css2" => Css(query.GetValues("family") ?? [], query["display"]),
                "/api/" => Json(Search(query["q"] ?? "", int.TryParse(query["per_page"], out var count) ? count : 20)),
                _ when path.StartsWith("/s/") => FontFileAnswer(path.Split('/')),
                _ when path.StartsWith("/images/") && File.Exists(Path.Combine(images, Path.GetFileName(path))) =>
                    (200, "image/png", File.ReadAllBytes(Path.Combine(images, Path.GetFileName(path)))),
                _ => Text(404, "Not found")
            };
        }
        catch (Exception e)
        {
            answer = Text(400, e.Message);
        }
        context.Response.StatusCode = answer.status;
        context.Response.ContentType = answer.type;
        context.Response.ContentLength64 = answer.body.Length;
        context.Response.OutputStream.Write(answer.body);
        context.Response.Close();
    }

    static (int, string, byte[]) Text(int status, string text) => (status, "text/plain", Encoding.UTF8.GetBytes(text));

    static (int, string, byte[]) Json(object value) => (200, "application/json; charset=utf-8", JsonSerializer.SerializeToUtf8Bytes(value));

    // One group per family, its files in the catalogue's order of variants (by weight, upright before italic).
    List<IGrouping<string, FontFile>> Families() => Directory.GetFiles(fonts, "*.ttf").Select(FontFile.Read)
        .OrderBy(f => f.Weight).ThenBy(f => f.Italic).DistinctBy(f => (f.Family, f.Variant)).GroupBy(f => f.Family).OrderBy(g => g.Key).ToList();

    string FileUrl(FontFile font) => $"{BaseUrl}/s/{font.Key}/{font.Version}/{font.FileName}";

    object Catalogue(IGrouping<string, FontFile> family)
    {
        var first = family.FirstOrDefault(f => f.Variant == "regular") ?? family.First();
        return new
        {
            family = family.Key,
            variants = family.Select(f => f.Variant),
            subsets = family.SelectMany(f => f.Subsets).Distinct(),
            version = first.Version,
            lastModified = family.Max(f => File.GetLastWriteTimeUtc(f.Path)).ToString("yyyy-MM-dd"),
            files = family.ToDictionary(f => f.Variant, FileUrl),
            category = first.Category,
            kind = "webfonts#webfont",
            menu = FileUrl(first)
        };
    }

    // family=Name[:axes@tuple;tuple...], e.g. "Noto Sans:wght@100;400" or "Roboto:ital,wght@0,400;1,700"; one
    // @font-face per requested style the family holds. Links name fonts.gstatic.com as Google's do (LanguageHelper
    // takes only those); the paths are this server's.
    (int, string, byte[]) Css(string[] requests, string? display)
    {
        var css = new StringBuilder();
        foreach (var request in requests)
        {
            var spec = request.Split(':', 2);
            var family = Families().FirstOrDefault(g => g.Key == spec[0]);
            if (family == null)
                return Text(400, $"Font family not found: {spec[0]}");
            var axes = spec.Length == 2 ? spec[1].Split('@')[0].Split(',') : [];
            foreach (var tuple in spec.Length == 2 && spec[1].Contains('@') ? spec[1].Split('@')[1].Split(';') : [""])
            {
                var values = tuple.Split(',');
                bool italic = Array.IndexOf(axes, "ital") is var i and >= 0 && values[i] == "1";
                int weight = Array.IndexOf(axes, "wght") is var w and >= 0 ? int.Parse(values[w]) : 400;
                var font = family.FirstOrDefault(f => f.Weight == weight && f.Italic == italic);
                if (font != null)
                    css.Append($"@font-face {{\n  font-family: '{font.Family}';\n  font-style: {(italic ? "italic" : "normal")};\n  font-weight: {weight};\n")
                        .Append(display == null ? "" : $"  font-display: {display};\n")
                        .Append($"  src: url(https://fonts.gstatic.com/s/{font.Key}/{font.Version}/{font.FileName}) format('truetype');\n}}\n");
            }
        }
        return (200, "text/css; charset=utf-8", Encoding.UTF8.GetBytes(css.ToString()));
    }

    // /s/{family}/{version}/{file}: the family's file of that name; a name it does not hold (the app's fixed
    // gstatic links) gets the family's regular file.
    (int, string, byte[]) FontFileAnswer(string[] parts)
    {
        var family = Families().FirstOrDefault(g => g.First().Key == parts[2]);
        var font = family?.FirstOrDefault(f => f.FileName == parts[^1]) ?? family?.FirstOrDefault(f => f.Variant == "regular") ?? family?.First();
        return font == null ? Text(404, "Not found") : (200, "font/ttf", File.ReadAllBytes(font.Path));
    }

    // Pixabay's search: images whose file-name words start with every word of q; tags are those words.
    object Search(string q, int perPage)
    {
        var words = q.ToLowerInvariant().Split([' ', '+', ','], StringSplitOptions.RemoveEmptyEntries);
        var matches = Directory.GetFiles(images, "*.png").Order().Select((file, index) => (file, id: index + 1,
                tags: Path.GetFileNameWithoutExtension(file).ToLowerInvariant().Split('-', '_', ' ')))
            .Where(image => words.All(word => image.tags.Any(tag => tag.StartsWith(word)))).ToList();
        var hits = matches.Take(perPage).Select(image =>
            {
                var header = new byte[24];
                using (var stream = File.OpenRead(image.file))
                    stream.ReadExactly(header);
                int width = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(16)), height = BinaryPrimitives.ReadInt32BigEndian(header.AsSpan(20));
                var url = $"{BaseUrl}/images/{Path.GetFileName(image.file)}";
                // Every URL and size here is the full image, whereas Pixabay gives previews of at
                // most 150 pixels and web-format images of at most 640. The type is always
                // illustration.
                return new
                {
                    image.id, pageURL = url, type = "illustration", tags = string.Join(", ", image.tags),
                    previewURL = url, previewWidth = width, previewHeight = height,
                    webformatURL = url, webformatWidth = width, webformatHeight = height,
                    largeImageURL = url, imageWidth = width, imageHeight = height,
                    imageSize = new FileInfo(image.file).Length, userImageURL = ""
                };
            });
        // totalHits equals total here; Pixabay caps totalHits at the 500 images its API will
        // return for a query.
        return new { total = matches.Count, totalHits = matches.Count, hits };
    }
}
