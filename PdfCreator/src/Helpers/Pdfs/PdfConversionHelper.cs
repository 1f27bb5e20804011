/*
 * Turns Word, Excel, PowerPoint and image files into PDFs, and turns PDF pages into image files,
 * using Syncfusion renderers and SkiaSharp. ConvertToPdf sends each input to a per-format
 * converter by its FileType. Each converter writes a PDF to a path from
 * FilePathService.CreateSameName. When more than one file is converted and a single output is
 * wanted, the PDFs are then merged into one file in the cache. ConvertFromPdf produces files only
 * for the PdfToImage type. Cancellation is checked between files, and between pages for images, so
 * a cancelled run can leave earlier outputs on disk.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Services;
using Syncfusion.DocIO;
using Syncfusion.DocIO.DLS;
using Syncfusion.DocIORenderer;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Presentation;
using Syncfusion.PresentationRenderer;
using Syncfusion.XlsIO; using IApplication = Syncfusion.XlsIO.IApplication;
using Syncfusion.XlsIORenderer;

namespace PdfCreator.Helpers.Pdfs;

public static class PdfConversionHelper
{
    #region convert to pdf

    /// <summary>
    /// Files are handled in input order, and resultFiles keeps that order, which is also the page
    /// order of the merged PDF. An exception from any converter propagates and stops the loop.
    /// </summary>
    public static ConversionResult ConvertToPdf(List<FileModel> fileModels, ConversionOptions options, CancellationToken token)
    {
        string mergedFilePdfName = "Merged_Conversion.pdf";
        // A fixed name in the cache directory, so each merge overwrites the previous merged file.
        string mergedFilePdfPath = Path.Combine(FileSystem.CacheDirectory, mergedFilePdfName);
        List<FileModel> resultFiles = new List<FileModel>();
        foreach (var fileModel in fileModels)
        {
            token.ThrowIfCancellationRequested(); 
            var resultFile = FilePathService.CreateSameName(fileModel.FilePath, EditType.None, FileExtension.Pdf);
            // Other file types produce no conversion, yet their target path is still added to the
            // results.
            switch (fileModel.FileType)
            {
                case FileType.Image:
                    ImageToPdf(fileModel, options, resultFile.FilePath);
                    break;
                case FileType.Word:
                    WordToPDF(fileModel, options, resultFile.FilePath);
                    break;
                case FileType.Excel:
                    ExcelToPDF(fileModel, options, resultFile.FilePath);
                    break;
                case FileType.PowerPoint:
                    PowerPointToPDF(fileModel, options, resultFile.FilePath);
                    break;
            }
            resultFiles.Add(resultFile);
        }
        // Merging only when there is more than one input. The individual PDFs stay on disk either
        // way.
        if(options.IsSingleFile && fileModels.Count > 1)
        {
            // A cancellation here, after every file is converted, leaves the separate PDFs on disk
            // but no merged file.
            token.ThrowIfCancellationRequested();
            MergeDocuments(resultFiles, mergedFilePdfPath);
        }
        // One output is returned as is. Several outputs give either the merged file or the full
        // list, depending on IsSingleFile.
        var result = resultFiles.Count == 1 ? new ConversionResult(resultFiles[0]) : options.IsSingleFile ? 
            new ConversionResult(new FileModel(mergedFilePdfName, mergedFilePdfPath)): new ConversionResult(resultFiles);
        result.ConversionType = ConversionType.FileToPdf;
        // Sizes are gathered only after the result's file list or single file is fixed.
        result.GetSizeAmmount();
        return result;
    }

    /// <summary>
    /// Any ConversionType other than PdfToImage returns a result over an empty list. Unlike
    /// ConvertToPdf, this method does not set the result's ConversionType.
    /// </summary>
    public static ConversionResult ConvertFromPdf(List<FileModel> fileModels, ConversionOptions options, CancellationToken token)
    {
        List<FileModel> resultFiles = new List<FileModel>();
        if (options.ConversionType == ConversionType.PdfToImage)
            resultFiles = PdfToImage(fileModels, options, token);
        var result = new ConversionResult(resultFiles);
        result.GetSizeAmmount();
        return result;
    }

    /// <summary>
    /// Reads the document with FormatType.Automatic and renders it with settings from
    /// options.WordSettings.GetNew(). The nested using blocks dispose the stream, document,
    /// renderer and PDF even if saving throws.
    /// </summary>
    private static void WordToPDF(FileModel fileResult, ConversionOptions options, string pdfPath)
    {
        using (var wordInputStream = new FileStream(fileResult.FilePath, FileMode.Open, FileAccess.Read))
        {
            using (WordDocument wordDocument = new WordDocument(wordInputStream, FormatType.Automatic))
            {
                using (DocIORenderer renderer = new DocIORenderer())
                {
                    renderer.Settings = options.WordSettings.GetNew();
                    using (PdfDocument pdfDocument = renderer.ConvertToPDF(wordDocument))
                        SavePdf(pdfDocument, pdfPath);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same read, render and save pattern as WordToPDF, with rendering options from
    /// options.ExcelOptions.GetNew().
    /// </summary>
    private static void ExcelToPDF(FileModel fileResult, ConversionOptions options, string pdfPath)
    {
        using (var excelInputStream = new FileStream(fileResult.FilePath, FileMode.Open, FileAccess.Read))
        {
            using (ExcelEngine engine = new ExcelEngine())
            {
                IApplication application = engine.Excel;
                application.DefaultVersion = ExcelVersion.Xlsx;
                IWorkbook workbook = application.Workbooks.Open(excelInputStream);
                using (PdfDocument pdfDocument = new XlsIORenderer()
                    .ConvertToPDF(workbook, options.ExcelOptions.GetNew()))
                {
                    SavePdf(pdfDocument, pdfPath);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same read, render and save pattern as WordToPDF, through PresentationToPdfConverter
    /// with options.PowerPointOptions.GetNew().
    /// </summary>
    private static void PowerPointToPDF(FileModel fileResult, ConversionOptions options, string pdfPath)
    {
        using (var pptInputStream = new FileStream(fileResult.FilePath, FileMode.Open, FileAccess.Read))
        {
            using (IPresentation pptxDoc = Presentation.Open(pptInputStream))
            {
                using (PdfDocument document = PresentationToPdfConverter.Convert(pptxDoc, options.PowerPointOptions.GetNew()))
                    SavePdf(document, pdfPath);
            }
        }
    }

    /// <summary>
    /// Builds a one-page PDF with the chosen conformance level, page size and orientation, then
    /// draws the image at the size and position that ImageHelper computes.
    /// </summary>
    private static void ImageToPdf(FileModel image, ConversionOptions options, string pdfPath)
    {
        var imageOptions = options.ImageOptions;
        string imgPath = image.FilePath;
        using (PdfDocument pdfDocument = new PdfDocument(options.ImageOptions.ConformanceLevel))
        {
            // Zero margins let the client size equal the full page for image placement.
            pdfDocument.PageSettings.Margins.All = 0;
            pdfDocument.PageSettings.Size = imageOptions.PageLayout.Size;
            pdfDocument.PageSettings.Orientation = imageOptions.PageOrientation;
            // The custom path writes a processed copy and uses it. Otherwise the source image is
            // rotated in place before being drawn.
            if(imageOptions.IsCustom)
            {
                imgPath = ImageHelper.RotateScaleAndCompress(image, imageOptions);
            }
            else
            {
                ImageHelper.Rotate(image.FilePath);
            }
            // The page is added only after the page settings are assigned, so it takes the chosen
            // size, orientation and zero margins.
            PdfPage page = pdfDocument.Pages.Add();
            float pageWidth = page.GetClientSize().Width;
            float pageHeight = page.GetClientSize().Height;
            // The PDF is saved inside this using block, while the image stream is still open.
            using (FileStream fs = new FileStream(imgPath, FileMode.Open, FileAccess.ReadWrite))
            {
                PdfBitmap bitmap = new PdfBitmap(fs);
                float width = 0, height = 0;
                // GetSize returns the drawn width and height through out parameters. GetPosition
                // then uses that size, the page size and the position setting to place the image.
                ImageHelper.GetSize(bitmap, pageWidth, pageHeight, imageOptions.ImagePosition, out width, out height);
                PointF position = ImageHelper.GetPosition(imageOptions.ImagePosition, pageWidth, pageHeight, width, height);
                page.Graphics.DrawImage(bitmap, position.X, position.Y, width, height);
                using (FileStream pdfStream = new FileStream(pdfPath, FileMode.Create, FileAccess.Write))
                    pdfDocument.Save(pdfStream);
            }
        }
    }

    /// <summary>
    /// Writes each page of each PDF as its own image file in the cache directory, in file order and
    /// then page order. For example, for "Report.pdf" with a stored counter of 6, page 0 exported
    /// as Jpeg is named "Report_7_0.jpeg".
    /// </summary>
    private static List<FileModel> PdfToImage(List<FileModel> fileModels, ConversionOptions options, CancellationToken token)
    {
        List<FileModel> resultFiles = new List<FileModel>();
        // Any other SkiaSharp format falls back to a ".png" name, while still being encoded in the
        // chosen format.
        var extension = options.ImageOptions.ImageFormat switch
        {
            SkiaSharp.SKEncodedImageFormat.Jpeg => ".jpeg",
            SkiaSharp.SKEncodedImageFormat.Png => ".png",
            SkiaSharp.SKEncodedImageFormat.Webp => ".webp",
            _ => ".png"
        };
        foreach (FileModel file in fileModels)
        {
            // Each input PDF is opened and disposed before the next one, so the converter holds
            // only one source at a time.
            using (Stream inputStream = new FileStream(file.FilePath, FileMode.Open, FileAccess.ReadWrite))
            {
                using (Syncfusion.Maui.PdfToImageConverter.PdfToImageConverter imageConverter = new Syncfusion.Maui.PdfToImageConverter.PdfToImageConverter(inputStream))
                {
                    // Cancellation is checked once per page. Images already written stay in the
                    // cache but are not returned, because the exception ends the method.
                    for (int j = 0; j < imageConverter.PageCount; j++)
                    {
                        token.ThrowIfCancellationRequested();
                        // A persisted counter makes names unique across runs, so repeated exports
                        // of the same PDF don't overwrite earlier images.
                        int imageNumberPreference = Preferences.Get("image_generated_number", 0);
                        // The prefix increment stores the new value and uses it in the name, so
                        // the first image ever named gets 1.
                        Preferences.Set("image_generated_number", ++imageNumberPreference);
                        string fileName = $"{Path.GetFileNameWithoutExtension(file.FileName)}_{imageNumberPreference}_{j}{extension}";
                        string folderPath = Path.Combine(FileSystem.CacheDirectory, fileName);
                        // Renders page j at scale 1.
                        using (Stream stream = imageConverter.Convert(j, 1))
                        using (var bitmap = SkiaSharp.SKBitmap.Decode(stream))
                        {
                            // Pages that cannot be decoded are skipped, but the counter has
                            // already been advanced.
                            if (bitmap == null)
                                continue;
                            using (var image = SkiaSharp.SKImage.FromBitmap(bitmap))
                            using (var data = image.Encode(options.ImageOptions.ImageFormat, options.ImageOptions.Quality))
                            {
                                // FileMode.Create replaces any existing file at this path.
                                using (FileStream fileStream = new FileStream(folderPath, FileMode.Create, FileAccess.Write))
                                {
                                    data.SaveTo(fileStream);
                                    // A file is added to the results only after its encoded data
                                    // has been written.
                                    resultFiles.Add(new FileModel(fileName, folderPath));
                                }

                            }
                        }
                    }
                }
            }
        }
        return resultFiles;
    }

    /// <summary>
    /// FileMode.Create truncates any existing file at the path before the document is written.
    /// </summary>
    private static void SavePdf(PdfDocument pdfDocument, string path)
    {
        using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write))
            pdfDocument.Save(fileStream);
    }

    /// <summary>
    /// Opens every PDF as a read stream, merges them into a new document in list order, and saves
    /// the result to resultPath.
    /// </summary>
    private static void MergeDocuments(List<FileModel> fileModels, string resultPath)
    {
        using (PdfDocument resultDocument = new PdfDocument())
        {
            Stream[] streams = new Stream[fileModels.Count];
            try
            {
                for (int i = 0; i < fileModels.Count; i++)
                    streams[i] = new FileStream(fileModels[i].FilePath, FileMode.Open, FileAccess.Read);
                // The source streams must stay open until the merged document is saved.
                PdfDocument.Merge(resultDocument, streams);
                using (FileStream fileStream = new FileStream(resultPath, FileMode.Create, FileAccess.Write))
                    resultDocument.Save(fileStream);
            }
            finally
            {
                // If opening a file throws, the later slots stay null, and the null-conditional
                // dispose skips them while still closing the streams that did open.
                foreach (Stream stream in streams)
                    stream?.Dispose();
            }
        }
    }

    #endregion convert from pdf
}
