// Stands in for the font data Google Fonts keeps: family, weight, style, version, category and subsets read from a TTF file.
using System.Buffers.Binary;
using System.Text;
using System.Text.RegularExpressions;

namespace WebServices;

record FontFile(string Path, string Family, int Weight, bool Italic, string Version, string Category, string[] Subsets)
{
    // A character of each subset the app can filter on; a font holds the subset when its cmap maps that character.
    static readonly Dictionary<string, int> Probes = new()
    {
        ["latin"] = 'A', ["latin-ext"] = 0x100, ["cyrillic"] = 0x416, ["cyrillic-ext"] = 0x462, ["greek"] = 0x3A9,
        ["greek-ext"] = 0x1F00, ["vietnamese"] = 0x1EA0, ["arabic"] = 0x627, ["hebrew"] = 0x5D0,
        ["devanagari"] = 0x915, ["bengali"] = 0x995, ["tamil"] = 0xB95, ["thai"] = 0xE01
    };

    // The Google Fonts variant key: "regular", "italic", "700", "700italic".
    public string Variant => (Weight, Italic) switch
    {
        (400, false) => "regular",
        (400, true) => "italic",
        _ => Weight + (Italic ? "italic" : "")
    };

    public string FileName => System.IO.Path.GetFileName(Path);

    // The family as the folder of its file URLs, e.g. "Noto Sans" → "notosans".
    public string Key => new(Family.ToLowerInvariant().Where(char.IsLetterOrDigit).ToArray());

    public static FontFile Read(string path)
    {
        var d = File.ReadAllBytes(path);
        int U16(int o) => BinaryPrimitives.ReadUInt16BigEndian(d.AsSpan(o));
        int Table(string tag) => Enumerable.Range(0, U16(4)).Select(i => 12 + 16 * i)
            .Where(r => Encoding.ASCII.GetString(d, r, 4) == tag).Select(r => (int)BinaryPrimitives.ReadUInt32BigEndian(d.AsSpan(r + 8))).First();
        string? Name(int id)
        {
            int n = Table("name"), strings = n + U16(n + 4);
            for (int r = n + 6; r < n + 6 + 12 * U16(n + 2); r += 12)
                if (U16(r) == 3 && U16(r + 6) == id)
                    return Encoding.BigEndianUnicode.GetString(d, strings + U16(r + 10), U16(r + 8));
            return null;
        }
        bool Maps(int c)
        {
            int cmap = Table("cmap");
            for (int r = cmap + 4; r < cmap + 4 + 8 * U16(cmap + 2); r += 8)
            {
                int sub = cmap + (int)BinaryPrimitives.ReadUInt32BigEndian(d.AsSpan(r + 4)), segments = U16(sub + 6) / 2;
                if (U16(r) == 3 && U16(sub) == 4 && Enumerable.Range(0, segments).Any(s => U16(sub + 14 + 2 * s) >= c && U16(sub + 16 + 2 * segments + 2 * s) <= c))
                    return true;
            }
            return false;
        }
        int os2 = Table("OS/2");
        var panose = d.AsSpan(os2 + 32, 10);
        var category = panose[0] == 3 ? "handwriting" : panose[0] is 4 or 5 ? "display" : panose[3] == 9 ? "monospace"
            : panose[1] is >= 2 and <= 10 ? "serif" : "sans-serif";
        return new FontFile(path, Name(16) ?? Name(1) ?? System.IO.Path.GetFileNameWithoutExtension(path), U16(os2 + 4), (U16(os2 + 62) & 1) == 1,
            "v" + Regex.Match(Name(5) ?? "1", @"\d+(\.\d+)?").Value, category, Probes.Where(p => Maps(p.Value)).Select(p => p.Key).ToArray());
    }
}
