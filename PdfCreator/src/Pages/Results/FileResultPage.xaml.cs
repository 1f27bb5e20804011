/*
 * Shows the outcome of a PDF conversion: the result file's name, size and preview, plus actions to
 * open, edit, share, download, rename it or return home. The constructor fills the name and size
 * from the ConversionResult, and the first OnAppearing loads the preview and may show a completion
 * dialog. Open, share, download and home share one semaphore so that only one of them runs at a
 * time. Renaming switches between a label and an entry, then moves the file on disk and restores
 * the old name if the move fails. The edit page receives this page and can push an edited file
 * back through UpdateView.
 */
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Services;
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CommunityToolkit.Maui.Alerts;
using Microsoft.Maui;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace PdfCreator.Pages.Results;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FileResultPage : BasePage, IUpdatablePage
{
    /// <summary>
    /// True while the name entry and confirm button are shown instead of the name label.
    /// </summary>
    bool isEditMode = false;
    FileModel fileResult;
    readonly ConversionResult conversionResult;
    readonly ConversionType conversionType;
    ConversionCompletedView? conversionView;
    /// <summary>
    /// One permit taken with WaitAsync(0), so a tap that arrives while another guarded action is
    /// still running is ignored rather than queued.
    /// </summary>
    readonly SemaphoreSlim semaphore;

    public FileResultPage(ConversionResult conversionResult)
    {
        this.InitializeComponent();
        this.fileResult = conversionResult.FileResult;
        this.conversionType = conversionResult.ConversionType;
        this.conversionResult = conversionResult;
        nameLabel.Text = this.fileResult.FileName;
        nameEntry.Text = this.fileResult.FileName;
        this.semaphore = new SemaphoreSlim(1, 1);
        // The preview is not loaded here; it waits for the first OnAppearing.
        ShowFileInfo();
    }

    private async void OpenDocument(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await Navigation.PushAsync(new PdfViewPage(fileResult, PdfVisualMode.ReadOnly));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    /// <summary>
    /// Same body as the EventArgs overload, for tap gestures; both take the same semaphore, so a
    /// button press and a tap cannot open two viewers.
    /// </summary>
    private async void OpenDocument(object sender, TappedEventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await Navigation.PushAsync(new PdfViewPage(fileResult, PdfVisualMode.ReadOnly));
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private void EditName(object sender, TappedEventArgs e)
    {
        EditMode();
    }

    /// <summary>
    /// Acts as a toggle: the first press opens the entry and a second press confirms the rename.
    /// </summary>
    private void Rename(object sender, EventArgs e)
    {
        if (isEditMode)
        {
            Rename();
        }
        else
        {
            EditMode();
        }
    }

    private void Rename_Clicked(object sender, EventArgs e)
    {
        Rename();
    }

    private async void EditPdf(object sender, EventArgs e)
    {
        // Passes this page so the edit page can call UpdateView with the edited file; this action
        // does not take the semaphore.
        await Navigation.PushAsync(new PdfEditPage(fileResult, this))
            .RunSafelyWithLoading();
    }

    private async void Share(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await FileService.ShareFile(fileResult);
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void Download(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await FileService.DownloadFile(fileResult);
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void GoHome(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        await Shell.Current.GoToAsync("//HomePage")
            .RunSafelyWithLoading();

        // Released only after the navigation task completes.
        semaphore.Release();
    }

    private void ShowFileInfo()
    {
        infoLabel.Text = conversionResult.SizeAmmount.ToReadableFileSize();

        if (conversionType == ConversionType.Compression)
        {
            infoLabel2.IsVisible = true;
            // A zero or positive difference shows red and a negative one shows green, e.g. a file
            // that shrank by 2048 bytes shows a green, negative size.
            infoLabel2.TextColor = (conversionResult.SizeDifference >= 0) ? Colors.Red : Colors.Green;
            infoLabel2.Text = $"({conversionResult.SizeDifference.ToReadableFileSize()})";
        }
    }

    private async void ShowDialog()
    {
        if (ConversionCompletedView.NotShowMore(conversionType)) 
        {
            return;
        }

        // The view is created and added to the grid once, and later calls reuse it.
        if (this.conversionView == null)
        {
            conversionView = new ConversionCompletedView(conversionType);
            ContentGrid.Add(conversionView);
        }

        await Task.Delay(50);

        conversionView.Show();
    }

    private void EditMode()
    {
        isEditMode = true;
        nameLabel.IsVisible = false;
        nameEntry.IsVisible = true;
        confirmButton.IsVisible = true;
    }

    private void Rename()
    {
        isEditMode = false;

        // Normalises the typed name, and the entry is updated so that it shows the same text as
        // the label.
        string fileName = nameEntry.Text.EnsurePdfExtension();
        nameEntry.Text = fileName;

        nameLabel.Text = fileName;
        nameLabel.IsVisible = true;
        nameEntry.IsVisible = false;
        confirmButton.IsVisible = false;

        nameEntry.IsEnabled = false;
        nameEntry.IsEnabled = true;

        string oldPath = fileResult.FilePath;
        string oldFileName = fileResult.FileName;

        // The comparison is case-sensitive, so changing only "a.pdf" to "A.pdf" still goes on to
        // the move.
        if (oldFileName.Equals(fileName))
        {
            return;
        }
        else
        {
            // The model takes the new name before the move, and the catch below puts the old one
            // back.
            fileResult.FileName = fileName;
        }

        string directory = Path.GetDirectoryName(oldPath);
        // The file stays in its folder: "/docs/a.pdf" renamed to "b.pdf" moves to "/docs/b.pdf".
        string newPath = Path.Combine(directory, fileName);

        try
        {
            // Overwrite is false, so an existing file with the new name in the same folder is
            // kept and the move fails.
            File.Move(oldPath, newPath, false);
            fileResult.FilePath = newPath;
        }
        catch (Exception ex)
        {
            // Rolls the model and both controls back, so the screen matches the file that is still
            // on disk.
            fileResult.FilePath = oldPath;
            fileResult.FileName = oldFileName;
            nameLabel.Text = nameEntry.Text = oldFileName;
            ShowMessage(ex.Message);
        }
    }

    public void UpdateView(FileModel file)
    {
        // Replaces the file the page acts on, so later share, download and open calls use the
        // edited file.
        fileResult = file;
        nameLabel.Text = fileResult.FileName;
        nameEntry.Text = fileResult.FileName;
        PreviewResult();
    }

    private void PreviewResult()
    {
        // For password-protected output, the locked label is shown instead of a rendered preview.
        if (conversionType == ConversionType.PassAdded)
        {
            previewImage.IsVisible = false;
            LockedLabel.IsVisible = true;
            return;
        }

        previewImage.IsVisible = true;
        LockedLabel.IsVisible = false;
        previewImage.Source = FileService.GetPDFPreview(fileResult.FilePath);
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Runs once per page instance, so returning from the viewer or editor neither reloads the
        // preview nor shows the dialog again.
        if (!isLoaded)
        {
            isLoaded = true;
            this.PreviewResult();
            this.ShowDialog();
        }
    }
}
