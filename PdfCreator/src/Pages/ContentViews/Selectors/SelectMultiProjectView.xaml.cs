/*
 * Shows a slide-up sheet listing saved documents, lets the user tick several and turns each ticked
 * one into a file for the host page. Open loads the list from SQLite on first use. Confirming lays
 * each selected document's pages out as hidden PageViews in this grid and passes them to
 * DocumentService.PreviewDocument. It then removes the views, closes and hands the files to the
 * page through IMultiSelectablePage.
 */
using System.Collections;
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Interfaces;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Services;

namespace PdfCreator.Pages.ContentViews.Selectors;

public partial class SelectMultiProjectView : Grid
{
    /// <summary>
    /// Set on first open, so the query runs once and later opens keep the earlier items and ticks.
    /// </summary>
    private bool isLoaded;
    /// <summary>
    /// Blocks a second confirm while the async build is still running.
    /// </summary>
    private bool isLoading;

    private readonly BasePage page;
    private readonly IMultiSelectablePage selectablePage;

    public SelectMultiProjectView(BasePage pageInstance)
    {
        InitializeComponent();
        page = pageInstance;
        // Throws InvalidCastException if the page does not implement IMultiSelectablePage.
        selectablePage = (IMultiSelectablePage)page;
    }

    private void Close_Tapped(object sender, TappedEventArgs e)
    {
        Close();
    }

    private async void SelectionConfirmed(object sender, EventArgs e)
    {
        if (isLoading)
        {
            return;
        }
        isLoading = true;
        try
        {
            // Deferred query, so it is evaluated again by Any and by the loop.
            IEnumerable<DocumentModel> selectedPdfs = listView.ItemsSource.Cast<DocumentModel>().Where(x => x.IsSelected);
            if (!selectedPdfs.Any())
            {
                Close();
                return;
            }
            page.StartLoading("");

            List<FileModel> resultPdfs = [];
            foreach (DocumentModel pdf in selectedPdfs)
            {
                resultPdfs.Add(await CreateDocument(pdf));
            }

            page.StopLoading();
            RemoveViews();
            Close();
            selectablePage.SelectFiles(resultPdfs);
        }
        catch (Exception ex)
        {
            page.StopLoading();
            RemoveViews();
            // On failure the sheet stays open with its ticks and only a message is shown.
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            isLoading = false;
        }
    }

    public async void Open()
    {
        // Calling Open on a visible sheet closes it, so it works as a toggle.
        if (IsVisible)
        {
            Close();
            return;
        }
        IsVisible = true;
        BackgroundColor = Color.FromArgb("#70000000");
        // Slides up from the TranslationY of 1200 set in Close to 0 over 150 ms.
        await SelectionBorder.TranslateTo(0, 0, 150);
        if (!isLoaded)
        {
            isLoaded = true;
            GetPdfs();
        }
    }

    public void Close()
    {
        if (!IsVisible)
        {
            return;
        }
        IsVisible = false;
        BackgroundColor = Colors.Transparent;
        SelectionBorder.TranslationY = 1200;
    }

    public async void GetPdfs()
    {
        var documents = await SqliteService.GetListAsync<DocumentModel>();
        listView.ItemsSource = documents.OrderByDescending(x => x.LastModified);
        loadingIndicator.IsRunning = false;
    }

    private async Task<FileModel> CreateDocument(DocumentModel document)
    {
        await document.Fill();
        PdfHelper.SetPageSize(document);

        IOrderedEnumerable<PageModel> pages = document.PageList.OrderBy(x => x.PageNumber);
        List<PageView> pageViews = [];
        foreach (PageModel pageModel in pages)
        {
            // Invisible and ignoring input, but added to the grid so the preview can render them;
            // RemoveViews takes them out.
            PageView pageView = new(pageModel, document)
            {
                Opacity = 0,
                InputTransparent = true
            };
            Children.Add(pageView);
            pageViews.Add(pageView);
        }
        return await DocumentService.PreviewDocument(document, pageViews);
    }

    private void RemoveViews()
    {
        foreach (PageView pageView in Children.Where(x => x is PageView).Cast<PageView>().ToList())
        {
            Children.Remove(pageView);
        }
    }
}
