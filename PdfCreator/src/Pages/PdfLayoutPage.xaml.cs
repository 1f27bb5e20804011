/*
 * Lets the user choose a PDF page size, either from a fixed list of standard sizes shown as
 * portrait or landscape tiles or as a custom width and height, then pushes a CreationPage with the
 * chosen PdfLayout and removes itself from the navigation stack. A list tap or a valid custom
 * entry records the choice in selectedLayout or isCustomLayout. When AdMobHelper.IsEnabled, a
 * reward dialog opens first and the public CreateDocument later runs the matching load method.
 * Both load methods share the IsLoading flag, so only one navigation can be in progress at a time.
 */
using CommunityToolkit.Maui.Alerts;
using PdfCreator.Models;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers;
using PdfCreator.Resources.Texts;
using Syncfusion.Pdf;
using PageSize = Syncfusion.Pdf.PdfPageSize;

namespace PdfCreator.Pages;

public partial class PdfLayoutPage : BasePage
{
	PdfLayoutType layoutType;
	List<PdfLayout> layouts;
	/// <summary>
	/// The tapped Border; its BindingContext is the PdfLayout that LoadLayout sends on, and
	/// DeselectView restores its colour.
	/// </summary>
	Border selectedLayout;
	/// <summary>
	/// Tells CreateDocument which load method to run: a list tap sets it false, and it is set true
	/// only after custom dimensions pass validation.
	/// </summary>
	bool isCustomLayout;
	/// <summary>
	/// Created on first use by ShowUserRewardDialog and reused after that.
	/// </summary>
	UserRewardDialog userRewardDialog;

	public PdfLayoutPage()
	{
		InitializeComponent();

		// Because layoutType starts as Portrait, the first SetLayout(Portrait) call returns early
		// without changing anything.
		layoutType = PdfLayoutType.Portrait;

		// "Standard (A4)" and "A4" both use PageSize.A4, so either one produces the same page
		// size.
		layouts = new List<PdfLayout>
		{
			new () { Name = "Standard (A4)", Size = PageSize.A4 },
			new () { Name = "A2", Size = PageSize.A2 },
			new () { Name = "A3", Size = PageSize.A3 },
			new () { Name = "A4", Size = PageSize.A4 },
			new () { Name = "A5", Size = PageSize.A5 },
			new () { Name = "A6", Size = PageSize.A6 },
			new () { Name = "B2", Size = PageSize.B2 },
			new () { Name = "B3", Size = PageSize.B3 },
			new () { Name = "B4", Size = PageSize.B4 },
			new () { Name = "B5", Size = PageSize.B5 },
			new () { Name = "ArchA", Size = PageSize.ArchA },
			new () { Name = "ArchB", Size = PageSize.ArchB },
			new () { Name = "ArchC", Size = PageSize.ArchC },
			new () { Name = "ArchD", Size = PageSize.ArchD },
			new () { Name = "Flsa", Size = PageSize.Flsa },
			new () { Name = "Legal", Size = PageSize.Legal },
			new () { Name = "Letter", Size = PageSize.Letter },
			new () { Name = "Note", Size = PageSize.Note }
		};

		listView.ItemsSource = layouts;
	}

	void BackgroundTapped(object sender, TappedEventArgs e)
	{
		// Hide the keyboard by refreshing the entries
		HeightEntry.IsEnabled = false;
		// Turning each entry off and on again drops its focus, which closes the keyboard.
		HeightEntry.IsEnabled = true;

		WidthEntry.IsEnabled = false;
		WidthEntry.IsEnabled = true;
	}

	void SetPortrait(object sender, EventArgs e) => SetLayout(PdfLayoutType.Portrait);

	void SetLandscape(object sender, EventArgs e) => SetLayout(PdfLayoutType.Landscape);

	void SetCustom(object sender, EventArgs e) => SetLayout(PdfLayoutType.Custom);

	void LayoutSelected(object sender, TappedEventArgs e)
	{
		isCustomLayout = false;

		selectedLayout = (Border)sender;

		if (selectedLayout is not null)
		{
			// The highlight stays until DeselectView resets it.
			selectedLayout.BackgroundColor = Color.FromArgb("#FFB3B3");
		}

		// With ads enabled, the load waits until CreateDocument is called; otherwise it runs at
		// once.
		if (AdMobHelper.IsEnabled)
		{
			ShowUserRewardDialog();
		}
		else
		{
			LoadLayout();
		}
	}

	void ConfirmButton_Clicked(object sender, EventArgs e)
	{
		WidthEntry.IsEnabled = false;
		WidthEntry.IsEnabled = true;

		HeightEntry.IsEnabled = false;
		HeightEntry.IsEnabled = true;

		// CanLoadCustomLayout has already shown the message for the first failed check.
		if (!CanLoadCustomLayout())
		{
			return;
		}

		isCustomLayout = true;

		if (AdMobHelper.IsEnabled)
		{
			ShowUserRewardDialog();
		}
		else
		{
			LoadCustomLayout();
		}
	}

	public void CreateDocument()
	{
		if (isCustomLayout)
		{
			LoadCustomLayout();
		}
		else
		{
			LoadLayout();
		}
	}

	public void DeselectView()
	{
		if (selectedLayout is not null)
		{
			// Resets the tile to a background that suits the current theme: white for light, dark
			// grey otherwise.
			selectedLayout.BackgroundColor = AppInfo.RequestedTheme is AppTheme.Light ? Colors.White : Color.FromArgb("#4C4C4C");
		}
	}

	async void LoadLayout()
	{
		// Repeated taps while a navigation is running are ignored.
		if (IsLoading)
		{
			return;
		}

		IsLoading = true;

		try
		{
			StartLoading();

			PdfLayout layout = (PdfLayout)selectedLayout.BindingContext;

			await Task.Delay(150);

			await Navigation.PushAsync(new CreationPage(layout));

			// Removing this page means going back from CreationPage skips the layout picker.
			Navigation.RemovePage(this);
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message);
		}
		finally
		{
			// The finally block clears the flag and the indicator on every exit path, including
			// the early validation returns in LoadCustomLayout.
			IsLoading = false;

			StopLoading();
		}
	}


	async void LoadCustomLayout()
	{
		if (IsLoading)
		{
			return;
		}

		IsLoading = true;

		try
		{ 
			// These checks repeat CanLoadCustomLayout because this method can also be reached
			// later through CreateDocument, after the entries may have changed.
			if (string.IsNullOrWhiteSpace(WidthEntry.Text) || string.IsNullOrWhiteSpace(HeightEntry.Text))
			{
				ShowMessage(PdfListLayoutTexts.PdfLayout_CustomPdf_Error_ValidDimensions);
				
				return;
			}

			if (!double.TryParse(WidthEntry.Text, out double width) || !double.TryParse(HeightEntry.Text, out double height))
			{
				ShowMessage(PdfListLayoutTexts.CustomPdf_Error_NumericValues);
				
				return;
			}

			// Each side must lie between 20 and 2000 inclusive.
			if (width < 20 || width > 2000 || height < 20 || height > 2000)
			{
				ShowMessage(PdfListLayoutTexts.CustomPdf_Error_SizeRange);
				
				return;
			}

			var ratio = width / height;

			// Example: 200 by 2000 gives a ratio of exactly 0.1 and is accepted, while 100 by 2000
			// gives 0.05 and is rejected.
			if (ratio is < 0.1 or > 10)
			{
				ShowMessage(PdfListLayoutTexts.CustomPdf_Error_SizeRatio);
				
				return;
			}

			StartLoading();

			await Task.Delay(150);

			PdfLayout layout = new ()
			{
				Name = "Custom",
				Size = new Syncfusion.Drawing.SizeF((float)Math.Round(width / 0.352777), (float)Math.Round(height / 0.352777)),
				IsCustom = true,
			};

			await Navigation.PushAsync(new CreationPage(layout));

			Navigation.RemovePage(this);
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

	/// <summary>
	/// Applies the same four checks as LoadCustomLayout, in the same order, and returns false at
	/// the first one that fails.
	/// </summary>
	bool CanLoadCustomLayout()
	{
		if (string.IsNullOrWhiteSpace(WidthEntry.Text) || string.IsNullOrWhiteSpace(HeightEntry.Text))
		{
			ShowMessage(PdfListLayoutTexts.PdfLayout_CustomPdf_Error_ValidDimensions);

			return false;
		}

		if (!double.TryParse(WidthEntry.Text, out double width) || !double.TryParse(HeightEntry.Text, out double height))
		{
			ShowMessage(PdfListLayoutTexts.CustomPdf_Error_NumericValues);

			return false;
		}

		if (width < 20 || width > 2000 || height < 20 || height > 2000)
		{
			ShowMessage(PdfListLayoutTexts.CustomPdf_Error_SizeRange);

			return false;
		}

		var ratio = width / height;

		if (ratio is < 0.1 or > 10)
		{
			ShowMessage(PdfListLayoutTexts.CustomPdf_Error_SizeRatio);

			return false;
		}

		return true;
	}

	public void ShowUserRewardDialog()
	{
		if (userRewardDialog is null)
		{
			userRewardDialog = new UserRewardDialog(this);

			// Spanning three rows lets the dialog overlay the grid's content.
			Grid.SetRowSpan(userRewardDialog, 3);
			MainGrid.Children.Add(userRewardDialog);
		}

		userRewardDialog.Set(RewardType.CreatePdf, CustomViewType.None);
		userRewardDialog.Open();
	}

	public void SetLayout(PdfLayoutType layout)
	{
		try
		{
			// Choosing the type that is already active does nothing, so the list is not rebuilt.
			if (layoutType == layout)
			{
				return;
			}

			layoutType = layout;

			switch (layout)
			{
				case PdfLayoutType.Portrait:
					SetDefault();

					PortraitButton.BorderColor = Color.FromArgb(App.SecondaryColor);
					PortraitButton.BorderWidth = 2;

					LandscapeButton.BorderColor = Colors.LightGray;
					LandscapeButton.BorderWidth = 1;

					CustomButton.BorderColor = Colors.LightGray;
					CustomButton.BorderWidth = 1;

					// Passing a new list instance replaces ItemsSource with a different reference;
					// the PdfLayout objects in it are the same shared ones.
					listView.ItemsSource = SetPortrait();
					break;
				case PdfLayoutType.Landscape:
					SetDefault();

					LandscapeButton.BorderColor = Color.FromArgb(App.SecondaryColor);
					LandscapeButton.BorderWidth = 2;

					PortraitButton.BorderColor = Colors.LightGray;
					PortraitButton.BorderWidth = 1;

					CustomButton.BorderColor = Colors.LightGray;
					CustomButton.BorderWidth = 1;

					listView.ItemsSource = SetLandscape();
					break;
				// Custom skips SetDefault, because SetCustom hides the list and shows the entry
				// stack.
				case PdfLayoutType.Custom:

					CustomButton.BorderColor = Color.FromArgb(App.SecondaryColor);
					CustomButton.BorderWidth = 2;

					PortraitButton.BorderColor = Colors.LightGray;
					PortraitButton.BorderWidth = 1;

					LandscapeButton.BorderColor = Colors.LightGray;
					LandscapeButton.BorderWidth = 1;

					SetCustom();
					break;
			}
		}
		catch
		{ }
	}

	List<PdfLayout> SetPortrait()
	{
		List<PdfLayout> newLayouts = new List<PdfLayout>();

		foreach (var layout in layouts)
		{
			// This changes the shared PdfLayout objects, so every tile takes the portrait height
			// of 150, against 85 for landscape.
			layout.Height = 150;
			newLayouts.Add(layout);
		}

		return newLayouts;
	}

	List<PdfLayout> SetLandscape()
	{
		List<PdfLayout> newLayouts = new List<PdfLayout>();

		foreach (var layout in layouts)
		{
			layout.Height = 85;
			newLayouts.Add(layout);
		}

		return newLayouts;
	}

	void SetDefault()
	{
		LayoutFormatLabel.Text = PdfListLayoutTexts.PdfLayoutPage_Description1;
		listView.IsVisible = true;
		CustomFormatStack.IsVisible = false;
	}

	void SetCustom()
	{
		LayoutFormatLabel.Text = PdfListLayoutTexts.PdfLayoutPage_Description2;
		listView.IsVisible = false;
		CustomFormatStack.IsVisible = true;
	}

	protected override void OnDisappearing()
	{
		base.OnDisappearing();

		// Detaches the dialog's events each time the page disappears; the dialog itself is kept
		// for reuse.
		userRewardDialog?.RemoveEvents();
	}
}
