/*
 * Lets the user pick files and hands them back to a caller through a task. The caller first calls
 * SelectFiles to get that task, then shows the page and awaits it. Once all-files access is
 * granted, the page lists files from FileService; without it, a permission view takes the list's
 * place. A result comes from one of three paths: copying the selected list items, the system file
 * picker, or a camera photo. Each path sets the shared completionSource and pops the page, and
 * OnDisappearing cancels a running copy and completes an unfinished task with an empty list.
 */
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Pages.Selection;

public partial class FilesPickerPage : BasePage
{
    /// <summary>
    /// Full list loaded by Refresh; while it is null, Filter does nothing.
    /// </summary>
    private List<ExternalFileModel> allFiles;
    /// <summary>
    /// Current query; the empty default matches every file in Filter.
    /// </summary>
    private string searchText = string.Empty;

    FileType fileType;

    /// <summary>
    /// Created anew for each confirmation and cancelled in OnDisappearing, which stops the copy
    /// loop before its next file.
    /// </summary>
    CancellationTokenSource cancellationToken;

    /// <summary>
    /// Written by every result path, so SelectFiles must have run before any of them fires.
    /// </summary>
    TaskCompletionSource<List<FileModel>> completionSource;

    /// <summary>
    /// Created on the first missing permission and reused by later refreshes.
    /// </summary>
    RequestExternalPermissionsView permissionView;


    public FilesPickerPage(FileType fileType)
    {
        InitializeComponent();
        Title = fileType == FileType.Image ? PdfListLayoutTexts.SelectImages : PdfListLayoutTexts.SelectFiles;

        this.fileType = fileType;

        // The camera is offered only when images are acceptable, that is for Image or All.
        cameraButton.IsVisible = this.fileType == FileType.Image || this.fileType == FileType.All;
    }



    void RequestPermissions(object sender, EventArgs e)
    {
        PermissionHelper.RequestAccessAllFiles();
    }

    void FilePickerClicked(object sender, EventArgs e)
    {
        GetFiles();
    }

    async void CameraButtonClicked(Object sender, EventArgs e)
    {
        var status = await PermissionHelper.RequestPermission<Permissions.Camera>();
        if (!status)
            return;

        // Checked after the permission prompt so a second tap cannot start a second capture.
        if (IsLoading)
            return;
        IsLoading = true;

        try
        {
            FileResult photo = await MediaPicker.CapturePhotoAsync();
            // A cancelled capture returns null and leaves the page open with the task pending.
            if (photo == null)
                return;

            completionSource.SetResult([new(photo.FileName, photo.FullPath)]);
            await Navigation.PopAsync();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {

            IsLoading = false;
        }
    }

    async void SelectionConfirmed(object sender, EventArgs e)
    {
        try
        {
            // Popping with nothing selected lets OnDisappearing complete the task with an empty
            // list.
            if (collection.SelectedItems.Count <= 0)
            {
                await Navigation.PopAsync();
                return;
            }

            StartLoading(string.Empty);
            cancellationToken = new CancellationTokenSource();

            var files = collection.SelectedItems.Cast<FileModel>().ToList();
            var results = new List<FileModel>();
            // The token is checked before each file, so a cancel takes effect between copies, not
            // during one.
            await Task.Run(() =>
            {
                foreach (var item in files)
                {
                    cancellationToken.Token.ThrowIfCancellationRequested();

                    // Each file is copied, with overwrite, to a path built from its name; if the
                    // copy is missing afterwards, the original entry is returned instead, so three
                    // selected files always give three results.
                    var newFile = FilePathService.CreateSameName(item.FilePath, EditType.None, FileExtension.Same);
                    File.Copy(item.FilePath, newFile.FilePath, true);

                    results.Add(File.Exists(newFile.FilePath) ? newFile : item);
                }
            }, cancellationToken.Token);

            await Task.Delay(250);

            completionSource.SetResult(results);
            await Navigation.PopAsync();
        }
        catch (OperationCanceledException ex)
        {
            // Raised when the page disappears while files are still being copied.
            ShowMessage(ex.Message);
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            StopLoading();
        }
    }

    void Search(object sender, EventArgs e)
    {
        searchEntry.IsVisible = !searchEntry.IsVisible;

        if (searchEntry.IsVisible)
            return;

        searchEntry.IsEnabled = false;
        searchEntry.IsEnabled = true;
        // Clearing the text raises SearchTextChanged, which resets searchText and refilters to the
        // full list.
        searchEntry.Text = string.Empty;

        Filter();
    }

    void SearchTextChanged(object sender, TextChangedEventArgs e)
    {
        searchText = e.NewTextValue;
        Filter();
    }



    void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // With three items selected, the label shows the Select text followed by 3.
        selectButton.Text = collection.SelectedItems.Count > 0 ? $"{PdfListLayoutTexts.Select} {collection.SelectedItems.Count}" : PdfListLayoutTexts.Select;
    }

    #region Logic

    public async void Refresh()
    {
        try
        {
            // Without all-files access, the permission view replaces the search button and the
            // list.
            if (!PermissionHelper.CheckAccessAllFiles())
            {
                if (permissionView is null)
                {
                    permissionView = new RequestExternalPermissionsView(this);
                    mainGrid.Children.Add(permissionView);
                }
                permissionView.IsVisible = true;
                searchButton.IsVisible = false;
                collection.IsVisible = false;

                return;
            }
            searchButton.IsVisible = true;
            collection.IsVisible = true;
            permissionView?.Hide();

            await Task.Delay(300);

            StartLoading(string.Empty);

            await Task.Delay(160);

            // Loads every file of the page's type; Filter then applies the current query.
            allFiles = FileService.GetFiles(fileType);

            Filter();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            StopLoading();
        }
    }

    /// <summary>
    /// Matches on file name ignoring case, newest first; an empty searchText matches every file.
    /// </summary>
    public void Filter()
    {
        if (allFiles is null)
            return;

        var list = allFiles
                   .Where(x => x.FileName.Contains(searchText, StringComparison.OrdinalIgnoreCase))
                   .OrderByDescending(x => x.TimeStampUnix)
                   .ToList();

        // No match shows emptyView and still replaces the list, so no stale rows remain.
        if (list.Count == 0)
        {
            emptyView.IsVisible = true;
            collection.ItemsSource = list;
            return;
        }
        collection.ItemsSource = list;
    }

    public Task<List<FileModel>> SelectFiles()
    {
        // Replaces any earlier source; the returned task completes once a result path or
        // OnDisappearing sets it.
        completionSource = new TaskCompletionSource<List<FileModel>>();
        return completionSource.Task;
    }

    public async void GetFiles()
    {
        try
        {
            // A null or empty pick leaves the page open and the task pending.
            var files = await FileService.PickMultipleWhitPicker(fileType);

            if (files == null || files.Count == 0)
                return;


            completionSource.SetResult(files);
            await Navigation.PopAsync();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    #endregion

    #region Events

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // Refreshing on every appearance picks up access granted while the page was hidden.
        Refresh();
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        if (cancellationToken is not null && !cancellationToken.IsCancellationRequested)
            cancellationToken.Cancel();

        // A TaskCompletionSource accepts one result, so this check avoids a second SetResult and
        // ensures the awaiting caller always gets a list.
        if (!completionSource.Task.IsCompleted)
            completionSource.SetResult([]);
    }

    #endregion
}
