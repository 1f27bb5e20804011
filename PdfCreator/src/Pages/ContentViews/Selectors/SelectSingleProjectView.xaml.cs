/*
 * Shows an overlay of saved documents, newest first, and turns the tapped one into a file for the
 * host page. Open toggles the overlay and loads the list on first use only. On selection,
 * CreateDocument adds hidden PageView children to this grid and passes them to
 * DocumentService.PreviewDocument. The views are then removed, the overlay closes, and the
 * resulting file goes to page.SelectFile.
 */
using CommunityToolkit.Maui.Core;
using Maui.ColorPicker;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;
namespace PdfCreator.Pages.ContentViews.Selectors;

public partial class SelectSingleProjectView : Grid
{
	/// <summary>
	/// Set on the first Open, so the database query runs once per view instance.
	/// </summary>
	bool isLoaded;
	bool isLoading;
	ISingleSelectablePage page;
	public SelectSingleProjectView(ISingleSelectablePage page)
	{
		InitializeComponent();
		this.page = page;
	}

	void Close_Tapped(object sender, TappedEventArgs e) => Close();

	async void SelectionChanged(object sender, SelectionChangedEventArgs e)
	{
		// Also stops the nested call raised when the finally block clears SelectedItem.
		if (isLoading) return;
		isLoading = true;

		try
		{
			if (projectsCollection.SelectedItem is not DocumentModel doc)
				return;

			FileModel? file = await CreateDocument(doc);
			if (file == null) return;

			RemovePageViews();
			Close();
			page.SelectFile(file);
		}
		catch (Exception ex)
		{
			// Hidden page views are removed on failure too, so later attempts do not stack them.
			RemovePageViews();
			BasePage.ShowMessage(ex.Message);
		}
		finally
		{
			projectsCollection.SelectedItem = null;
			isLoading = false;
		}
	}


	public async void Open()
	{
		// Calling Open while visible acts as a close.
		if (IsVisible)
		{
			Close();
			return;
		}

		IsVisible = true;
		BackgroundColor = Color.FromArgb("#70000000");

		await selectionBorder.TranslateTo(0, 0, 150);

		if (!isLoaded)
		{
			isLoaded = true;
			// Not awaited, so the spinner keeps running until the query returns.
			GetPdfs();
		}
	}

	public void Close()
	{
		if (!IsVisible)
			return;

		IsVisible = false;
		BackgroundColor = Colors.Transparent;

		// Offscreen hizasına getir
		selectionBorder.TranslationY = 1200;
	}


	public async void GetPdfs()
	{
		List<DocumentModel> docs = await SqliteService.GetListAsync<DocumentModel>();

		projectsCollection.ItemsSource = docs
			.OrderByDescending(x => x.LastModified);

		loadingIndicator.IsRunning = false;
	}



	async Task<FileModel?> CreateDocument(DocumentModel document)
	{
		await document.Fill();
		PdfHelper.SetPageSize(document);

		List<PageModel> pages = document.PageList.OrderBy(x => x.PageNumber).ToList();
		var renderedPages = new List<PageView>();

		foreach (PageModel page in pages)
		{
			// Invisible views still take part in layout inside the grid.
			var pageView = new PageView(page, document)
			{
				Opacity = 0,          // GÖRÜNMEZ
				InputTransparent = true
			};


			Children.Add(pageView);   // Grid'e ekle
			renderedPages.Add(pageView);
		}

		await Task.Delay(50); // UI layout'un oturması için küçük gecikme

		return await DocumentService.PreviewDocument(document, renderedPages);
	}


	private void RemovePageViews()
	{
		foreach (var child in Children.Where(x => x is PageView).ToList())
			Children.Remove(child);
	}
}
