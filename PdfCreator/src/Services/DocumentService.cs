/*
 * Static helpers that save, render, share and export a document. SaveDocument stores the name and
 * page count and then stops the base page's loading indicator. PreviewDocument renders the page
 * views to a PDF through PdfHelper.PrintDocument. ShareDocument and DownloadDocument both go
 * through PreviewDocument and then hand the file to the share sheet or to the file saver. Errors
 * are shown as short toasts instead of being thrown to the caller.
 */
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using PdfCreator.Helpers;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Storage;

namespace PdfCreator.Services;

public class DocumentService
{
    /// <summary>
    /// Shared by ShareDocument and DownloadDocument: set on entry and cleared in their finally
    /// blocks. A share or download requested while either one is still running returns at once.
    /// </summary>
    static bool isLoading;
    public static async Task SaveDocument(DocumentModel doc, string docName, int pagesCount)
    {
        try
        {
            // The model is changed before Update, so the new name and page count stay on it even
            // if Update throws.
            doc.DocumentName = docName;
            doc.TotalPages = pagesCount;

            await doc.Update();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            // Runs on success and failure alike, so the loading indicator never stays up after a
            // save attempt.
            AppSettings.BasePage.StopLoading();
        }
        return;
    }
    public static async Task<FileModel> PreviewDocument(DocumentModel doc, List<PageView> pages)
    {
        string filePath;
        try
        {
            // Yields for 200 ms before the synchronous PrintDocument call.
            await Task.Delay(200);
            filePath = PdfHelper.PrintDocument(pages, doc.DocumentName);
            // A null or empty path means no PDF was produced; callers treat the null result as
            // nothing to share or save.
            if (string.IsNullOrEmpty(filePath))
                return null;
            return new FileModel(doc.DocumentName, filePath);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
            return null;
        }
    }
    public static async Task ShareDocument(DocumentModel doc, List<PageView> pages)
    {
        if (isLoading) return;
        isLoading = true;
        try
        {
            var file = await PreviewDocument(doc, pages);
            // Returning inside try still runs the finally, so isLoading is cleared.
            if (file is null)
                return;
            await Share.Default.RequestAsync(new ShareFileRequest
            {
                Title = "Share text file",
                File = new ShareFile(file.FilePath, "application/pdf")
            });
            // Reached only after the share request completes without an exception.
            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            isLoading = false;
        }
    }
    public static async Task DownloadDocument(DocumentModel doc, List<PageView> pages)
    {
        if (isLoading) return;
        isLoading = true;
        try
        {
            // A denied write permission ends the call silently; the finally block still resets
            // isLoading.
            if (!await PermissionHelper.RequestPermission<Permissions.StorageWrite>())
                return;

            var file = await PreviewDocument(doc, pages);
            if (file is null)
                return;

            // Opened read-only on the rendered PDF; FileSaver lets the user pick a destination,
            // with the document name as the suggested file name.
            var stream = new FileStream(file.FilePath, FileMode.Open, FileAccess.Read);

            await FileSaver.Default.SaveAsync(doc.DocumentName, stream);

            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            isLoading = false;
        }
    }
}
