/*
 * Wraps a conversion's output as either one file or a list of files, and can total their size on
 * disk.
 */
using PdfCreator.Helpers.Enums;

namespace PdfCreator.Models.Conversions;

public class ConversionResult
{
    public ConversionType ConversionType { get; set; }

    public bool IsSingleFile { get; set; }

    public FileModel FileResult { get; set; }

    public List<FileModel> FileResults { get; set; } = new();

    public double SizeAmmount { get; set; }

    public double SizeDifference { get; set; }

    public ConversionResult(FileModel fileResult)
    {
        IsSingleFile = true;
        FileResult = fileResult;
    }

    /// <summary>
    /// Copies each entry into FileResults. IsSingleFile stays false, which makes GetSizeAmmount
    /// take the list branch.
    /// </summary>
    public ConversionResult(List<FileModel> fileResults)
    {
        foreach (var fileResult in fileResults)
        {
            FileResults.Add(fileResult);
        }
    }

    /// <summary>
    /// In list mode it adds each file's byte length to SizeAmmount; in single mode it sets
    /// SizeAmmount to that file's length. Any error, such as a missing file, sets it to 0.
    /// </summary>
    public void GetSizeAmmount()
    {
        try
        {
            if (!IsSingleFile)
            {
                foreach (var fileResult in FileResults)
                {
                    SizeAmmount += new FileInfo(fileResult.FilePath).Length; 
                }
            }
            else SizeAmmount = new FileInfo(FileResult.FilePath).Length;
        }
        catch
        {
            SizeAmmount = 0;
        }
    }
}
