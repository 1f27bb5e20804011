using CommunityToolkit.Maui.Core;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Media;
using Microsoft.Maui.Storage;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Helpers.Pdfs;
using PdfCreator.Models;
using PdfCreator.Models.Conversions;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.Images;
using PdfCreator.Pages.Results;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PdfCreator.Pages.Conversions;

public partial class ToPdfConversionPage : BasePage, IUpdatablePage, IConversionPage
{
	#region Variables

	bool hasUserSeeInfo;
	ObservableFileModel selectedFile;
	readonly FileType fileType;
	ToPdfConversionOptionsView conversionOptionsView;

	ConversionResult result;

	#endregion

	#region Constructors

	public ToPdfConversionPage(string title, FileType type)
	{
		InitializeComponent();

		//Set Title
		Title = title;
		fileType = type;

		//Buttons
		SetButtons();

		//Assign collection
		elementsCollection.ItemsSource = Files;
	}

	#endregion

	#region Public Properties

	public ObservableCollection<ObservableFileModel> Files { get; set; } = new ObservableCollection<ObservableFileModel>();

	#endregion

	#region Methods

	//Convert settings
	void OpenConvertionSettings(object sender, EventArgs e)
	{
		if (conversionOptionsView == null)
		{
			conversionOptionsView = new ToPdfConversionOptionsView(this, fileType);
			// Spanning both rows lets the options view cover the list and the bottom buttons.
			Grid.SetRowSpan(conversionOptionsView, 2);
			PageGrid.Children.Add(conversionOptionsView);
		}

		// The view is built once and reused, but it is reconfigured on every open because the file
		// count may have changed, and options differ for one file versus many.
		conversionOptionsView.ConfigureView(Files.Count > 1);

		conversionOptionsView.Open();
	}

	//Remove Element
	void RemoveElement(object sender, TappedEventArgs e)
	{
		Files.Remove((ObservableFileModel)e.Parameter);
		CheckButton();
	}

	//Add Element From Device
	async void AddElementFromDevice(object sender, EventArgs e)
	{
		// IsLoading blocks a second picker while one is still open.
		if (IsLoading)
			return;

		IsLoading = true;

		try
		{
			var fileModels = await FileService.PickFiles(fileType);

			foreach (var fileModel in fileModels)
				Files.Add(new ObservableFileModel(fileModel));

			//Check button status
			CheckButton();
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

	//Add Element From Camera
	async void AddElementFromCamera(object sender, EventArgs e)
	{
		// Permission is requested before the IsLoading guard, so a second tap can prompt again
		// while a capture is still running.
		if (!await PermissionHelper.RequestPermission<Permissions.Camera>())
			return;

		if (IsLoading)
			return;

		IsLoading = true;

		try
		{
			var result = await MediaPicker.CapturePhotoAsync();

			//User cancel
			if (result == null)
				return;

			Files.Add(new ObservableFileModel(result.FileName, result.FullPath));
			CheckButton();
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

	//Check if user clicked to edit the file
	async void SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		//Get File Model
		var file = elementsCollection.SelectedItem as ObservableFileModel;

		//Nothing has been chosen
		if (file == null)
			return;

		//User wants to edit the image
		if (file.FileType == FileType.Image)
		{
			selectedFile = file;

			await Navigation.PushAsync(new EditImagePage(file, this));
		}
		else //Information toast for other file types
		{
			ShowMessage(file.FileName);
		}

		//Remove selected file
		elementsCollection.SelectedItem = null;
	}

	//Update view for image editor
	public void UpdateView(FileModel fileModel)
	{
		if (selectedFile == null || fileModel == null)
			return;

		// IndexOf returns -1 when the edited file was removed while the editor was open, and then
		// nothing is replaced.
		var index = Files.IndexOf(selectedFile);
		if (index < 0) return;

		// Removing and inserting, rather than replacing the item in place, refreshes the tile with
		// the edited file at its old position in the order.
		Files.RemoveAt(index);
		Files.Insert(index, new ObservableFileModel(fileModel));
	}

	//Check convert button status
	void CheckButton()
	{
		ConvertButton.IsEnabled = Files.Count > 0;
		ConvertButton.TextColor = Files.Count > 0 ? Colors.White : Color.FromArgb("#BEBEBE");

		if (ConvertButton.IsEnabled)
			ShowInfo();
	}

	//Set buttons visibility
	void SetButtons()
	{
		// The camera button is shown only for Image or All pages, and the gallery button then
		// shrinks to one column to make room.
		if (fileType != FileType.Image && fileType != FileType.All)
			return;

		//Set Gallery button col to one
		Grid.SetColumnSpan(GalleryButton, 1);

		//Show Camera button
		CameraButton.IsVisible = true;
	}

	/// <summary>
	/// Show information about actions on image page
	/// </summary>
	async void ShowInfo()
	{
		//User has seen info
		if (hasUserSeeInfo)
			return;

		//Show only for image page
		if (fileType != FileType.Image)
			return;

		//Check it in preferences
		hasUserSeeInfo = Preferences.Get("has_see_imageinfo", false);

		// The preference is read only while hasUserSeeInfo is false, and it is set true before the
		// tip is shown, so the tip appears once per install.
		if (hasUserSeeInfo)
			return;

		//Wait half a second
		await Task.Delay(500);

		//Save user has see info - no need to show this in future
		Preferences.Set("has_see_imageinfo", true);

		//Show
		var view = new InfoEditView(FileType.Image);
		PageGrid.Children.Add(view);
		view.Show();
	}

	#endregion

	#region Conversion

	/// <summary>
	/// A new source is created on every start and the previous one is never disposed.
	/// OnDisappearing cancels only the latest one.
	/// </summary>
	CancellationTokenSource cancellationToken;

	//Start conversions
	public async void StartConversions(ConversionOptions options)
	{
		if (IsLoading)
			return;

		IsLoading = true;
		StartLoading(string.Empty);

		cancellationToken = new CancellationTokenSource();

		try
		{
			//Prepare interstitial in case user can exit conversion to go back in page stack
			if (AdMobHelper.IsEnabled)
				AdMobHelper.LoadInterstitial();

			// Task.Run keeps the conversion off the UI thread. The files are copied with ToList
			// first, so removing or reordering items during conversion does not affect this run. A
			// null result is read as a cancelled conversion.
			await Task.Run(() => result = PdfConversionHelper.ConvertToPdf(Files.ToList<FileModel>(), options, cancellationToken.Token), cancellationToken.Token);

			//Conversion has been cancelled - nothing to do
			if (result == null)
				return;

			if (result.IsSingleFile)
				await Navigation.PushAsync(new FileResultPage(result));
			else
				await Navigation.PushAsync(new FilesResultPage(result));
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

	#endregion

	#region Override Methods
	/// <summary>
	/// Leaving the page, including pushing a result or edit page, cancels a running conversion. The
	/// null check covers the case where no conversion has started yet.
	/// </summary>
	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		//Cancel if is working
		if (cancellationToken != null && !cancellationToken.IsCancellationRequested)
			cancellationToken.Cancel();
	}

	#endregion
}
