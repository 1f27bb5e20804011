/*
 * Lists the files produced by a conversion and shows their count together with either the total
 * size or, for compression, the size difference. Download, share, back navigation and image
 * viewing each try a single-slot semaphore with a zero timeout, so a tap made while one of them is
 * running is dropped instead of queued. Selecting a row opens a menu view, created once, bound to
 * that file and remembered as the current one. UpdateView later replaces that current entry in
 * place with a new model. Failures are shown as toast messages.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.Images;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using System.Collections.ObjectModel;

namespace PdfCreator.Pages.Results;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class FilesResultPage : BasePage, IUpdatablePage
{
    private readonly ConversionResult result;
    private readonly ConversionType conversionType;
    public ObservableCollection<FileModel> FileResults { get; set; }
    /// <summary>
    /// Created with one slot; WaitAsync(0) returns false at once while another handler holds it.
    /// </summary>
    private readonly SemaphoreSlim semaphore;
    private FileModel? currentFileModel;
    PdfResultMenuView? pdfResultMenuView;

    public FilesResultPage(ConversionResult result)
    {
        InitializeComponent();
        this.result = result;
        this.conversionType = result.ConversionType;
        // The ObservableCollection copies the result list, so the in-place replacements in
        // UpdateView show up in the bound list.
        FileResults = new(result.FileResults);
        listView.ItemsSource = FileResults;
        semaphore = new(1, 1);
        ShowInfoLabel();
    }

    private async void DownloadFile(object? sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }
        try
        {
            // The sender is the tapped control inside a row, and its BindingContext is that row's
            // FileModel; returning early still releases the semaphore in finally.
            if (sender is not View view || view.BindingContext is not FileModel model)
            {
                return;
            }

            await FileService.DownloadFile(model);
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void ShareFile(object? sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }
        try
        {
            if (sender is not View view || view.BindingContext is not FileModel model)
            {
                return;
            }

            await FileService.ShareFile(model);
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void GoBack_Clicked(object? sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }
        try
        {
            // The "//" prefix makes this an absolute Shell route to HomePage, with animation
            // turned off.
            await Shell.Current.GoToAsync($"//HomePage", false);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private void SelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        if (pdfResultMenuView is null)
        {
            // Built on the first selection and reused afterwards; it receives this page.
            pdfResultMenuView = new(this);
            PageGrid.Children.Add(pdfResultMenuView);
        }

        if (listView.SelectedItem is not FileModel selectedItem)
        {
            return;
        }

        currentFileModel = selectedItem;
        pdfResultMenuView.Set(selectedItem);
        pdfResultMenuView.Open();
        // Clearing the selection lets the same row be tapped again, and the handler call this
        // triggers returns at the type check above.
        listView.SelectedItem = null;
    }

    public void UpdateView(FileModel file)
    {
        try
        {
            // If no file was selected yet, or the current model is gone, IndexOf gives -1 and the
            // list stays unchanged.
            var index = FileResults.IndexOf(currentFileModel);
            if (index == -1)
            {
                return;
            }
            // Removing and inserting at the same index keeps the order, so a file at position 2
            // stays at position 2; tracking the new model lets the next update find it.
            FileResults.RemoveAt(index);
            FileResults.Insert(index, file);
            currentFileModel = file;
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    public async void ShowImages(FileModel selectedFile)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }
        try
        {
            // Passes a snapshot of the current list along with the file to open first.
            await Navigation.PushAsync(new ImagePage(FileResults.ToList(), selectedFile));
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

    private void ShowInfoLabel()
    {
        numberLabel.Text = result.FileResults.Count.ToString();
        if (conversionType == ConversionType.Compression)
        {
            infoDescription.Text = ConversionsTexts.Difference;
            // A negative difference means the output is smaller and shows green; zero or a
            // positive difference shows red.
            infoLabel.TextColor = result.SizeDifference < 0 ? Colors.Green : Colors.Red;
            infoLabel.Text = result.SizeDifference.ToReadableFileSize();
        }
        else
        {
            infoDescription.Text = ConversionsTexts.Size;
            infoLabel.TextColor = AppInfo.RequestedTheme == AppTheme.Light
                ? Color.FromArgb("#222222")
                : Colors.Gainsboro;
            infoLabel.Text = result.SizeAmmount.ToReadableFileSize();
        }
    }
}
