/*
 * Static file operations. It renames documents in the SQLite store and result files on disk,
 * exports and shares files, and lets the user choose files or photos. It also lists office and PDF
 * documents from the Android MediaStore, renders a PDF's first page to a PNG thumbnail, and copies
 * files into app data. On Android 10 or lower, picking uses the system picker; newer versions push
 * the app's own picker pages, except for images and mixed types. GetPickOptions gives the system
 * picker its MIME filters, and CheckExtensions then filters multi-picks by file name. Most
 * failures become short toasts and a null, false or empty result.
 */
using CommunityToolkit.Maui.Storage;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using PdfCreator;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Selection;
using PdfCreator.Resources.Texts;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.Content;
using Android.Database;
using Android.Graphics;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Webkit;
using Android.Net;
using Android.Provider;
using Android.Media;
using Java.IO;
using Path = System.IO.Path;
using File = System.IO.File;
using Microsoft.Maui.Media;

namespace PdfCreator.Services;

public static class FileService
{
    /// <summary>
    /// Returns false when the name is unchanged, when another DocumentModel already uses it, or
    /// when the database update throws. On success the model's DocumentName is changed in place and
    /// saved.
    /// </summary>
    public static async Task<bool> RenameDocument(string newName, DocumentModel file)
    {
        // Ordinal and case-sensitive, so a change of letter case alone still goes on to the
        // duplicate check.
        if (file.DocumentName.Equals(newName))
            return false;

        var canRename = await CanRename(newName);

        if (!canRename)
        {
            BasePage.ShowMessage(PdfViewTexts.RenameFile_Error_FileNameExists, CommunityToolkit.Maui.Core.ToastDuration.Short);
            return false;
        }

        try
        {
            file.DocumentName = newName;
            await SqliteService.UpdateAsync(file); // atualiza banco
            return true;
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, CommunityToolkit.Maui.Core.ToastDuration.Short);
            return false;
        }
    }
    /// <summary>
    /// Moves a result file into the cache under newName and returns its new model, or null when the
    /// name is unchanged or the move fails. The extension comes from newName itself, so it must
    /// include one: "scan.pdf" with scan.pdf already cached becomes scan_1.pdf.
    /// </summary>
    public static FileModel RenameResult(string newName, FileModel file)
    {
        if (file.FileName.Equals(newName))
            return null;

        var newFile = FilePathService.CreateSameName(newName, EditType.None, FileExtension.Same);

        try
        {
            // CreateSameName chose a name not present in the cache when it checked, which keeps
            // the move from hitting an existing target.
            File.Move(file.FilePath, newFile.FilePath);

            return newFile;
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, CommunityToolkit.Maui.Core.ToastDuration.Short);
            return null;
        }
    }
    // para salvar na memoria
    public static async Task DownloadFile(FileModel file)
    {
        // Opened read-only; FileSaver lets the user choose where to save, suggesting FileName.
        var stream = new FileStream(file.FilePath, FileMode.Open, FileAccess.Read);

        await FileSaver.Default.SaveAsync(file.FileName, stream);
    }
    // Para compartilhar
    public static async Task ShareFile(FileModel file)
    {
        // No MIME type is passed here, unlike the PDF share in DocumentService.
        await Share.Default.RequestAsync(new ShareFileRequest
        {
            Title = "Share File",
            File = new ShareFile(file.FilePath)
        });
    }
    // Para escolher o arquivo a ser importado
    public static async Task<FileModel> PickFile(FileType type)
    {
        // Android 10 or lower uses the system picker; newer versions push FilePickerPage and await
        // its SelectFile result.
        if (AppSettings.IsAndroid10OrLower())
            return await PickFileWhitPicker(type);

        var pickPage = new FilePickerPage(PdfActionMode.Select);
        await Shell.Current.Navigation.PushAsync(pickPage);
        return await pickPage.SelectFile();
    }
    public static async Task<List<FileModel>> PickFiles(FileType type)
    {
        // Images and All always take the system picker, even on newer Android.
        if (AppSettings.IsAndroid10OrLower() || type == FileType.Image || type == FileType.All)
            return await PickMultipleWhitPicker(type);

        var filesPicker = new FilesPickerPage(type);
        await Shell.Current.Navigation.PushAsync(filesPicker, true);

        return await filesPicker.SelectFiles();
    }
    public static async Task<FileModel> PickFileWhitPicker(FileType type)
    {
        // A denied read permission returns null, the same result as a cancelled pick.
        if (!await PermissionHelper.RequestPermission<Permissions.StorageRead>())
            return null;

        var options = GetPickOptions(type);

        var pickedFile = await FilePicker.PickAsync(options);

        return pickedFile is null ? null : new FileModel(pickedFile.FileName, pickedFile.FullPath);
    }
    public static async Task<List<FileModel>> PickMultipleWhitPicker(FileType type)
    {
        var fileResults = new List<FileModel>();

        if (!await PermissionHelper.RequestPermission<Permissions.StorageRead>())
            return fileResults;

        var options = GetPickOptions(type);

        var pickedFiles = await FilePicker.PickMultipleAsync(options);

        // A cancelled pick gives an empty list rather than null.
        if (pickedFiles is null)
            return fileResults;

        foreach (var pickedFile in pickedFiles)
        {
            // The MIME filter alone can let through files whose names lack the expected extension;
            // those are dropped here.
            if (CheckExtensions(type, pickedFile.FileName))
                fileResults.Add(new FileModel(pickedFile.FileName, pickedFile.FullPath));
        }

        return fileResults;
    }
    // Para escolher e importar uma foto
    public static async Task<FileModel> PickPhoto()
    {
        try
        {
            // Both camera and storage-write permission are required before anything is picked;
            // denying either returns null.
            if (!await PermissionHelper.RequestPermission<Permissions.Camera>())
                return null;

            if (!await PermissionHelper.RequestPermission<Permissions.StorageWrite>())
                return null;

            FileResult photo;

            // On Android 13 or newer with capture support, MediaPicker is used; otherwise
            // FilePicker is used with the image MIME filter.
            if (AppSettings.IsAndroid13OrGreater() && MediaPicker.Default.IsCaptureSupported)
            {
                photo = await MediaPicker.Default.PickPhotoAsync(new MediaPickerOptions { Title = "Pick a image" });
            }
            else
            {
                photo = await FilePicker.PickAsync(new PickOptions { FileTypes = GetPickOptions(FileType.Image).FileTypes, PickerTitle = "Pick a image" });
            }

            if (photo is null)
                return null;

            return new FileModel(photo.FileName, photo.FullPath);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, CommunityToolkit.Maui.Core.ToastDuration.Short);
            return null;
        }
    }
    /// <summary>
    /// Queries the external MediaStore Files collection for the MIME types of fileType. Each row
    /// becomes a model with path, readable size, raw date and short date. A row that throws is
    /// skipped, and a failed query returns what was gathered.
    /// </summary>
    public static List<ExternalFileModel> GetFiles(FileType fileType)
    {
        var result = new List<ExternalFileModel>();

        try
        {
            // Column order here only limits what is fetched; the indexes below are looked up by
            // name.
            var projection = new[] { MediaStore.IMediaColumns.Data, MediaStore.IMediaColumns.Size, MediaStore.Files.FileColumns.DateModified };

            string[] mimeTypes;
            string selection;

            switch (fileType)
            {
                case FileType.Word:
                    // The number of "?" placeholders must match the number of MIME strings in
                    // mimeTypes, or the query fails.
                    selection = MediaStore.Files.FileColumns.MimeType + " IN (?,?)";
                    mimeTypes = ["application/msword", "application/vnd.openxmlformats-officedocument.wordprocessingml.document"];
                    break;
                case FileType.Excel:
                    selection = MediaStore.Files.FileColumns.MimeType + " IN (?,?)";
                    mimeTypes = ["application/vnd.ms-excel", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"];
                    break;
                // Only the .pptx MIME type is queried, so legacy .ppt files are not listed.
                case FileType.PowerPoint:
                    selection = MediaStore.Files.FileColumns.MimeType + "=?";
                    mimeTypes = ["application/vnd.openxmlformats-officedocument.presentationml.presentation"];
                    break;
                case FileType.Pdf:
                    selection = MediaStore.Files.FileColumns.MimeType + " IN (?,?)";
                    mimeTypes =
                    [
                        "application/pdf",
                        "application/x-pdf"
                    ];
                    break;
                // Image and All also land here and get only the five office MIME types, with no
                // PDF or image types.
                default:
                    selection = MediaStore.Files.FileColumns.MimeType + " IN (?,?,?,?,?)";
                    mimeTypes =
                    [
                        "application/msword",
                        "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
                        "application/vnd.ms-excel",
                        "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
                        "application/vnd.openxmlformats-officedocument.presentationml.presentation"
                    ];
                    break;
            }
            var contentUri = Build.VERSION.SdkInt >= BuildVersionCodes.R
            ? MediaStore.Files.GetContentUri("external")
            : MediaStore.Files.GetContentUri("external");
            // The MIME strings are the selection arguments bound to the "?" placeholders; a null
            // sort order leaves the provider's default ordering.
            using var cursor = Platform.CurrentActivity.ContentResolver.Query(
            contentUri,
            projection,
            selection,
             mimeTypes,
            null);

            if (cursor is null)
                return result;

            int pathIndex = cursor.GetColumnIndex(MediaStore.IMediaColumns.Data);
            int sizeIndex = cursor.GetColumnIndex(MediaStore.IMediaColumns.Size);
            int updatedIndex = cursor.GetColumnIndex(MediaStore.Files.FileColumns.DateModified);

            while (cursor.MoveToNext())
            {
                try
                {
                    var path = cursor.GetString(pathIndex);
                    var name = Path.GetFileName(path);

                    var sizeString = cursor.GetString(sizeIndex);
                    var dateString = cursor.GetString(updatedIndex);

                    var fileSize = string.Empty;
                    // The raw string is kept in the model alongside the formatted date.
                    var fileDate = dateString.ToShortDateFormat();

                    // Parsed as int, so sizes above int.MaxValue (about 2 GB) fail to parse and
                    // leave the size text empty.
                    if (int.TryParse(sizeString, out var size))
                        fileSize = size.ToReadableFileSize();

                    result.Add(new ExternalFileModel(name, path, fileSize, dateString, fileDate));
                }
                catch { }
            }
            cursor.Close();
        }
        catch
        {
            // Any failure of the query itself returns the entries collected so far, usually none.
            return result;
        }

        return result;
    }
    /// <summary>
    /// Renders page 0 at its point size into an ARGB_8888 bitmap and writes it as a PNG to a new
    /// cache file, returning that path or an empty string on failure. An A4 page of 595×842 points
    /// needs 595×842×4 = 2,003,960 bytes of bitmap.
    /// </summary>
    public static string GetPDFPreview(string pdfPath)
    {
        try
        {
            // A PDF with no pages makes OpenPage(0) throw, which the catches below turn into an
            // empty string.
            using var parcelFd = ParcelFileDescriptor.Open(new Java.IO.File(pdfPath), ParcelFileMode.ReadOnly);
            using var renderer = new PdfRenderer(parcelFd);

            using var pdfPage = renderer.OpenPage(0);

            if (pdfPage is null)
                return string.Empty;

            using var bitmap = Bitmap.CreateBitmap(pdfPage.Width, pdfPage.Height, Bitmap.Config.Argb8888);

            pdfPage.Render(bitmap, null, null, PdfRenderMode.ForDisplay);
            pdfPage.Close(); // fecha antes de gravar (segurança extra)

            // Salva o Bitmap como PNG
            var file = FilePathService.CreateUniqueFile(FileDirectory.Cache, FileExtension.Png);
            using var stream = File.OpenWrite(file.FilePath);
            // PNG is lossless, so Android ignores the quality value of 100.
            bitmap.Compress(Bitmap.CompressFormat.Png, 100, stream);

            return file.FilePath;
        }
        catch (OutOfMemoryException ex)
        {
            BasePage.ShowMessage(ex.Message, CommunityToolkit.Maui.Core.ToastDuration.Short);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, CommunityToolkit.Maui.Core.ToastDuration.Short);
        }
        return string.Empty;
    }
    /// <summary>
    /// Copies the file into app data under a fresh GUID name, keeping the extension. A missing
    /// source, or a copy that is not found afterwards, returns the original path unchanged;
    /// exceptions from File.Copy propagate to the caller.
    /// </summary>
    public static string CloneFile(string path)
    {
        if (!File.Exists(path))
            return path;

        var extension = Path.GetExtension(path);
        var newName = Guid.NewGuid().ToString();
        var newPath = Path.Combine(FileSystem.AppDataDirectory, newName + extension);

        File.Copy(path, newPath);

        if (!File.Exists(newPath))
            return path;

        return newPath;
    }
    /// <summary>
    /// When path does not exist, it falls back to the file called name in app data without checking
    /// that one, so File.Copy throws if that file is missing too.
    /// </summary>
    public static string CloneImage(string path, string name)
    {
        string sourcePath = File.Exists(path) ? path : Path.Combine(FileSystem.AppDataDirectory, name);

        var extension = Path.GetExtension(sourcePath);
        var newName = Guid.NewGuid().ToString();
        var newPath = Path.Combine(FileSystem.AppDataDirectory, newName + extension);

        File.Copy(sourcePath, newPath);

        if (!File.Exists(newPath))
            return sourcePath;

        return newPath;
    }
    /// <summary>
    /// True only when no stored DocumentModel has exactly this name.
    /// </summary>
    private static async Task<bool> CanRename(string newName)
    {
        var oldExist = await SqliteService.GetFirstOrDefaultAsync<DocumentModel>(x => x.DocumentName.Equals(newName));

        return oldExist == null;
    }
    // Constroi as extensoes q serao so pego dependedno do tipo de arquivo selecionado
    private static PickOptions GetPickOptions(FileType type)
    {
        FilePickerFileType fileTypes = type switch
        {
            FileType.Word => new(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.Android, new List<string>
                        {
                            // somente MIME types no Android
                            "application/msword", // .doc
                            "application/vnd.openxmlformats-officedocument.wordprocessingml.document" // .docx
                        }
                    }
                }),

            FileType.Excel => new(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.Android, new List<string>
                    {
                        // MIME types no Android
                        "application/vnd.ms-excel", // .xls
                        "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet" 
                    }
                }}),

            FileType.PowerPoint => new(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.Android, new List<string>
                    {
                        // MIME types no Android
                        "application/vnd.openxmlformats-officedocument.presentationml.presentation" // .pptx
                    }
                }}),

            FileType.Image => new(new Dictionary<DevicePlatform, IEnumerable<string>> { { DevicePlatform.Android, new List<string> { "image/*" } } }),

            FileType.Pdf => new(new Dictionary<DevicePlatform, IEnumerable<string>> { { DevicePlatform.Android, new List<string> { "application/pdf" } } }),

            FileType.All => new(new Dictionary<DevicePlatform, IEnumerable<string>>
                {
                    { DevicePlatform.Android, new List<string>
                    {
                        // MIME types no Android
                        "application/msword", // .doc
                        "application/vnd.openxmlformats-officedocument.wordprocessingml.document", // .docx
                        "application/vnd.ms-excel", // .xls
                        "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", // .xlsx
                        "application/vnd.openxmlformats-officedocument.presentationml.presentation", // .pptx
                        "image/jpeg",
                        "image/png",
                        "image/webp",
                    }
                }})
        };

        return new PickOptions { FileTypes = fileTypes };
    }
    /// <summary>
    /// Case-insensitive suffix match, so "Report.PDF" passes for Pdf; a type with no arm gets an
    /// empty list and nothing passes.
    /// </summary>
    private static bool CheckExtensions(FileType type, string fileName)
    {
        var extensions = type switch
        {
            FileType.Pdf => new[] { ".pdf" },
            FileType.Word => new[] { ".doc", ".docx" },
            FileType.Excel => new[] { ".xls", ".xlsx" },
            FileType.PowerPoint => new[] { ".ppt", ".pptx" },
            FileType.Image => new[] { ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tiff", ".webp", ".heif" },
            FileType.All => new[] {".doc", ".docx", ".xls", ".xlsx", ".ppt", ".pptx", ".jpg", ".jpeg", ".png", ".bmp", ".gif", ".tiff"
                , ".webp", ".heif"},
            _ => []
        };
        return extensions.Any(x => fileName.EndsWith(x, StringComparison.OrdinalIgnoreCase));
    }
}
