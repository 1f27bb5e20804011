/*
 * Merges several PDFs into one and splits one PDF into several, writing each output into the app
 * cache directory. Every public method returns a ConversionResult built from the output
 * FileModels, with GetSizeAmmount called on it before return. MergePdfs opens each input as a read
 * stream, merges them into a new document, saves it, and only then disposes the inputs. SplitPdf
 * picks one of three private splitters from options.SplitType. Each splitter loads the source,
 * clears annotations on all its pages, then imports page ranges into fresh documents and saves
 * each one, checking the cancellation token between outputs.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Models.UI;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using System.Collections.ObjectModel;

namespace PdfCreator.Helpers.Pdfs
{
    public static class PdfMergeSplitHelper
    {
        public static ConversionResult MergePdfs(ObservableCollection<ObservableFileModel> files)
        {
            // The name is fixed and the stream below uses FileMode.Create, so each merge
            // overwrites the previous merged file in the cache.
            var filename = "PDF_Merged.pdf";
            var path = System.IO.Path.Combine(FileSystem.CacheDirectory, filename);

            var inputStreams = new List<Stream>();
            foreach (var file in files)
            {
                inputStreams.Add(File.OpenRead(file.FilePath));
            }

            using PdfDocument document = new PdfDocument();

            // Pages are appended in the order of the input collection, and the input streams are
            // disposed only after the merged document has been saved.
            PdfDocumentBase.Merge(document, inputStreams.ToArray());

            using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.ReadWrite))
            {
                document.Save(fileStream);
                var conversion = new ConversionResult(new FileModel(filename, path));
                conversion.GetSizeAmmount();

                foreach (var stream in inputStreams)
                {
                    stream?.Dispose();
                }

                return conversion;
            }
        }

        public static ConversionResult SplitPdf(FileModel file, ConversionSplitOptions options, CancellationToken token)
        {
            // A SplitType with no matching case yields null, which is still passed to
            // ConversionResult below.
            List<FileModel> result = options.SplitType switch
            {
                SplitType.AllPages => SplitAllPages(file, token),
                SplitType.TwoParts => SplitTwoParts(file, options, token),
                SplitType.WhitRanges => SplitRanges(file, options, token),
                _ => null,
            };

            var conversion = new ConversionResult(result);
            conversion.GetSizeAmmount();
            return conversion;
        }

        private static List<FileModel> SplitAllPages(FileModel file, CancellationToken token)
        {
            var resultFiles = new List<FileModel>();

            using var loadedDoc = new PdfLoadedDocument(File.OpenRead(file.FilePath));

            // Annotations are removed from every source page before any import, so none of the
            // split outputs carry annotations.
            foreach (PdfPageBase page in loadedDoc.Pages.Cast<PdfPageBase>())
            {
                page.Annotations.Clear();
            }

            // Each page becomes its own file with a 1-based suffix; for example, index 0 of
            // "report.pdf" becomes "report_1.pdf".
            for (int i = 0; i < loadedDoc.Pages.Count; i++)
            {
                // Cancellation is checked once per page, and pages already saved stay in the
                // cache.
                token.ThrowIfCancellationRequested();
                using PdfDocument newDoc = new PdfDocument();
                newDoc.ImportPage(loadedDoc, i);
                var splitFileName = Path.GetFileNameWithoutExtension(file.FileName) + $"_{i + 1}.pdf";
                var newPath = Path.Combine(FileSystem.CacheDirectory, splitFileName);

                using FileStream fileStream = new FileStream(newPath, FileMode.Create, FileAccess.Write);
                newDoc.Save(fileStream);
                resultFiles.Add(new FileModel(splitFileName, newPath));
            }
            return resultFiles;
        }

        private static List<FileModel> SplitTwoParts(FileModel file, ConversionSplitOptions options, CancellationToken token)
        {
            using var loadedDoc = new PdfLoadedDocument(File.OpenRead(file.FilePath));

            foreach (PdfPageBase page in loadedDoc.Pages.Cast<PdfPageBase>())
            {
                page.Annotations.Clear();
            }
            // SplitPageNumber is the page count of the first part, and ImportPageRange takes
            // 0-based inclusive indexes. For example, 10 pages split at 4 gives indexes 0–3 (pages
            // 1–4) in "_1" and indexes 4–9 (pages 5–10) in "_2".
            var splitPage = options.SplitPageNumber;
            var newFileName1 = Path.GetFileNameWithoutExtension(file.FileName) + "_1.pdf";
            var newFileName2 = Path.GetFileNameWithoutExtension(file.FileName) + "_2.pdf";
            var newPath1 = Path.Combine(FileSystem.CacheDirectory, newFileName1);
            var newPath2 = Path.Combine(FileSystem.CacheDirectory, newFileName2);
            // If cancellation happens here, neither part has been written yet.
            token.ThrowIfCancellationRequested();

            using PdfDocument newDoc = new PdfDocument();
            newDoc.ImportPageRange(loadedDoc, 0, splitPage - 1);
            using FileStream fileStream = new FileStream(newPath1, FileMode.Create, FileAccess.Write);
            newDoc.Save(fileStream);
            newDoc.Close();
            // If cancellation happens here, the first part is already saved in the cache.
            token.ThrowIfCancellationRequested();

            using PdfDocument newDoc2 = new PdfDocument();
            newDoc2.ImportPageRange(loadedDoc, splitPage, loadedDoc.Pages.Count - 1);
            using FileStream fileStream2 = new FileStream(newPath2, FileMode.Create, FileAccess.Write);
            newDoc2.Save(fileStream2);
            newDoc2.Close();

            return [
                new(newFileName1, newPath1),
                new(newFileName2, newPath2)
                ];
        }

        private static List<FileModel> SplitRanges(FileModel file, ConversionSplitOptions options, CancellationToken token)
        {
            var resultFiles = new List<FileModel>();

            using var loadedDoc = new PdfLoadedDocument(File.OpenRead(file.FilePath));

            foreach (PdfPageBase page in loadedDoc.Pages.Cast<PdfPageBase>())
            {
                page.Annotations.Clear();
            }
            foreach (RangeModel range in options.RangesList)
            {
                token.ThrowIfCancellationRequested();
                using PdfDocument newDoc = new PdfDocument();
                // From and To are 1-based and inclusive, so they are shifted to 0-based indexes.
                // For example, From 3 and To 5 imports indexes 2–4 into "name_3-5.pdf".
                newDoc.ImportPageRange(loadedDoc, range.From - 1, range.To - 1);

                // Identical ranges produce the same file name, so they write to the same path.
                var splitFileName = Path.GetFileNameWithoutExtension(file.FileName) + $"_{range.From}-{range.To}.pdf";
                var newPath = Path.Combine(FileSystem.CacheDirectory, splitFileName);

                using FileStream fileStream = new FileStream(newPath, FileMode.Create, FileAccess.Write);
                newDoc.Save(fileStream);
                newDoc.Close();
                resultFiles.Add(new FileModel(splitFileName, newPath));
            }
            return resultFiles;
        }
    }
}
