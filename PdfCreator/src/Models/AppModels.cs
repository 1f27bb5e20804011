/*
 * Defines the data shapes the app passes around for files and fonts. FileModel works out its
 * FileType from the file name once, when it is constructed. ObservableFileModel and
 * ExternalFileModel extend FileModel and then map that type to a display icon and color.
 * FontSavedModel is a sqlite-net table row for stored fonts. FontSubset, FontCategory and
 * FontTransiction are plain holders of font names, display names or a URL.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using SQLite;

namespace PdfCreator.Models;

public class FileModel
{
    /// <summary>
    /// FileType is computed from fileName only here, so assigning FileName later does not update
    /// it.
    /// </summary>
    public FileModel(string fileName, string filePath)
    {
        FilePath = filePath;
        FileName = fileName;
        FileType = fileName.GetFileType();
    }

    public string FilePath { set; get; }
    public string FileName { set; get; }
    public FileType FileType { set; get; }
}

public class ObservableFileModel : FileModel
{
    public string? Icon { set; get; }
    public string? IconColor { set; get; }

    /// <summary>
    /// Only the name and path are copied; the base constructor recomputes FileType from the name
    /// instead of taking file.FileType.
    /// </summary>
    public ObservableFileModel(FileModel file) : base(file.FileName, file.FilePath) 
    {
        Complete();
    }

    public ObservableFileModel(string fileName, string filePath) : base(fileName, filePath)
    {
        Complete();
    }

    /// <summary>
    /// Runs after the base constructor, so FileType is already set. Any FileType value without a
    /// case below leaves Icon and IconColor null.
    /// </summary>
    void Complete()
    {
        switch (FileType)
        {
            case FileType.Image:
                {
                    Icon = Icons.FileImage;
                    IconColor = "#87CEFA";
                    break;
                }

            case FileType.Pdf:
                {
                    Icon = Icons.FilePdf;
                    // PDF is the one type whose color comes from the shared App.SecondaryColor
                    // rather than a fixed hex string.
                    IconColor = App.SecondaryColor;
                    break;
                }

            case FileType.Word:
                {
                    Icon = Icons.FileWord;
                    IconColor = "#1E90FF";
                    break;
                }

            case FileType.Excel:
                {
                    Icon = Icons.FileExcel;
                    IconColor = "#32CD32";
                    break;
                }

            case FileType.PowerPoint:
                {
                    Icon = Icons.FilePowerpoint;
                    IconColor = "#FF8C00";
                    break;
                }
        }
    }
}

public class ExternalFileModel : FileModel
{
    public string? Icon { set; get; }
    public string? IconColor { set; get; }

    /// <summary>
    /// Size and both timestamps are stored as already formatted strings; nothing here parses or
    /// validates them.
    /// </summary>
    public string FileSize { set; get; }
    public string TimeStampUnix { set; get; }
    public string FileLastModified { set; get; }

    public ExternalFileModel(string fileName, string filePath, string fileSize, string timeSpampUnix, string fileLastModified) : base(fileName, filePath)
    {
        FileSize = fileSize;
        TimeStampUnix = timeSpampUnix;
        FileLastModified = fileLastModified;

        // Uses the same icon and color for each FileType as ObservableFileModel, and leaves both
        // null for unmatched types.
        Complete();
    }

    void Complete()
    {
        switch (FileType)
        {
            case FileType.Image:
                {
                    Icon = Icons.FileImage;
                    IconColor = "#87CEFA";
                    break;
                }

            case FileType.Pdf:
                {
                    Icon = Icons.FilePdf;
                    IconColor = App.SecondaryColor;
                    break;
                }

            case FileType.Word:
                {
                    Icon = Icons.FileWord;
                    IconColor = "#1E90FF";
                    break;
                }

            case FileType.Excel:
                {
                    Icon = Icons.FileExcel;
                    IconColor = "#32CD32";
                    break;
                }

            case FileType.PowerPoint:
                {
                    Icon = Icons.FilePowerpoint;
                    IconColor = "#FF8C00";
                    break;
                }
        }
    }
}

public class FontSavedModel
{
    /// <summary>
    /// Because of AutoIncrement, sqlite-net assigns Id on insert, so a new instance keeps 0 until
    /// it is saved.
    /// </summary>
    [PrimaryKey, AutoIncrement, Unique]
    public int Id { get; set; }
    public string Text { get; set; }
    public string FontPath { get; set; }
    public string FontName { get; set; }

    /// <summary>
    /// The parameterless constructor lets sqlite-net create instances when it reads rows back.
    /// </summary>
    public FontSavedModel()
    {

    }

    /// <summary>
    /// Text is left null, since neither constructor sets it.
    /// </summary>
    public FontSavedModel(string path, string name)
    {
        FontPath = path;
        FontName = name;
    }
}

public class FontSubset
{
    public string Name { get; set; }
    public string DisplayName { get; set; }
}

public class FontCategory
{
    public string Name { get; set; }
    public string DisplayName { get; set; }
}

public class FontTransiction
{
    /// <summary>
    /// Pairs a font name with its URL, and both are stored exactly as given.
    /// </summary>
    public FontTransiction(string name, string url)
    {
        FontName = name;
        FontUrl = url;
    }

    public string FontName { get; set; }
    public string FontUrl { get; set; }
}
