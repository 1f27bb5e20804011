using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using Xunit;

namespace PdfCreator.Tests;

// The "all files to PDF" conversion picks its converter from the file's type.
public class FileTypeRulesTests
{
    [Theory]
    [InlineData("report.pdf.DOCX", FileType.Word)]
    [InlineData("sheet.xls", FileType.Excel)]
    [InlineData("photo.JPEG", FileType.Image)]
    [InlineData("notes", FileType.Unknow)]
    public void TheLastExtensionDecidesTheType(string name, FileType expected)
        => Assert.Equal(expected, name.GetFileType());
}
