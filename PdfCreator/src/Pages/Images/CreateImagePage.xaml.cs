/*
 * Hosts an image editor for one file. The menu buttons call Rotate, Flip, Crop and Effect on it.
 * Crop and effects only preview until saved, so they show the save button; committed changes show
 * undo instead. A caller awaits the task from GetImage. EditImage completes that task with the
 * saved and resized image and pops the page. OnDisappearing completes it with null if it is still
 * pending.
 */
using System.Windows.Input;
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Menus;
using PdfCreator.Resources.Texts;
using Syncfusion.Maui.ImageEditor;

namespace PdfCreator.Pages.Images;

public partial class CreateImagePage : BasePage, IImagePage
{
    public ICommand GoBackCommand { get; set; }

    private readonly FileModel fileModel;

    /// <summary>
    /// Created by each GetImage call; while it is null, EditImage pops the page without handing the
    /// result to anyone.
    /// </summary>
    private TaskCompletionSource<FileModel> completionSource;

    public CreateImagePage(FileModel fileModel)
    {
        InitializeComponent();

        buttonsMenu.Init(this);
        this.fileModel = fileModel;
        imageEditor.Source = fileModel.FilePath;

        GoBackCommand = new Command(async () => await EditImage());

        BindingContext = this;
    }

    void UndoEdits(object sender, EventArgs e)
    {
        imageEditor.Undo();

        // Undo may leave nothing edited, so the button stays visible only while edits remain.
        undoEdits.IsVisible = imageEditor.IsImageEdited;
    }

    void SaveEdits(object sender, EventArgs e)
    {
        imageEditor.SaveEdits();

        undoEdits.IsVisible = true;
        saveEditsButton.IsVisible = false;

        buttonsMenu.HideSideGrid();
        buttonsMenu.SetButtons(ButtonsImageType.ImageButtons);

    }

    async void EditImage(object sender, EventArgs e) => await EditImage();

    public Task<FileModel> GetImage()
    {
        // Replaces any earlier source, so only the most recent caller's task receives the result.
        completionSource = new TaskCompletionSource<FileModel>();
        return completionSource.Task;
    }

    public void Rotate()
    {
        imageEditor.Rotate();
        undoEdits.IsVisible = true;
    }

    public void Crop(ImageCropType cropType)
    {
        imageEditor.Crop(cropType);
        saveEditsButton.IsVisible = true;
        saveEditsButton.AnimationArrowSlow();
    }

    public void Flip(ImageFlipDirection direction)
    {
        imageEditor.Flip(direction);
        undoEdits.IsVisible = true;
    }

    public void Effect(ImageEffect effect, double value)
    {
        imageEditor.ImageEffect(effect, value);
        saveEditsButton.IsVisible = true;
        saveEditsButton.AnimationArrowSlow();

    }

    public void CancelEdit()
    {
        imageEditor.CancelEdits();
        saveEditsButton.IsVisible = false;
        saveEditsButton.AnimationArrowSlow();
    }

    async Task EditImage()
    {
        // Stops a second save from starting while one is running, since the back button, command
        // and click handler can all trigger it.
        if (IsLoading)
            return;

        IsLoading = true;

        try
        {
            StartLoading(string.Empty);
            // Commits any pending crop or effect preview so the stream below includes it.
            imageEditor.SaveEdits();

            FileModel editedImage;

            using (var imageStream = await imageEditor.GetImageStream())
                editedImage = await Task.Run(() => ImageHelper.Resize(fileModel.FilePath, imageStream, imageEditor.OriginalImageSize, FileDirectory.Files));

            if (editedImage is null)
                return;

            completionSource?.SetResult(new ObservableFileModel(editedImage));
            await Navigation.PopAsync();
        }
        catch (Exception exception)
        {
            ShowMessage(exception.Message, ToastDuration.Short);
        }
        finally
        {
            IsLoading = false;
            StopLoading();
        }

    }
    protected override bool OnBackButtonPressed()
    {
        // Not awaited; EditImage catches its own errors and pops the page itself, and returning
        // true cancels the default back navigation.
        EditImage();
        return true;
    }

    protected override void OnDisappearing()
    {
        base.OnDisappearing();

        // After a successful save the task is already complete, so this only reports null when the
        // page closes without one.
        if (completionSource != null && !completionSource.Task.IsCompleted)
            completionSource.SetResult(null);
    }
} 
