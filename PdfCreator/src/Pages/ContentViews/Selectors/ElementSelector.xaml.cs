/*
 * A slide-up panel for searching online images, downloading the picked one into a new JPG file and
 * returning that file to whoever awaits GetImage. A caller first gets the task from GetImage, then
 * Open slides the panel in and runs a default search on its first showing. Typing in the entry
 * triggers a debounced search. Picking an item downloads it and completes the task with the new
 * file, and Close completes any still-pending task with null.
 */
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Graphics.Platform;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.Https.Response;
using PdfCreator.Pages.Base;
using PdfCreator.Services;
using System.Timers;

namespace PdfCreator.Pages.ContentViews.Selectors;

public partial class ElementSelector : Border, IEditorView
{
    /// <summary>
    /// Set on the first real opening, so the default "vector" search runs only once per instance.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// Debounces searches: AutoReset is false, so it fires once, 500 ms after the last restart.
    /// </summary>
    private readonly System.Timers.Timer searchTimer;
    private readonly CreationPage page;
    private ImageService imageService;
    /// <summary>
    /// Replaced by each GetImage call and resolved either by a successful download or by Close.
    /// </summary>
    private TaskCompletionSource<FileModel?>? completionSource;

    public ElementSelector(CreationPage page)
    {
        InitializeComponent();
        this.page = page;
        this.imageService = new ImageService();
        searchTimer = new System.Timers.Timer();
        searchTimer.Interval = 500;
        searchTimer.AutoReset = false;
        searchTimer.Elapsed += FilterTimerElapsed;
    }

    private async void IconSelected(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            // With ads enabled, no download happens: Close resolves the pending task with null,
            // and the rewarded dialog is shown instead.
            if (AdMobHelper.IsEnabled)
            {
                await Close();
                page.ShowRewardedDialog(RewardType.ImageView, CustomViewType.OnlineImage);
                return;
            }

            activityIndicator.IsRunning = true;
            activityIndicator.IsVisible = true;

            var web = listView.SelectedItem as PixabayImage;
            if (web is null) return;
            var url = web.GetBestDownloadUrl();
            if (string.IsNullOrEmpty(url)) return;
            var byteArray = await HttpClientService.GetByteArray(url);
            if (byteArray is null) return;

            var fileModel = FilePathService.CreateUniqueFile(FileDirectory.Files, FileExtension.Jpg);
            await File.WriteAllBytesAsync(fileModel.FilePath, byteArray);
            // If the file was not written, the task stays pending and the Close below resolves it
            // with null.
            if (File.Exists(fileModel.FilePath))
                completionSource?.SetResult(fileModel);

            await Close();
            // Clearing the selection lets the same item raise SelectionChanged again next time.
            listView.SelectedItem = null;
        }
        catch
        {

        }
        finally
        {
            activityIndicator.IsRunning = false;
            activityIndicator.IsVisible = false;
        }
    }

    private async void Close_Tapped(object sender, EventArgs e)
    {
        await Close();
    }

    private void FilterTextChanged(object sender, TextChangedEventArgs e)
    {
        // Stop then Start restarts the interval, so typing "cat" quickly searches once, 500 ms
        // after "t".
        searchTimer.Stop();
        searchTimer.Start();
    }

    private async void FilterTimerElapsed(object? sender, ElapsedEventArgs e)
    {
        // Elapsed is raised off the UI thread, so list and indicator updates are marshalled to the
        // main thread.
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            try
            {
                activityIndicator.IsRunning = true;
                activityIndicator.IsVisible = true;
                listView.ItemsSource = await imageService.SearchImagesAsync(searchEntry.Text);
            }
            catch (Exception ex)
            {
                BasePage.ShowMessage(ex.Message, ToastDuration.Short);
            }
            finally
            {
                activityIndicator.IsRunning = false;
                activityIndicator.IsVisible = false;
            }
        });
    }

    public async Task Open()
    {
        // A nonzero offset means the panel is hidden below (Close moves it to 1200), so Open
        // slides it in; otherwise it acts as a toggle and closes.
        if (TranslationY != 0)
        {
            await this.TranslateTo(0, 0, 110, null);
            await Task.Delay(5);

            if (!isLoaded)
            {
                isLoaded = true;
                listView.ItemsSource = await imageService.SearchImagesAsync("vector");
                activityIndicator.IsRunning = false;
                activityIndicator.IsVisible = false;
                emptyView.IsVisible = true;
            }
        }
        else
        {
            await Close();
        }
    }

    public async Task Close()
    {
        if (completionSource is not null && !completionSource.Task.IsCompleted)
        {
            completionSource.SetResult(null);
        }
        await this.TranslateTo(0, 1200, 90, null);

        searchEntry.IsEnabled = false;
        searchEntry.IsEnabled = true;
    }

    public Task<FileModel?> GetImage()
    {
        // Call this before Open so a selection has a task to complete.
        completionSource = new TaskCompletionSource<FileModel?>();
        return completionSource.Task;
    }
}
