/*
 * Bottom-sheet action menu for one DocumentModel on the PdfListPage: Set stores the document and
 * title, Open slides selectionBorder into view over a dimmed background, and Close slides it away
 * and hides the grid. OpenPdf, Share and Download each render the document through CreateDocument.
 * CreateDocument adds invisible PageView children to this grid, passes them to
 * DocumentService.PreviewDocument and then removes them. The action handlers, other than Rename
 * and the close taps, share the isLoading flag so a second tap while one runs is ignored. Set must
 * be called before any action, since the handlers read currentDocument without a null check.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.CustomViews;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;
using ViewExtensions = PdfCreator.Helpers.Extensions.ViewExtensions;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class PdfMenuView : Grid
{
    /// <summary>
    /// Set before the first await and cleared in finally, so early returns and exceptions still
    /// unlock the menu.
    /// </summary>
    bool isLoading;
    readonly PdfListPage page;
    /// <summary>
    /// Null until Set is called; every action reads it.
    /// </summary>
    DocumentModel currentDocument;
    public PdfMenuView(PdfListPage page)
    {
        InitializeComponent();
        this.page = page;
    }

    async void MainGridTapped(object sender, TappedEventArgs e)
    {
        await Close();
    }

    async void Close_Tapped(object sender, EventArgs e)
    {
        await Close();
    }

    async void OpenPdf(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        page.StartLoading();

        // StartLoading runs before the click effect, so the indicator also covers the rendering in
        // CreateDocument.
        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            var file = await CreateDocument(currentDocument);
            // A null file ends the action silently with the menu still open; finally still resets
            // isLoading and the indicator.
            if (file == null)
                return;
            await Close();
            
            await Navigation.PushAsync(new PdfViewPage(file, PdfVisualMode.ReadOnly));

            AdMobHelper.LoadInterstitial();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
            page.StopLoading();
        }
    }

    async void OpenProject(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        try
        {
            await ViewExtensions.ClickEffect(sender as View);
            page.StartLoading();
            await Close();

            // Fill is awaited before CreationPage gets the document, as CreateDocument does before
            // reading PageList.
            await currentDocument.Fill();
            await Navigation.PushAsync(new CreationPage(currentDocument), false);

            AdMobHelper.LoadInterstitial();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            page.StopLoading();
            isLoading = false;
        }
    }

    /// <summary>
    /// Toggles the rename panel without the isLoading guard; the entry is reset to the current name
    /// each time, discarding any unconfirmed edit.
    /// </summary>
    async void Rename(object sender, TappedEventArgs e)
    {
        nameEntry.Text = currentDocument.DocumentName;
        RenameBorder.IsVisible = !RenameBorder.IsVisible;
        await ViewExtensions.ClickEffect(sender as View);
    }

    async void ConfirmRename(object sender, EventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        try
        {
            // The saved name and both labels use this normalized form, not the raw typed text.
            var newName = nameEntry.Text.EnsurePdfExtension();
            var renamed = await FileService.RenameDocument(newName, currentDocument);
            // A false result hides the panel without a message and leaves the title unchanged.
            if (!renamed)
            {
                RenameBorder.IsVisible = false;
                return;
            }

            nameEntry.Text = newName;
            titleLabel.Text = newName;
            RenameBorder.IsVisible = false;
            // Turning IsEnabled off and back on takes focus off the entry; Close does the same.
            nameEntry.IsEnabled = false;
            nameEntry.IsEnabled = true;
            // Reloads the list page so it shows the renamed document.
            await page.Refresh();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
        }
    }

    async void Share(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        page.StartLoading();

        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            var file = await CreateDocument(currentDocument);
            if (file == null)
                return;
            await Close();
            await FileService.ShareFile(file);

            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            // Unlike the other actions, Share also hides the grid directly here, so the menu
            // disappears even when rendering returned null or threw.
            IsVisible = false;
            page.StopLoading();
            isLoading = false;
        }
    }

    async void Download(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;
        page.StartLoading();

        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            var file = await CreateDocument(currentDocument);
            if (file == null)
                return;
            await Close();
            await FileService.DownloadFile(file);

            AdMobHelper.LoadInterstitials30();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
            page.StopLoading();
        }
    }

    async void DeleteProject(object sender, TappedEventArgs e)
    {
        if (isLoading)
            return;

        isLoading = true;

        // StartLoading waits until after the confirmation alert, so no indicator shows while the
        // user decides.
        await ViewExtensions.ClickEffect(sender as View);
        try
        {
            var result = await Shell.Current.DisplayAlert(PdfViewTexts.DeletePdf_Title, PdfViewTexts.DeletePdf_Description, PdfViewTexts.Delete, "Cancel");
            if (!result)
                return;

            page.StartLoading();
            await Close();
            await currentDocument.Delete();
            await page.Refresh();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isLoading = false;
            page.StopLoading();
        }
    }

    /// <summary>
    /// Only swaps the document and title; an open rename panel stays as it was.
    /// </summary>
    public void Set(DocumentModel doc)
    {
        currentDocument = doc;
        titleLabel.Text = doc.DocumentName;
    }

    /// <summary>
    /// When already visible it first runs the full close animation, so a repeated Open replays the
    /// slide-in instead of being ignored; being async void, callers cannot await the animation.
    /// </summary>
    public async void Open()
    {
        if (IsVisible)
            await Close();

        IsVisible = true;
        BackgroundColor = Color.FromArgb("#70000000");
        await selectionBorder.TranslateTo(0,0, 150);
    }

    /// <summary>
    /// Returns at once when hidden, so the close taps and every action can call it freely; the
    /// sheet moves 1200 units down over 150 ms before IsVisible is cleared, so the slide stays
    /// visible, and Open's TranslateTo(0, 0) brings it back.
    /// </summary>
    public async Task Close()
    {
        if (!IsVisible)
            return;

        BackgroundColor = Colors.Transparent;
        nameEntry.IsEnabled = false;
        nameEntry.IsEnabled = true;
        await selectionBorder.TranslateTo(0, 1200,150);
        IsVisible = false;
    }

    /// <summary>
    /// Pages are rendered in PageNumber order; each PageView is added with zero opacity and no
    /// input so it is laid out inside this grid without being seen or catching taps.
    /// </summary>
    async Task<FileModel> CreateDocument(DocumentModel document)
    {
        await document.Fill();
        PdfHelper.SetPageSize(document);

        var pages = document.PageList.OrderBy(x => x.PageNumber);

        var renderedPages = new List<PageView>();
        // The loop variable page hides the page field inside this loop.
        foreach (var page in pages)
        {
            var pageView = new PageView(page, document)
            {
                Opacity = 0,
                InputTransparent = true,
            };

            Children.Add(pageView);
            renderedPages.Add(pageView);
        }

        // Gives the new children 50 ms to be laid out before PreviewDocument receives them.
        await Task.Delay(50);
        var file = await DocumentService.PreviewDocument(document, renderedPages);
        // RemovePageViews removes every PageView child, including any left by an earlier call that
        // threw before reaching this line.
        RemovePageViews();
        return file;
    }

    void RemovePageViews()
    {
        // ToList takes a snapshot, so Children is not modified while it is being enumerated.
        var pageViews = Children
                .Where(x => x is PageView)
                .ToList();

        foreach (var child in pageViews.Cast<PageView>())
        {
            Children.Remove(child);
        }
    }
}
