/*
 * Adds or removes password protection on a PDF and checks passwords the user has entered.
 * AddPassword and RemovePassword each load the source, change its Security settings, and save to a
 * new path from FilePathService.CreateSameName. Each returns a ConversionResult tagged with the
 * matching ConversionType, with its size filled in. CanContinue, IsCorrectPassword and
 * HasPdfPassword are boolean checks. They report failure to the user through BasePage.ShowMessage,
 * so callers can decide whether to run a conversion.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Parsing;
using Syncfusion.Pdf.Security;

namespace PdfCreator.Helpers.Pdfs
{
    public static class PdfPasswordHelper
    {
        public static ConversionResult AddPassword(FileModel file, string newPassword, CancellationToken token, string oldPassword = "")
        {
            // The output path is derived before the source is opened, with EditType.Locked marking
            // the locked copy.
            var newFile = FilePathService.CreateSameName(file.FilePath, EditType.Locked, FileExtension.Same);
            token.ThrowIfCancellationRequested();
            using FileStream fileStream = File.OpenRead(file.FilePath);
            using PdfLoadedDocument pdfDocument = new PdfLoadedDocument(fileStream);
            // The same string is set as both user and owner password. Permissions are narrowed to
            // printing and full-quality printing, so other operations need the owner password.
            pdfDocument.Security.UserPassword = newPassword;
            pdfDocument.Security.OwnerPassword = newPassword;
            pdfDocument.Security.Permissions = PdfPermissionsFlags.Print | PdfPermissionsFlags.FullQualityPrint;
            token.ThrowIfCancellationRequested();

            using FileStream outputStream = File.Create(newFile.FilePath);
            pdfDocument.Save(outputStream);
            var conversion = new ConversionResult(newFile)
            {
                ConversionType = ConversionType.PassAdded
            };
            conversion.GetSizeAmmount();
            return conversion;
        }

        public static ConversionResult RemovePassword(FileModel file, string password, CancellationToken token)
        {
            // The unlocked copy is named with EditType.Unlocked.
            var newFile = FilePathService.CreateSameName(file.FilePath, EditType.Unlocked, FileExtension.Same);
            token.ThrowIfCancellationRequested();
            using FileStream fileStream = File.OpenRead(file.FilePath);
            using PdfLoadedDocument pdfDocument = new PdfLoadedDocument(fileStream, password);
            // Clearing both passwords lets the saved copy open with no password.
            pdfDocument.Security.UserPassword = string.Empty;
            pdfDocument.Security.OwnerPassword = string.Empty;
            token.ThrowIfCancellationRequested();
            using FileStream outputStream = File.Create(newFile.FilePath);
            pdfDocument.Save(outputStream);
            var conversion = new ConversionResult(newFile)
            {
                ConversionType = ConversionType.PassRemoved
            };
            conversion.GetSizeAmmount();
            return conversion;
        }

        public static bool CanContinue(string password)
        {
            // A password made only of whitespace counts as not filled in.
            if (string.IsNullOrWhiteSpace(password))
            {
                BasePage.ShowMessage(ConversionsTexts.AddPassword_Error_EntriesNotFill);
                return false;
            }
            return true;
        }

        public static bool IsCorrectPassword(string filePath, string password)
        {
            try
            {
                using var fs = System.IO.File.OpenRead(filePath);
                // A successful load is enough to prove the password is correct; the loaded
                // document is thrown away.
                using var doc = new PdfLoadedDocument(fs, password);
                return true;
            }
            catch (Syncfusion.Pdf.PdfException ex)
            {
                // The message is chosen by a case-sensitive search for "password" in the library's
                // exception text; any other PdfException shows the generic error.
                var message = ex.Message.Contains("password")
                                                ? ConversionsTexts.InvalidPassword
                                                : ConversionsTexts.GenericError;
                BasePage.ShowMessage(message);
                return false;
            }
        }

        public static bool HasPdfPassword(FileModel file)
        {
            try
            {
                // If the file opens without a password, the user is told and false is returned. If
                // the load throws any exception, the file is treated as protected and true is
                // returned.
                using var fs = new FileStream(file.FilePath, FileMode.Open, FileAccess.Read);
                using var doc = new PdfLoadedDocument(fs);
                BasePage.ShowMessage("The selected PDF is not password-protected and can be opened directly");
                return false;
            }
            catch
            {
                return true;
            }
        }
    }
}
