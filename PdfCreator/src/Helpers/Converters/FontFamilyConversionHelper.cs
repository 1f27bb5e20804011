/*
 * Turns a font URI string into a local .ttf path for bindings. The file is downloaded into the app
 * cache on first use and reused after that. Input that is not a string, or any failure while
 * downloading or writing, gives an empty string.
 */
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Maui.Controls;


namespace PdfCreator.Helpers.Converters;

public class FontFamilyConversionHelper : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
        if(value is not string uri) return string.Empty;
        
        // The name comes from a hash of the URI, so each URI maps to its own file.
        var filename = $"{System.Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(uri)))}.ttf";

        var path = Path.Combine(FileSystem.CacheDirectory, filename);

        // When the file is already cached the network is skipped, so each URI is downloaded only
        // while its file is missing.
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
            return string.Empty;
        }
        
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) =>
        throw new NotImplementedException();
}
