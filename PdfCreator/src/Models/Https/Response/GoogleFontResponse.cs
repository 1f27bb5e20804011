/*
 * Defines the shapes a Google Fonts list response is deserialized into, plus a local record for
 * one font file. GoogleFontResponse holds the font entries. Each GoogleFontModel describes a
 * family with its variants and subsets, and a GoogleFontFiles object with one file link per style.
 * FontFileModel pairs a family and a file type with a local path and a URL.
 */
namespace PdfCreator.Models.Https.Response;


public class GoogleFontResponse
{
    public List<GoogleFontModel> items { get; set; }
}


public class GoogleFontModel
{
    public string family { get; set; }
    public List<string> variants { get; set; }
    public List<string> subsets { get; set; }
    public string version { get; set; }
    public string lastModified { get; set; }
    public GoogleFontFiles files { get; set; }
    public string category { get; set; }
    public string kind { get; set; }
    public string menu { get; set; }
    /// <summary>
    /// Derived from the variants list, so it throws if variants was never filled.
    /// </summary>
    public int VariantCount => variants.Count;
    
}

public class GoogleFontFiles
{
    public string regular { get; set; }
    public string italic { get; set; }
    /// <summary>
    /// JSON keys such as "500" or "100italic" start with a digit and cannot be C# names, so each
    /// one is mapped to an underscored property. Styles absent from the response stay null.
    /// </summary>
    [Newtonsoft.Json.JsonProperty("500")]
    public string _500 { get; set; }
    [Newtonsoft.Json.JsonProperty("600")]
    public string _600 { get; set; }
    [Newtonsoft.Json.JsonProperty("700")]
    public string _700 { get; set; }
    [Newtonsoft.Json.JsonProperty("800")]
    public string _800 { get; set; }
    [Newtonsoft.Json.JsonProperty("100")]
    public string _100 { get; set; }
    [Newtonsoft.Json.JsonProperty("200")]
    public string _200 { get; set; }
    [Newtonsoft.Json.JsonProperty("300")]
    public string _300 { get; set; }
    [Newtonsoft.Json.JsonProperty("900")]
    public string _900 { get; set; }
    [Newtonsoft.Json.JsonProperty("100italic")]
    public string _100italic { get; set; }
    [Newtonsoft.Json.JsonProperty("200italic")]
    public string _200italic { get; set; }
    [Newtonsoft.Json.JsonProperty("300italic")]
    public string _300italic { get; set; }
    [Newtonsoft.Json.JsonProperty("500italic")]
    public string _500italic { get; set; }
    [Newtonsoft.Json.JsonProperty("600italic")]
    public string _600italic { get; set; }
    [Newtonsoft.Json.JsonProperty("700italic")]
    public string _700italic { get; set; }
    [Newtonsoft.Json.JsonProperty("800italic")]
    public string _800italic { get; set; }
    [Newtonsoft.Json.JsonProperty("900italic")]
    public string _900italic { get; set; }
}

public class FontFileModel
{
    public string FontFamily { get; set; }
    public Helpers.Enums.FontFileType Type { get; set; }
    public string FontPath { get; set; }

    public string Url { get; set; }
}
