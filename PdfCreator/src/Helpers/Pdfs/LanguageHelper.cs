using PdfCreator.Models;
using PdfCreator.Services;
using System.Globalization;
using System.Text.RegularExpressions;

namespace PdfCreator.Helpers.Pdfs;

public static class LanguageHelper
{
    /// <summary>
    /// Gets the language from the device
    /// </summary>
    /// <returns>the culture name from the device, e.g. en-US.</returns>
    private static string GetDeviceLanguage()
    {
        return CultureInfo.CurrentCulture.Name;
    }
    /// <summary>
    /// Gets the keyboard language
    /// </summary>
    /// <returns>the code for the keyboard language</returns>
    private static string GetKeyboardLanguage()
    {
        try
        {
            var inputMethodManager = Android.App.Application.Context.GetSystemService(Android.Content.Context.InputMethodService) as Android.Views.InputMethods.InputMethodManager;
            var currentMethod = inputMethodManager.CurrentInputMethodSubtype;
            if (currentMethod == null)
                return CultureInfo.CurrentUICulture.Name;
            // LanguageTag exists only from API 24 (N). Older devices expose the legacy Locale
            // string instead.
            var languageTag = Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N
                ? currentMethod.LanguageTag
                : currentMethod.Locale;
            // A non-empty tag that CultureInfo rejects throws and falls to the "en-US" fallback
            // below.
            return string.IsNullOrEmpty(languageTag)
                ? CultureInfo.CurrentUICulture.Name
                : new CultureInfo(languageTag).Name;
        }
        catch
        {
            // Any failure, such as a missing input method service, yields a fixed culture so
            // callers always get a non-empty name.
            return "en-US"; 
        }
    }
    /// <summary>
    /// Gets the prefered languge 
    /// </summary>
    /// <returns>the keyboards language if it can be taken (if not returns the devices language first)</returns>
    public static string GetPreferredLanguage()
    {
        string keyboardLang = GetKeyboardLanguage();
        // GetKeyboardLanguage always returns a name in the shown paths, so this device fallback is
        // a guard only.
        if (string.IsNullOrEmpty(keyboardLang))
            return GetDeviceLanguage();
        return keyboardLang;
    }

    /// <summary>
    /// Gets the noto font from the specified language code
    /// </summary>
    /// <param name="languageCode">the language code</param>
    /// <returns>the noto font for that lang code</returns>
    public static string GetNotoFontForLanguage(string languageCode)
    {
        // The base language is the part before the first hyphen, lower-cased, e.g. "pt-BR" gives
        // "pt". An empty code gives "" and so the default font.
        string lang = languageCode.Split('-')[0].ToLower();
        // Only these tags keep their full form, because they pick a different script than their
        // base language, e.g. "zh-TW" maps to TC while "zh-CN" falls to "zh" and SC. The match is
        // case-sensitive, so "zh-tw" is treated as "zh".
        if (languageCode is "zh-TW" or "fa-AF" or "bm-Arab" or "ff-Arab" or "so-Arab" or "ms-Arab" or "ff-Adlm")
            lang = languageCode;

        return lang switch
        {
            "bn" => "Noto+Sans+Bengali",
            "zh" => "Noto+Sans+SC",
            "zh-TW" => "Noto+Sans+TC",
            "hi" or "mr" or "sa" or "sd" or "ne" or "hlb" or "wry" or "kok" or "doi" or "sat" or "mai" => "Noto+Sans+Devanagari",
            "ja" => "Noto+Sans+JP",
            "ko" => "Noto+Sans+KR",
            "th" => "Noto+Sans+Thai",
            "ta" => "Noto+Sans+Tamil",
            "te" => "Noto+Sans+Telugu",
            "hy" => "Noto+Sans+Armenian",
            "ka" => "Noto+Sans+Georgian",
            "km" => "Noto+Sans+Khmer",
            "lo" => "Noto+Sans+Lao",
            "si" => "Noto+Sans+Sinhala",
            "bo" => "Noto+Sans+Tibetan",
            "kn" => "Noto+Sans+Kannada",
            "ml" => "Noto+Sans+Malayalam",
            "gu" => "Noto+Sans+Gujarati",
            "or" => "Noto+Sans+Oriya",
            "syr" => "Noto+Sans+Syriac",
            "dv" => "Noto+Sans+Thaana",
            "pa" => "Noto+Sans+Gurmukhi",
            "ha" or "ks" or "ps" or "ar" or "fa" or "ur" or "ug" or "fa-AF" or "prs" or "ckb" or "rhg" or "ary" or "arz" or "bm-Arab" or "ff-Arab" or "so-Arab" or "ms-Arab" => "Noto+Sans+Arabic",
            "my" => "Noto+Sans+Myanmar",
            "mn" => "Noto+Sans+Mongolian",
            "he" or "yi" => "Noto+Sans+Hebrew",
            "ti" or "am" or "gez" => "Noto+Sans+Ethiopic",
            "chr" => "Noto+Sans+Cherokee",
            "os" => "Noto+Sans+Osage",
            "ber" or "tzm" => "Noto+Sans+Tifinagh",
            "nqo" => "Noto+Sans+NKo",
            "vai" => "Noto+Sans+Vai",
            "som" => "Noto+Sans+Osmanya",
            "ff-Adlm" => "Noto+Sans+Adlam",
            "bg" or "be" or "mk" or "sr" or "tt" or "uk" or "ru" => "Noto+Sans+Cyrillic",
            _ => "Noto+Sans",
        };
    }
    /// <summary>
    /// Gets the google fonts css
    /// </summary>
    /// <param name="fontName">the font name we are trying to get (example Noto+Sans+Panjabi)</param>
    /// <returns>the css associated with that font</returns>
    private static async Task<string> GetGoogleFontCss(string fontName)
    {
        // The weights listed here must match the keys used in DownloadFontForLanguage, or those
        // weights will never be found.
        string url = $"https://fonts.googleapis.com/css2?family={fontName}:wght@100;300;400;500;700&display=swap";

        return await HttpClientService.GetString(url);
    }

    /// <summary>
    /// Extracts ttf links from css content string
    /// </summary>
    /// <param name="cssContent">the css string content</param>
    private static List<string> ExtractTtfLinks(string cssContent)
    {
        List<string> ttfLinks = new List<string>();

        // Regex pentru a extrage linkurile `.ttf` (Google Fonts foloseÈ™te `.ttf`)
        Regex regex = new Regex(@"https:\/\/fonts\.gstatic\.com\/s\/.*?\.ttf", RegexOptions.IgnoreCase);

        MatchCollection matches = regex.Matches(cssContent);
        foreach (Match match in matches)
        {
            ttfLinks.Add(match.Value);
        }

        return ttfLinks;
    }
    /// <summary>
    /// Downloads all the needed fonts for that specific preffered language
    /// </summary>
    /// <returns>a list of font transictions</returns>
    public static async Task<List<FontTransiction>> DownloadFontForLanguage()
    {
        List<FontTransiction> fontList = new();
        try
        {
            string devLang = GetPreferredLanguage();
            string notoFont = GetNotoFontForLanguage(devLang);
            // The plain Latin font needs no download, so an empty list is returned.
            if (notoFont == "Noto+Sans")
                return fontList;
            // Takes the third '+' part as the script word for the file name, e.g.
            // "Noto+Sans+Arabic" gives "Arabic". A name such as "Noto+Sans+SC" still yields "SC".
            notoFont = notoFont.Split('+')[2];
            Dictionary<int, string> weightNames = new Dictionary<int, string>
            {
                { 100, "Thin" },
                { 300, "Light" },
                { 400, "Normal" },
                { 500, "Medium" },
                { 700, "Bold" }
            };
            string fontName = GetNotoFontForLanguage(devLang);
            string css = await GetGoogleFontCss(fontName);
            List<string> ttfLinks = ExtractTtfLinks(css);
            var fontUrlsWithRealLinks = new Dictionary<int, string>();
            // Pairs each font-weight with the first gstatic .ttf URL after it inside the same CSS
            // block. A later block for the same weight overwrites the earlier link.
            Regex regex = new Regex(@"font-weight:\s*(\d+);[^}]*?url\((https:\/\/fonts\.gstatic\.com\/s\/.*?\.ttf)\)", RegexOptions.IgnoreCase);
            MatchCollection matches = regex.Matches(css);
            foreach (Match match in matches)
            {
                if (match.Groups.Count == 3)
                {
                    int fontWeight = int.Parse(match.Groups[1].Value);
                    string fontUrl = match.Groups[2].Value;
                    // Only the five weights named in the request URL are kept. Any other weight
                    // the CSS returns is ignored.
                    if (fontWeight == 100 || fontWeight == 300 || fontWeight == 400 || fontWeight == 500 || fontWeight == 700)
                    {
                        fontUrlsWithRealLinks[fontWeight] = fontUrl; // Salvează URL-ul real pentru weight-ul fontului
                    }
                }
            }
            // Iterates the name table rather than the matches, so weights the CSS did not provide
            // are skipped instead of failing.
            foreach (var fontWeight in weightNames.Keys)
            {
                if (fontUrlsWithRealLinks.TryGetValue(fontWeight, out string ttfUrl))
                {
                    fontList.Add(new FontTransiction($"Noto Sans {notoFont} {weightNames[fontWeight]}.ttf", ttfUrl));
                }
            }
        }
        catch(Exception ex)
        {

        }
        return fontList;
    }
}
