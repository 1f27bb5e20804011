using PdfCreator.Models;

namespace PdfCreator.Helpers;

/// <summary>
/// File-type glyphs of the icon font, the same entries as in the LabelIconModel catalogue.
/// </summary>
public static class Icons
{
    public static string FileImage => LabelIconModel.GetIcon(nameof(FileImage));
    public static string FilePdf => LabelIconModel.GetIcon(nameof(FilePdf));
    public static string FileWord => LabelIconModel.GetIcon(nameof(FileWord));
    public static string FileExcel => LabelIconModel.GetIcon(nameof(FileExcel));
    public static string FilePowerpoint => LabelIconModel.GetIcon(nameof(FilePowerpoint));
}
