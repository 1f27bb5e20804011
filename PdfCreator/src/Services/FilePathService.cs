/*
 * Builds names and paths for files in the app's cache and data directories. CreateUniqueFile pairs
 * a random GUID-plus-timestamp name with the chosen directory. CreateSameName keeps a source
 * file's base name, appends an edit-type tag, and numbers the result until it no longer clashes
 * with a file already in the cache. GetCache supplies the cache file names for that clash check,
 * and CleanCache empties the cache one file at a time.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PdfCreator.Services;
public static class FilePathService
{
    /// <summary>
    /// The "N" format gives 32 hex digits, and the UTC tick count follows, so ".png" yields "&lt;32
    /// hex&gt;_&lt;ticks&gt;.png". The extension must include its leading dot because it is
    /// appended directly.
    /// </summary>
    public static string GenerateUniqueName(string extension)
    {
        string guid = Guid.NewGuid().ToString("N"); // removes dashes
        string timestamp = DateTime.UtcNow.Ticks.ToString();
        return $"{guid}_{timestamp}{extension}";
    }
    // Para gerar novos arquivos que nao houvera duplicados
    public static FileModel CreateUniqueFile(FileDirectory directory, FileExtension extension)
    {
        string directoryPath;

        // Any directory value other than Files resolves to the cache directory.
        switch (directory)
        {
            case FileDirectory.Cache:
                directoryPath = FileSystem.CacheDirectory;
                break;

            case FileDirectory.Files:
                directoryPath = FileSystem.AppDataDirectory;
                break;

            default:
                directoryPath = FileSystem.CacheDirectory;
                break;
        }

        string extensionName;

        // Only Png and Jpg are mapped; every other extension value, Pdf included, gets ".png".
        switch (extension)
        {
            case FileExtension.Png:
                extensionName = ".png";
                break;

            case FileExtension.Jpg:
                extensionName = ".jpg";
                break;

            default:
                extensionName = ".png";
                break;
        }

        var uniqueName = GenerateUniqueName(extensionName);

        return new(uniqueName, Path.Combine(directoryPath, uniqueName));
    }
    /// <summary>
    /// Takes the extension from an existing path; a path without an extension yields a name without
    /// one.
    /// </summary>
    public static FileModel CreateUniqueFile(FileDirectory directory, string path)
    {
        string directoryPath;

        switch (directory)
        {
            case FileDirectory.Cache:
                directoryPath = FileSystem.CacheDirectory;
                break;

            case FileDirectory.Files:
                directoryPath = FileSystem.AppDataDirectory;
                break;

            default:
                directoryPath = FileSystem.CacheDirectory;
                break;
        }

        var uniqueName = GenerateUniqueName(Path.GetExtension(path));

        return new(uniqueName, Path.Combine(directoryPath, uniqueName));
    }
    public static FileModel CreateSameName(string filePath, EditType type, FileExtension extensions)
    {
        // The clash check looks only at the cache directory, and the result is always placed
        // there, whatever directory filePath came from.
        var cache = GetCache();
        var extension = extensions switch
        {
            FileExtension.Png => ".png",
            FileExtension.Pdf => ".pdf",
            FileExtension.Same => Path.GetExtension(filePath),
            _ => Path.GetExtension(filePath),
        };
        var name = Path.GetFileNameWithoutExtension(filePath);
        // Unlisted edit types get "Modified" with no leading underscore, unlike the tags above.
        var editType = type switch
        {
            EditType.Edited => "_Edited",
            EditType.Locked => "_Locked",
            EditType.Unlocked => "_Unlocked",
            EditType.Compressed => "_Compressed",
            EditType.Converted => "_Converted",
            EditType.None => "",
            _ => "Modified",
        };
        int suffix = 0;
        string uniqueName = $"{name}{editType}{extension}";

        // Ordinal, case-sensitive match against cache file names. Example: report.pdf, Edited and
        // Pdf, with report_Edited.pdf and report_Edited_1.pdf already cached, tries _1 and then
        // returns report_Edited_2.pdf.
        while (cache.Contains(uniqueName))
        {
            uniqueName = $"{name}{editType}_{++suffix}{extension}";
        }

        var uniquePath = Path.Combine(FileSystem.CacheDirectory, uniqueName);
        return new(Path.GetFileName(uniquePath), uniquePath);
    }
    public static List<string> GetCache()
    {
        // A missing cache directory yields an empty list, so CreateSameName takes its first
        // candidate name.
        if (!Directory.Exists(FileSystem.CacheDirectory))
            return [];
        return [.. Directory.GetFiles(FileSystem.CacheDirectory).Select(Path.GetFileName)];
    }
    public static void CleanCache()
    {
        // Deletes only top-level files; subdirectories are left in place.
        var dir = new DirectoryInfo(FileSystem.Current.CacheDirectory);
        var files = dir?.GetFiles();
        if (files != null)
        {
            foreach (var file in files)
            {
                try
                {
                    // A failed delete is swallowed so that one locked file does not stop the rest
                    // from being removed.
                    file.Delete();
                }
                catch { }
            }
        }
    }
}
