/*
 * Lists the device's PDF files, narrowed by a case-insensitive name search and sorted newest
 * first, and hands a chosen file onward according to the action mode given at construction. A file
 * can come from the list, the system picker or the project selector view, and each route ends in
 * SelectFile(FileModel). In Open and Edit modes that navigates to a viewer or editor. In Select
 * mode a caller first calls the parameterless SelectFile to get a task, which completes with the
 * chosen file, or with null if the page disappears first.
 */
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.ContentViews.Selectors;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using Syncfusion.Maui.PdfViewer;

namespace PdfCreator.Pages.Selection;

public partial class FilePickerPage : BasePage, ISingleSelectablePage
{
    private string searchText = string.Empty;
    /// <summary>
    /// Holds the last scan so that searching re-filters in memory instead of rescanning storage.
    /// </summary>
    private List<ExternalFileModel>? allFiles;

    private readonly PdfActionMode actionMode;
    private SelectSingleProjectView selectProjectsView = null!;
    private RequestExternalPermissionsView permissionView = null!;
    /// <summary>
    /// Created only by the parameterless SelectFile, so in Select mode that call must come before a
    /// file is chosen.
    /// </summary>
    private TaskCompletionSource<FileModel?> completionSource = null!;
    /// <summary>
    /// True only when a file is tapped in the list in Edit mode; it makes SelectFile open
    /// PdfEditPage rather than EditPdfPage.
    /// </summary>
    private bool isOriginalFile = false;

    public FilePickerPage(PdfActionMode actionMode)
    {
        InitializeComponent();

        this.Title = PdfListLayoutTexts.SelectPdf;
        this.actionMode = actionMode;

        createdProjectsButton.IsVisible = this.actionMode == PdfActionMode.Open;
    }

    private void OnRefreshing(object sender, EventArgs e)
    {
        // The pull indicator is cleared at once because Refresh shows its own loading state.
        refreshView.IsRefreshing = false;
        this.Refresh();
    }

    private void FilePickerClicked(object sender, EventArgs e)
    {
        this.GetFile();
    }

    private void CreatedProjects_Clicked(object sender, EventArgs e)
    {
        // The selector is built once, placed in row 1 of the content grid and reused on later
        // clicks.
        if (selectProjectsView == null)
        {
            selectProjectsView = new SelectSingleProjectView(this);
            Grid.SetRow(selectProjectsView, 1);
            this.ContentGrid.Add(selectProjectsView);
        }

        this.isOriginalFile = false;
        selectProjectsView.Open();
    }

    private void Search(object sender, EventArgs e)
    {
        searchEntry.IsVisible = !searchEntry.IsVisible;

        // Showing the entry does nothing more; hiding it clears the text and re-filters, so a
        // hidden search no longer narrows the list.
        if (searchEntry.IsVisible)
            return;

        searchEntry.IsEnabled = false;
        searchEntry.IsEnabled = true;
        searchEntry.Text = string.Empty;
        this.Filter();
    }

    private void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            if (collection.SelectedItem is not FileModel file)
                return;

            // Outside Edit mode the file is copied to a path from CreateSameName, overwriting any
            // file there, and the copy is used if it exists; otherwise the original is passed.
            if (actionMode != PdfActionMode.Edit)
            {
                var fileModel = FilePathService.CreateSameName(file.FilePath, EditType.None, FileExtension.Same);
                var filePath = fileModel.FilePath;
                var fileName = fileModel.FileName;

                File.Copy(file.FilePath, filePath, true);

                var fileModified = File.Exists(filePath)
                    ? new FileModel(fileName, filePath)
                    : file;

                this.SelectFile(fileModified);
            }
            else
            {
                isOriginalFile = true;
                this.SelectFile(file);
            }

            // Clearing the selection lets the same item be tapped again; the resulting null
            // selection returns at the type check above.
            collection.SelectedItem = null;
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    private void SearchTextChanged(object sender, TextChangedEventArgs e)
    {
        searchText = e.NewTextValue;
        this.Filter();
    }

    public async void Refresh()
    {
        try
        {
            // Without all-files access, the permission view is created once and shown and the list
            // is hidden; the finally block still calls StopLoading after this return.
            if (!PermissionHelper.CheckAccessAllFiles())
            {
                if (permissionView == null)
                {
                    permissionView = new RequestExternalPermissionsView(this);
                    this.mainGrid.Children.Add(permissionView);
                }

                permissionView.IsVisible = true;
                collection.IsVisible = false;
                searchButton.IsVisible = false;
                return;
            }

            collection.IsVisible = true;
            searchButton.IsVisible = true;
            permissionView?.Hide();

            await Task.Delay(300);

            this.StartLoading();

            await Task.Delay(160);

            this.allFiles = FileService.GetFiles(FileType.Pdf);
            this.Filter();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            this.StopLoading();
        }
    }

    public void Filter()
    {
        // An empty search text matches every name, so "rep" matches "Report.pdf" and "" keeps all;
        // if no scan has run, files is null and the list is cleared.
        var files = allFiles?
            .Where(x => x.FileName.Contains(searchText, StringComparison.OrdinalIgnoreCase))
            .OrderByDescending(x => x.TimeStampUnix)
            .ToList();

        if (files?.Count == 0)
        {
            emptyView.IsVisible = true;
        }

        collection.ItemsSource = files;
    }

    public async void GetFile()
    {
        try
        {
            var file = await FileService.PickFileWhitPicker(FileType.Pdf);
            if (file is null) return;

            // Picker files are never treated as originals, so Edit mode sends them to EditPdfPage.
            this.isOriginalFile = false;
            this.SelectFile(file);
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
    }

    public async void SelectFile(FileModel file)
    {
        switch (actionMode)
        {
            case PdfActionMode.Open:
                AdMobHelper.LoadInterstitial();
                await Navigation.PushAsync(new PdfViewPage(file, PdfVisualMode.ReadOnly));
                break;

            case PdfActionMode.Edit:
                AdMobHelper.LoadInterstitial();

                if (this.isOriginalFile)
                    await Navigation.PushAsync(new PdfEditPage(file));
                else
                    await Navigation.PushAsync(new EditPdfPage(file));
                break;

            case PdfActionMode.Select:
                // The result is set before popping, so OnDisappearing finds the task completed and
                // leaves it as is.
                completionSource.SetResult(file);
                await Navigation.PopAsync();
                break;

            default:
                break;
        }
    }

    public Task<FileModel?> SelectFile()
    {
        completionSource = new TaskCompletionSource<FileModel?>();
        return completionSource.Task;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        // Files load automatically only on first appearance; later loads come from
        // pull-to-refresh.
        if (!isLoaded)
        {
            isLoaded = true;
            this.Refresh();
        }
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // Completes a pending request with null when the user leaves without choosing; the
        // IsCompleted check prevents a second SetResult, which would throw.
        if (completionSource != null && !completionSource.Task.IsCompleted)
            completionSource.SetResult(null);
    }
}
