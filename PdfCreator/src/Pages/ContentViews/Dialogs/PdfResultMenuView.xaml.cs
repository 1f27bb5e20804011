/*
 * Action sheet for one FileModel on FilesResultPage, using the same slide-in and slide-out
 * handling as the document menu. Set stores the file and title, Open slides selectionBorder in,
 * and Close slides it out and hides the view. Open and Edit branch on FileType: PDFs go to the PDF
 * view or edit pages, and every other type goes to page.ShowImages or EditImagePage. Share and
 * Download pass the stored file directly, with no rendering step. A confirmed rename replaces the
 * stored file with the model FileService.RenameResult returns, so later actions use the renamed
 * file.
 */
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using ViewExtensions = PdfCreator.Helpers.Extensions.ViewExtensions;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class PdfResultMenuView : ContentView
{
    bool isLoading;
    /// <summary>
    /// Null until Set is called; replaced after a successful rename.
    /// </summary>
    FileModel file;
    readonly Pages.Results.FilesResultPage page;
    /// <summary>
    /// Extension taken from the original path when the rename panel opens; ConfirmRename puts it
    /// back on whatever name is typed.
    /// </summary>
    string currentExtension;

    public PdfResultMenuView(Pages.Results.FilesResultPage page)
    {
        InitializeComponent();
        this.page = page;
    }

    async void MainGridTapped(object sender, TappedEventArgs e)
    {
        await Close();
    }

    async void Close_Tapped(object sender, TappedEventArgs e)
    {
        await Close();
    }

    async void Open(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        page.StartLoading();

        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            await Close();
            // Only FileType.Pdf opens in the read-only PdfViewPage; every other type goes to
            // page.ShowImages.
            if(file.FileType == Helpers.Enums.FileType.Pdf)
                await Navigation.PushAsync(new PdfViewPage(file, Helpers.Enums.PdfVisualMode.ReadOnly));
            else
                page.ShowImages(file);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
            page.StopLoading();
        }
    }

    async void Edit(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        try
        {
            await ViewExtensions.ClickEffect(sender as View);
            page.StartLoading();
            await Close();
            if(file.FileType == Helpers.Enums.FileType.Pdf)
                await Navigation.PushAsync(new PdfEditPage(file,page));
            else
                await Navigation.PushAsync(new Pages.Images.EditImagePage(file,page));
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            page.StopLoading();
            isLoading = false;
        }
    }

    async void Rename(object sender, TappedEventArgs e)
    {
        nameEntry.Text = file.FileName;
        currentExtension = Path.GetExtension(file.FilePath);
        RenameBorder.IsVisible = !RenameBorder.IsVisible;
        await ViewExtensions.ClickEffect(sender as View);
    }

    /// <summary>
    /// Synchronous, yet it still uses isLoading so it cannot run while another action holds the
    /// flag.
    /// </summary>
    void ConfirmRename(object sender, EventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        try
        {
            // An empty name returns through finally and leaves the rename panel open.
            if (string.IsNullOrEmpty(nameEntry.Text))
                return;

            // Any typed extension is dropped and the original kept, e.g. typing "report.txt" for a
            // file at "a/scan.pdf" gives "report" + ".pdf" = "report.pdf".
            var newFileName = Path.GetFileNameWithoutExtension(nameEntry.Text) + currentExtension;
            var result = FileService.RenameResult(newFileName,file);

            // A null result means no rename took place; the panel closes without a message.
            if (result == null)
            {
                RenameBorder.IsVisible = false;
                return;
            }

            nameEntry.Text = newFileName;
            titleLabel.Text = newFileName;
            RenameBorder.IsVisible = false;
            nameEntry.IsEnabled = false;
            nameEntry.IsEnabled = true;
            // The page gets the new model before the field is swapped, so both the list and later
            // actions use the renamed file.
            page.UpdateView(result);
            file = result;

        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
        }
    }

    async void Share(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        page.StartLoading();

        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            // The menu stays open while sharing, unlike Open and Edit, which close it first.
            await FileService.ShareFile(file);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
            page.StopLoading();
        }
    }

    async void Download(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        page.StartLoading();

        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            await FileService.DownloadFile(file);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
            page.StopLoading();
        }
    }

    public void Set(FileModel file)
    {
        this.file = file;
        titleLabel.Text = file.FileName;
    }

    public async void Open()
    {
        if (IsVisible)
            await Close();

        IsVisible = true;
        BackgroundColor = Color.FromArgb("#70000000");
        await selectionBorder.TranslateTo(0, 0, 150);
    }

    public async Task Close()
    {
        if (!IsVisible)
            return;

        BackgroundColor = Colors.Transparent;
        nameEntry.IsEnabled = false;
        nameEntry.IsEnabled = true;
        await selectionBorder.TranslateTo(0, 1200, 150);
        IsVisible = false;
    }

}
