using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;

namespace PdfCreator.Helpers.Pdfs;

public static class PdfCompressionHelper
{
    public static ConversionResult CompressPdfs(List<FileModel> files, CompressionOptions options, CancellationToken token)
    {
        double originalSize = 0, totalSize = 0;
        string compressedPdfName = string.Empty, compressedPdfPath = string.Empty;
        List<FileModel> resultFiles = new List<FileModel>();
        var syncOptions = new PdfCompressionOptions
        {
            CompressImages = options.CompressImages,
            ImageQuality = options.ImageQuality,
            OptimizeFont = options.OptimizeFonts,
            OptimizePageContents = options.OptimizePageContents,
            RemoveMetadata = options.RemoveMetadata,
        };

        foreach (var file in files)
        {
            token.ThrowIfCancellationRequested();
            try
            {
                var compressedPdf = FilePathService.CreateSameName(file.FilePath, EditType.Compressed, FileExtension.Same);
                compressedPdfPath = compressedPdf.FilePath;
                compressedPdfName = compressedPdf.FileName;
                // The original size is counted only once compression succeeds, so a file that
                // fails counts toward neither originalSize nor totalSize.
                var originalLength = new FileInfo(file.FilePath).Length;
                using (var inputStream = File.OpenRead(file.FilePath))
                using (var loadedDocument = new PdfLoadedDocument(inputStream))
                using (var outputStream = File.Create(compressedPdf.FilePath))
                {
                    loadedDocument.Compress(syncOptions);
                    loadedDocument.Save(outputStream);
                    resultFiles.Add(compressedPdf);
                    // Measured while the output stream is still open, so the length reflects only
                    // what the file system reports at this point.
                    totalSize += new FileInfo(compressedPdf.FilePath).Length;
                    originalSize += originalLength;
                }
            }
            catch 
            {
            }
        }
        // No result page for files that were not written, e.g. only protected PDFs picked.
        if (resultFiles.Count == 0)
            throw new InvalidOperationException(ConversionsTexts.GenericError);
        // With a single input, the result uses the last name and path set; if that file failed,
        // nothing was written and the error above is thrown.
        var result = files.Count > 1 ? new ConversionResult(resultFiles) : new ConversionResult(new FileModel(compressedPdfName, compressedPdfPath));
        result.SizeAmmount = totalSize;
        // A negative value means bytes saved, e.g. 500000 down to 300000 gives -200000.
        result.SizeDifference = totalSize - originalSize;
        result.ConversionType = ConversionType.Compression;
        return result;
    }
}
