/*
 * Hosts an image editor for one file and manages leaving it. Rotate and flip apply at once and
 * show the undo button, while crop and effects stay pending behind the save button until SaveEdits
 * commits them. Leaving the page either pops straight away or, if the image was edited, asks
 * whether to keep the changes. Keeping them resizes the editor's output into the cache directory
 * and hands a copy of the file model with the new path to the calling page's UpdateView before
 * popping.
 */
using System.Windows.Input;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using Syncfusion.Maui.ImageEditor;

namespace PdfCreator.Pages.Images;

public partial class EditImagePage : BasePage, IImagePage
{
	/// <summary>
	/// Its FilePath is both the editor source and the path passed to the resize.
	/// </summary>
	private readonly FileModel fileModel;
	private readonly IUpdatablePage page;
	
	/// <summary>
	/// Created on first need and then reused, so repeated back presses add only one popup to
	/// mainGrid.
	/// </summary>
	private NeedSaveChangesPopup saveChangesPopup;
	
	public ICommand GoBackCommand { get; set; }

	public EditImagePage(FileModel fileModel, IUpdatablePage page)
	{
		InitializeComponent();
		buttonsMenu.Init(this);
		this.page = page;
		this.fileModel = fileModel;
		imageEditor.Source = fileModel.FilePath;
		GoBackCommand = new Command(async () =>
		{
			CheckEdits();
		});
		BindingContext = this;
	}
	private void UndoEdits(object sender, EventArgs e)
	{
		imageEditor.Undo();
		// Once undo leaves no edits, the undo button is hidden again.
		undoEdits.IsVisible = imageEditor.IsImageEdited;
	}
	
	private void SaveEdits(object sender, EventArgs e)
	{
		imageEditor.SaveEdits();
		undoEdits.IsVisible = true;
		saveEditsButton.IsVisible = false;
		buttonsMenu.HideSideGrid();
		buttonsMenu.SetButtons(ButtonsImageType.ImageButtons);
	}
	
	private async void EditImage(object sender, EventArgs e)
	{
		await EditImage();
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
	
	/// <summary>
	/// Returning true commits the edits through EditImage, which also pops the page; false discards
	/// them and pops.
	/// </summary>
	private async void CheckEdits()
	{
		if (!imageEditor.IsImageEdited)
		{
			await Navigation.PopAsync();
			return;
		}

		if (saveChangesPopup == null)
		{
			saveChangesPopup = new NeedSaveChangesPopup();
			Grid.SetRowSpan(saveChangesPopup, 3);
			mainGrid.Children.Add(saveChangesPopup);
		}
		
		saveChangesPopup.Show();
		if (await saveChangesPopup.GetResponce())
		{
			await EditImage();
			return;
		}
		await Navigation.PopAsync();
	}

	public void CancelEdit()
    {
	    imageEditor.CancelEdits();
	    saveEditsButton.IsVisible = false;
	    saveEditsButton.AnimationArrowSlow();
    }

    private async Task EditImage()
	{
		// Stops a second tap from starting another save while one is running.
		if (IsLoading)
		{
			return;
		}
		IsLoading = true;
		try
		{
			// A visible save button means a crop or effect is still pending, so it is committed
			// first to be included in the stream.
			if (saveEditsButton.IsVisible)
			{
				imageEditor.SaveEdits();
				saveEditsButton.IsVisible = false;
			}
			if (!imageEditor.IsImageEdited)
			{
				await Navigation.PopAsync();
				return;
			}
			
			StartLoading("");
			FileModel resizedImage;
			using (var imageStream = await imageEditor.GetImageStream())
			{
				resizedImage = await Task.Run(() => ImageHelper.Resize(this.fileModel.FilePath, 
					imageStream, imageEditor.OriginalImageSize, FileDirectory.Cache));
				
				// A null result returns without popping, and the finally block still clears the
				// loading state.
				if (resizedImage == null)
				{
					return;
				}
				page.UpdateView(new ObservableFileModel(this.fileModel) { FilePath = resizedImage.FilePath });
		
				await Navigation.PopAsync();
			}
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message);
		}
		finally
		{
			IsLoading = false;
			StopLoading();
		}
	}
	
	protected override bool OnBackButtonPressed()
	{
		CheckEdits();
		// Returning true cancels the default back navigation, because CheckEdits pops the page
		// itself.
		return true;
	}
}
