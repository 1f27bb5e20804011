using System.Globalization;
using Microsoft.Maui.Controls;


namespace PdfCreator.Helpers.Converters;

/// <summary>
/// Downloads the font at the bound URI into the cache directory and returns the local file path.
/// </summary>
public class FontFamilyConversionHelper : IValueConverter
{
    int fontNumber = 0;
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if(value is not string uri) return string.Empty;
        
        // The name comes from a per-instance counter, so the first call uses 0.ttf and the next
        // 1.ttf.
        var filename = $"{fontNumber++}.ttf";

        var path = Path.Combine(FileSystem.CacheDirectory, filename);

        // An existing file at that path is returned without downloading.
        if(File.Exists(path)) return path;
        
        try
        {
            using var client = new System.Net.Http.HttpClient();
            var fontBytes = client.GetByteArrayAsync(Services.HttpClientService.Route(uri)).Result;
            File.WriteAllBytes(path, fontBytes);
            return path;
        }
        catch (Exception)
        {
            // Any download or write failure yields an empty string, as non-string input does.
            return string.Empty;
        }
        
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotImplementedException();
}
