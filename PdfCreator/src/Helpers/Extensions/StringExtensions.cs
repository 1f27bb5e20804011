/*
 * String helpers for files and display: they sort a file name into a FileType by its extension,
 * force a .pdf name, format a Unix seconds timestamp and normalize a typed web address.
 */
using PdfCreator.Helpers.Enums;
using System;
using System.IO;

namespace PdfCreator.Helpers.Extensions
{
    public static class StringExtensions
    {
        public static FileType GetFileType(this string fileName)
        {
            // GetExtension keeps the dot and ToLower folds case, so "Scan.JPG" maps through ".jpg"
            // to Image; a name with no extension falls to Unknow.
            string extension = Path.GetExtension(fileName).ToLower();
            return extension switch
            {
                ".doc" or ".docx" => FileType.Word,
                ".xls" or ".xlsx" => FileType.Excel,
                ".ppt" or ".pptx" => FileType.PowerPoint,
                ".pdf" => FileType.Pdf,
                ".jpg" or ".png" or ".jpeg" or ".webp" => FileType.Image,
                _ => FileType.Unknow
            };
        }
        public static string EnsurePdfExtension(this string docName)
        {
            // Handle null or empty input
            if (string.IsNullOrEmpty(docName)) 
            {
                docName = $"{DateTime.Now:ddMMyyyyHHmmss}.pdf";
            }
            // Add .pdf if missing
            if (!docName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
            {
                docName += ".pdf";
            }

            return docName;
        }

        public static string ToShortDateFormat(this string unixTimestamp)
        {
            if (!long.TryParse(unixTimestamp, out long unixTime))
            {
                return string.Empty;
            }

            // The value counts seconds from the Unix epoch and is shown in UTC. Text that is not a
            // whole number returns an empty string at the check above.
            DateTime dateTime = DateTimeOffset.FromUnixTimeSeconds(unixTime).UtcDateTime;
            return dateTime.ToString("yy/MM/dd HH:mm");
        }

        public static string ValidateAndFormatUrl(this string url)
        {
            if (string.IsNullOrWhiteSpace(url)) return string.Empty;

            url = url.Trim();

            if (!url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
                !url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                url = $"https://{url}";
            }

            // Ensure "www." is added before the domain
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri? uri) &&
                uri.HostNameType == UriHostNameType.Dns &&
                uri.Host.IndexOf('.') > 0 &&
                uri.Host.IndexOf('.') == uri.Host.LastIndexOf('.') &&
                !uri.Host.StartsWith("www.", StringComparison.OrdinalIgnoreCase))
            {
                string userInfo = uri.UserInfo.Length > 0 ? $"{uri.UserInfo}@" : string.Empty;
                string port = uri.IsDefaultPort ? string.Empty : $":{uri.Port}";
                url = $"{uri.Scheme}://{userInfo}www.{uri.Host}{port}{uri.PathAndQuery}{uri.Fragment}";
            }

            return url;
        }
    }
}
