/*
 * Shows a list of files in a swipeable carousel and keeps track of the file on screen, so that the
 * share and download buttons act on it. The constructor opens the carousel at the file that was
 * passed in. Each swipe then replaces the tracked file and the page title.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Services;

namespace PdfCreator.Pages.Images;

public partial class ImagePage : BasePage
{
    /// <summary>
    /// Changed on every valid carousel swipe, so share and download always act on the file being
    /// shown.
    /// </summary>
    private FileModel fileModel;
    private readonly List<FileModel> files;

    public ImagePage(List<FileModel> files, FileModel currentFile)
    {
        InitializeComponent();

        this.files = files;
        fileModel = currentFile;
        Title = fileModel.FileName;
        imageCarousel.ItemsSource = files;
        // This runs after ItemsSource is set, because the carousel needs its items before a
        // position can be applied.
        SetCarousellPosition();
    }

    async void SharePdf(object sender, EventArgs e)
    {
        // A second tap is ignored while a share or download is still running. The finally block
        // clears the flag even when the call throws.
        if (IsLoading)
            return;

        IsLoading = true;

        try
        {
            await FileService.ShareFile(fileModel);
            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            IsLoading = false;
        }
    }

    async void DownloadPdf(object sender, EventArgs e)
    {
        if (IsLoading)
            return;

        IsLoading = true;

        try
        {
            await FileService.DownloadFile(fileModel);
            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            IsLoading = false;
        }
    }

    void PositionChanged(object sender, Microsoft.Maui.Controls.PositionChangedEventArgs e)
    {
        // Positions outside the list are ignored, for example -1, or 5 when there are only 5
        // files.
        if (e.CurrentPosition < 0 || files.Count <= e.CurrentPosition)
            return;

        this.fileModel = files[e.CurrentPosition];
        Title = fileModel.FileName;
    }

    void SetCarousellPosition()
    {
        if (files == null || fileModel == null || imageCarousel == null)
            return;

        int index = files.IndexOf(fileModel);
        // If currentFile is not found in files, the carousel keeps its default position.
        if (index != -1)
            imageCarousel.Position = index;
    }
}
