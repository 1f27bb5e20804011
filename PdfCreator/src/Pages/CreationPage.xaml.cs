/*
 * Provides the editing page for a PDF document. One constructor builds a new DocumentModel from a
 * PdfLayout; the other takes an existing model and rebuilds its pages as PageView instances.
 * Gesture callbacks, editor selections and menu actions all pass through this page. It holds the
 * selected element in CurrentView and the visible page in CurrentPage, and PageService,
 * EditorService and CreationService each receive a reference to it. Saving and previewing share
 * the IsLoading flag, so a second call is ignored while one of them is running.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.ContentViews.Infos;
using PdfCreator.Pages.ContentViews.Warnings;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Pages.CustomViews.Controls;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using PdfCreator.Services.Creation;

namespace PdfCreator.Pages;

public partial class CreationPage : BasePage, ISizePage, IColorPage
{
	/// <summary>
	/// Each constructor assigns this, so it refers to the most recently created page.
	/// </summary>
	public static CreationPage Instance;

	/// <summary>
	/// Only SetView assigns this. SetSize and SetColor write to it, so they need a selection first,
	/// except when setting the page background colour.
	/// </summary>
	public IPdfView CurrentView;
	public PageView CurrentPage;

	public readonly DocumentModel DocumentModel;
	public readonly PageService PageService;
	public readonly EditorService EditorService;
	public readonly CreationService CreationService;

	public ButtonsType ButtonType = ButtonsType.None;

	UserRewardDialog userRewardDialog;

	bool isAllertFontShowed;

	public CreationPage(PdfLayout pdfLayout)
	{
		InitializeComponent();
		Instance = this;

		PageService = new PageService(this, pdfLayout, MainVisual);
		CreationService = new CreationService(this);
		EditorService = new EditorService(this, buttonsMenu);

		gestureContainer.Set(this);
		buttonsMenu.Init(this);

		// The name only goes down to minutes, so two documents created in the same minute get the
		// same default name. The id uses a 12-hour clock plus seven fractional-second digits.
		DocumentModel = new DocumentModel()
		{
			DocumentName = $"PDF_{DateTime.Now:yyyyMMdd_HHmm}.pdf",
			DocumentId = $"{DateTime.Now:yyyyMMddhhmmssfffffff}",
			DocumentHeight = pdfLayout.Size.Height,
			DocumentWidth = pdfLayout.Size.Width,
			HasSetDimensions = true,
			IsLandscape = PdfHelper.IsLandscape,
			TotalPages = 1,
		};
		// Create runs only after every property above has been set.
		DocumentModel.Create();

		titleLabel.Text = DocumentModel.DocumentName;

		// The flag is stored before the popup opens, so the introduction appears once per install.
		if (!Preferences.Get("has_see_creationinfo", false))
		{
			Preferences.Set("has_see_creationinfo", true);

			var infoPopup = new InfoCreationView();
			MainVisual.Add(infoPopup);
			infoPopup.Show();
		}
	}

	public CreationPage(DocumentModel doc)
	{
		InitializeComponent();
		Instance = this;

		DocumentModel = doc;
		titleLabel.Text = DocumentModel.DocumentName;

		PageService = new PageService(this, doc, MainVisual);
		CreationService = new CreationService(this);
		EditorService = new EditorService(this, buttonsMenu);

		gestureContainer.Set(this);
		buttonsMenu.Init(this);

		// This has to run after the services are built, because it fills PageService.pages and
		// sets the current page there.
		LoadDocument();
	}

	#region PageActions (GestureContainer)

	public void PanPage(PanUpdatedEventArgs e)
	{
		// An unzoomed page ignores panning here.
		if (GestureContainer.IsPageZoomed)
		{
			gestureContainer.PanGesture(null, e);
		}
	}

	public void PinchPage(PinchGestureUpdatedEventArgs e)
	{
		gestureContainer.PinchGesture(null, e);
	}

	#endregion

	#region CommunActions (PageService, PageView)

	public async Task MoveToPage(int newIndex, int oldIndex, int totalPages, PageView nextPage)
	{
		ResetPage();
		buttonsMenu.SetButtons(ButtonsType.PageButtons);
		// Previous is shown when newIndex is at least 1, and Next is shown when newIndex is below
		// totalPages.
		EditorService.ShowPrevious(newIndex >= 1);
		EditorService.ShowNext(newIndex < totalPages);

		// When moving forward, or to the same index, the next page starts at +1200 and the current
		// page slides to -1200; going back mirrors this. Both 225 ms animations run together.
		nextPage.TranslationX = newIndex >= oldIndex ? 1200 : -1200;

		await Task.WhenAll(
			CurrentPage.TranslateTo(newIndex >= oldIndex ? -1200 : 1200, 0, 225),
			nextPage.TranslateTo(0, 0, 225)
		);

		// CurrentPage changes only after both animations finish.
		CurrentPage = nextPage;
	}

	public void ResetPage()
	{
		gestureContainer.ResetZoom();
	}

	public async void AddView(View view)
	{
		try
		{
			if (CurrentPage == null) return;

			// The view is added invisible and given 50 ms to get a size. It is then centred on the
			// visible area by negating the container translation, clamped to stay inside the page.
			// For example, with page width 400 and view width 100, X is limited to [-150, 150], so
			// a container X of -300 gives 300, which is clamped to 150.
			if (GestureContainer.IsPageZoomed)
			{
				view.Opacity = 0;
				CurrentPage.Add(view);

				await Task.Delay(50);

				var translateX = -gestureContainer.TranslationX;
				var translateY = -gestureContainer.TranslationY;

				var maxX = CurrentPage.Width / 2 - view.Width / 2;
				translateX = Math.Max(-CurrentPage.Width / 2 + view.Width / 2, Math.Min(translateX, maxX));

				var maxY = CurrentPage.Height / 2 - view.Height / 2;
				translateY = Math.Max(-CurrentPage.Height / 2 + view.Height / 2, Math.Min(translateY, maxY));

				view.TranslationX = translateX;
				view.TranslationY = translateY;
				view.Opacity = 1;

				view.AnimateView(1.15);

				if (view is IPdfView pdfView)
					pdfView.Update();
			}
			else
			{
				CurrentPage.Add(view);
				view.AnimateView(1.15);
			}

			// The font warning appears at most once per page instance, and only while the
			// preference is true; the preference defaults to true.
			if (view is CustomLabelView)
			{
				if (isAllertFontShowed)
					return;

				if (Preferences.Get("need_show_allert_fonts", true))
				{
					isAllertFontShowed = true;
					var fontPopup = new FontWarningPopup();
					MainVisual.Children.Add(fontPopup);
					fontPopup.Open();
				}
			}
		}
		catch { }
	}

	public void RemoveView(View view)
	{
		CurrentPage.Remove(view);
	}

	#endregion

	#region ActionsFromEditors

	public void SetView(IPdfView view, ButtonsType buttonType)
	{
		try
		{
			// The previous selection is cleared before the new one is selected.
			EditorService.HideEditorsAndDeselectView();

			CurrentView = view;
			CurrentView.Select();

			buttonsMenu.SetLockedView(view.IsLocked, true);
			buttonsMenu.SetButtons(buttonType);

			// Cell views get no delete button.
			EditorService.ShowDelete(view is not CustomCellView);
			EditorService.CurrentAction = EditorAction.None;
		}
		catch { }
	}
	public void AddEditor(View view)
	{
		MainVisualGrid.Children.Add(view);
	}

	public void SetPageButtons()
	{
		buttonsMenu.SetButtons(ButtonsType.PageButtons);
		EditorService.CurrentAction = EditorAction.None;
	}

	#endregion

	#region Actions from Menus

	#region SetActions

	#region SizeMenu
	public void SetSize(double newValue)
	{
		CurrentView.Set(newValue, EditorAction.FontSize);
	}

	#endregion

	#region ColorMenu
	public void SetColor(string color, EditorAction action)
	{
		// The page background goes to the page itself, not to the selected view.
		if (action == EditorAction.Color_PageBackground)
		{
			CurrentPage.SetColor(color);
			return;
		}

		CurrentView.Set(color, action);
	}

	#endregion

	#endregion

	#endregion

	#region SaveAndLoad

	public async void SaveAndGoBack()
	{
		if(IsLoading) return;
		IsLoading = true;

		try
		{
			StartLoading("");

			// Events are detached before saving. If saving throws, they are not reattached, and
			// the page stays open with a toast.
			EditorService.RemoveEvents();

			await DocumentService.SaveDocument(DocumentModel, titleLabel.Text, PageService.pages.Count);

			if(userRewardDialog != null) userRewardDialog.RemoveEvents();

			await Navigation.PopAsync(false);

		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, ToastDuration.Short);
		}
		finally
		{
			IsLoading = false;

			StopLoading();
		}
	}

	private void LoadDocument()
	{
		try
		{
			// Carrega las páginas del documento
			foreach (PageModel pageModel in DocumentModel.PageList.OrderBy(x => x.PageNumber).ToList())
			{
				// Pages are added sorted by PageNumber, so index 0 holds the lowest number.
				var page = new PageView(pageModel, DocumentModel);

				PageService.pages.Add(page);
				MainVisual.Children.Add(page);
			}

			// A document with no pages throws here; the catch reports it as a toast.
			CurrentPage = PageService.pages[0];
			PageService.CurrentPage = CurrentPage;

			CurrentPage.TranslationX = 0;
			EditorService.ShowNext(PageService.pages.Count > 1);
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, ToastDuration.Short);
		}
	}

	public void ShowRewardedDialog(RewardType rewardType, CustomViewType viewType = CustomViewType.None)
	{
		// The dialog is created once and reused, and SaveAndGoBack detaches its events.
		if (userRewardDialog == null)
		{
			userRewardDialog = new UserRewardDialog(this);
			ContentGrid.Add(userRewardDialog);
		}

		userRewardDialog.Set(rewardType, viewType);
		userRewardDialog.Open();
	}

	#endregion

	#region Navigation

	void GoBack(object sender, EventArgs e)
	{
		SaveAndGoBack();
	}

	#endregion

	#region Title

	private void OpenEntryName(object sender, TappedEventArgs e)
	{
		titleEntry.Text = titleLabel.Text;

		titleLabel.IsVisible = false;
		nameGrid.IsVisible = true;
	}

	private async void RenameDocument(object sender, EventArgs e)
	{
		// The entered name is given a .pdf extension if needed, then stored on the model and saved
		// right away.
		titleLabel.Text = StringExtensions.EnsurePdfExtension(titleEntry.Text);

		nameGrid.IsVisible = false;
		titleLabel.IsVisible = true;

		DocumentModel.DocumentName = titleLabel.Text;

		await DocumentModel.Update();
	}

	#endregion

	#region Document Actions

	private async void PreviewDocument(object? sender, EventArgs e)
	{
		if (IsLoading) return;
		IsLoading = true;

		try
		{
			StartLoading("");

			SetPageButtons();

			var file = await DocumentService.PreviewDocument(DocumentModel, PageService.pages);

			// When there is no file, the method returns early, and finally still clears the
			// loading state.
			if (file == null) return;

			await Navigation.PushAsync(new PdfViewPage(file, PdfVisualMode.Preview));

			// Interstitials load only after navigating to the preview.
			AdMobHelper.LoadInterstitials30();
		}
		catch (Exception ex)
		{
			ShowMessage(ex.Message, ToastDuration.Short);
		}
		finally
		{
			IsLoading = false;

			StopLoading();
		}
	}

	/// <summary>
	/// Unlike save and preview, sharing and downloading skip the IsLoading guard.
	/// </summary>
	private async void ShareDocument(object? sender, EventArgs e)
	{
		await DocumentService.ShareDocument(DocumentModel, PageService.pages);
	}

	private async void DownloadDocument(object? sender, EventArgs e)
	{
		await DocumentService.DownloadDocument(DocumentModel, PageService.pages);
	}

	#endregion

	#region Override

	protected override bool OnBackButtonPressed()
	{
		// Returning true stops the default back navigation; SaveAndGoBack pops the page itself
		// once saving finishes.
		SaveAndGoBack();

		return true;
	}

	#endregion
}
