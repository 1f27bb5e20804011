/*
 * Shows saved documents newest first, filtered by a case-insensitive name substring, and opens a
 * chosen one in a new page or its options menu. Each time the page appears, Refresh reloads from
 * SQLite into allDocs, and Filter builds the visible list from allDocs and the typed text, so
 * typing needs no new query. IsLoading is shared by Refresh and SelectionChanged, so either one is
 * skipped while the other runs.
 */
using PdfCreator.Helpers;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Pages;

public partial class PdfListPage : BasePage
{
    string documentName;
    /// <summary>
    /// Null until the first load succeeds; Filter does nothing until then.
    /// </summary>
    List<DocumentModel> allDocs;
    PdfMenuView pdfMenuView;
    public PdfListPage()
    {
        InitializeComponent();
        documentName = string.Empty;
    }


    private async void SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        // Stops a second selection from opening the same document twice while navigation is still
        // running.
        if (this.IsLoading)
            return;

        IsLoading = true;
        var selectedItem = this.listView.SelectedItem;

       
        if (selectedItem is not DocumentModel document)
        {
            IsLoading = false;
            return;
        }

        try
        {
            this.StartLoading("");
            await document.Fill();
            await this.Navigation.PushAsync(new CreationPage(document), false);
            AdMobHelper.LoadInterstitial();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            StopLoading();
            IsLoading = false;
        }
    }

    void OpenOptions(object sender, EventArgs e)
    {
        DocumentModel document = (sender as View).BindingContext as DocumentModel;
        if (document is null)
            return;


        // Created once and added to the grid, then reused for every document.
        if (this.pdfMenuView is null)
        {

            this.pdfMenuView = new PdfMenuView(this);
            this.ContentGrid.Add(pdfMenuView);
        }

        pdfMenuView.Set(document);
        pdfMenuView.Open();

        // Clearing the selection lets the same row be chosen again; the resulting null selection
        // leaves SelectionChanged at its type check.
        this.listView.SelectedItem = null;
    }

    private void FilterEntry_TextChanged(object sender, TextChangedEventArgs e)
    {
        this.documentName = e.NewTextValue;
        this.Filter(); 
    }

    public async Task Refresh()
    {
        if (this.IsLoading)
            return;

        this.IsLoading = true;
        StartLoading("");

        try
        {
            List<DocumentModel> docs = await SqliteService.GetListAsync<DocumentModel>();
            this.allDocs = docs.OrderByDescending(x => x.LastModified).ToList();
            this.Filter();
        }
        catch (Exception ex)
        {
            ShowMessage(ex.Message);
        }
        finally
        {
            this.IsLoading = false;
            StopLoading();
        }
    }

    public void Filter()
    {
        if (this.allDocs is null)
            return;
        // An empty filter matches every name, so all documents show; "inv" matches "Invoice".
        this.listView.ItemsSource = this.allDocs.Where(x => x.DocumentName.Contains(documentName, StringComparison.OrdinalIgnoreCase));
    }

    protected override async  void OnAppearing()
    {
        base.OnAppearing();
        await this.Refresh();
    }
}
