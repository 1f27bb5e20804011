/*
 * Home screen code-behind that routes button and tap events to the creation, viewing, editing,
 * conversion, tools, signature and document-list pages. One single-slot semaphore is shared by the
 * navigation handlers and tried with a zero timeout, so a second tap during a navigation returns
 * at once instead of pushing a duplicate page. Some entry points first require an internet check,
 * and the two that open the creation flow also require the font refresh to have finished. Each
 * time the page appears it reloads documents from SQLite, shows the five most recently modified,
 * then refreshes fonts and cleans the file cache.
 */
using CommunityToolkit.Maui.Core;
using Microsoft.Maui.Graphics;
using PdfCreator.Helpers;
using Enums = PdfCreator.Helpers.Enums;
using PdfCreator.Helpers.Extensions;
using PdfCreator.Models;
using PdfCreator.Models.ModelViews;
using PdfCreator.Pages.Base;
using PdfCreator.Pages.Conversions;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.ContentViews.Dialogs;
using PdfCreator.Pages.Selection;
using PdfCreator.Pages.Tools;
using PdfCreator.Resources.Texts;
using PdfCreator.Services;

namespace PdfCreator.Pages;

public partial class HomePage : BasePage
{
    /// <summary>
    /// Filled by Refresh with every stored document; CreatePdf uses the full count, not just the
    /// five shown in the list.
    /// </summary>
    List<DocumentModel> documents;
    /// <summary>
    /// Count 1, maximum 1, so only one navigation handler runs its body at a time.
    /// </summary>
    readonly SemaphoreSlim semaphore;

    /// <summary>
    /// Created on the first ShowUserRewardDialog call and reused afterwards.
    /// </summary>
    UserRewardDialog? userRewardDialog;

    public HomePage()
    {
        InitializeComponent();

        semaphore = new(1, 1);
    }

    async void CreatePdf(object sender, EventArgs e)
    {
        if (!FontService.IsFontsUpdated)//wait IsFontsUpdated is UpdateFontFamiliesInDatabaseAsync finished work
            return;

        if (!AdMobHelper.CheckInternetConnection())
            return;

        // The preference defaults to true when unset; with ads enabled, 5 saved documents and the
        // flag still true, the reward dialog opens instead of the layout page, while 4 documents
        // would go straight to the layout page. This branch does not take the semaphore.
        if (AdMobHelper.IsEnabled && documents.Count >= 5 && Preferences.Get("is_first_open", true))
        {
            ShowUserRewardDialog();
        }
        else
        {
            // A zero timeout makes WaitAsync return false at once when another handler holds the
            // slot, so the tap is dropped rather than queued.
            if (!await semaphore.WaitAsync(0))
                return;

            try
            {
                await Navigation.PushAsync(new PdfLayoutPage());
            }
            catch (Exception error)
            {
                ShowMessage(error.Message);
            }
            finally
            {
                semaphore.Release();
            }
        }
    }

    async void OpenPdf(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // On Android 10 or lower the system picker returns a file and the viewer opens
            // read-only directly; newer versions go to the in-app picker in Open mode. Returning
            // on a null file still runs finally, so the semaphore is released.
            if (AppSettings.IsAndroid10OrLower())
            {
                FileModel? file = await FileService.PickFileWhitPicker(Enums.FileType.Pdf);
                if (file is null)
                    return;

                await Navigation.PushAsync(new PdfViewPage(file, Enums.PdfVisualMode.ReadOnly));

                // On this path the interstitial is loaded only after the viewer has been pushed.
                AdMobHelper.LoadInterstitial();
            }
            else
            {
                await Navigation.PushAsync(new FilePickerPage(Enums.PdfActionMode.Open));
            }
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    async void EditPdf(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // Same split as OpenPdf, but the picked file opens in the editor and the in-app picker
            // uses Edit mode.
            if (AppSettings.IsAndroid10OrLower())
            {
                FileModel? file = await FileService.PickFileWhitPicker(Enums.FileType.Pdf);
                if (file is null)
                    return;

                await Navigation.PushAsync(new EditPdfPage(file));

                AdMobHelper.LoadInterstitial();
            }
            else
            {
                await Navigation.PushAsync(new FilePickerPage(Enums.PdfActionMode.Edit));
            }
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    async void OpenConversions(object sender, EventArgs e)
    {
        // The internet check comes before the semaphore, so an offline tap never takes the slot.
        if (!AdMobHelper.CheckInternetConnection())
            return;

        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new ConversionsPage());
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    async void OpenPdfTools(object sender, EventArgs e)
    {
        if (!AdMobHelper.CheckInternetConnection())
            return;

        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new PdfToolsPage());
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    async void AddSignature(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            await Navigation.PushAsync(new SignaturePage(), true);
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    async void ShowPdfList(object sender, TappedEventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // The click effect is awaited while the slot is held, so taps during the animation are
            // dropped.
            await (sender as View).ClickEffect();

            await Navigation.PushAsync(new PdfListPage());
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();
        }
    }

    async void LoadPdf(object sender, TappedEventArgs e)
    {
        View? view = sender as View;

        // The effect plays before any check, so it runs even when loading is then refused.
        await view.ClickEffect();

        if (!AdMobHelper.CheckInternetConnection())
            return;

        if (!FontService.IsFontsUpdated)//wait IsFontsUpdated is UpdateFontFamiliesInDatabaseAsync finished work
            return;

        if (!await semaphore.WaitAsync(0))
            return;

        try
        {
            // If the tapped item's binding context is not a DocumentModel, the method returns;
            // finally still releases the slot and calls StopLoading.
            if (view.BindingContext is not DocumentModel docModel)
                return;

            StartLoading("");

            // Fill is awaited so the document is populated before CreationPage receives it.
            await docModel.Fill();

            await Navigation.PushAsync(new CreationPage(docModel), false);

            AdMobHelper.LoadInterstitial();

            // Keeps the semaphore held and the loading state shown for 500 ms after the page is
            // pushed.
            await Task.Delay(500);
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
        finally
        {
            semaphore.Release();

            StopLoading();
        }
    }

    async Task Refresh()
    {
        try
        {
            // Waits for the app's database creation task when it is still running, so the query
            // below has a database to read.
            if (!App.CreateDatabaseTask.IsCompleted)
                await App.CreateDatabaseTask;

            documents = await SqliteService.GetListAsync<DocumentModel>();

            await UpdateDocumentsName(documents);

            // Newest first, capped at five: with documents modified on days 1 through 7, only days
            // 7, 6, 5, 4 and 3 are bound.
            LastDocumentsCollection.ItemsSource = documents.OrderByDescending(x => x.LastModified).Take(5);
        }
        catch (Exception error)
        {
            ShowMessage(error.Message);
        }
    }

    public void ShowUserRewardDialog()
    {
        if (userRewardDialog is null)
        {
            userRewardDialog = new();
            // Spans three rows of MainView and is added to it only once, on first creation.
            Grid.SetRowSpan(userRewardDialog, 3);
            MainView.Children.Add(userRewardDialog);
        }
        // Reconfigured on every call, so reopening the dialog always shows the page-limit reward.
        userRewardDialog.Set(Enums.RewardType.LimitPagesReached, Enums.CustomViewType.None);
        userRewardDialog.Open();
    }

    static async Task UpdateDocumentsName(List<DocumentModel> documents)
    {
        // One-time pass guarded by a preference that defaults to true; the flag is set false
        // before the loop, so later Refresh calls skip it.
        if (!Preferences.Get("need_update_documents", true))
            return;

        Preferences.Set("need_update_documents", false);

        foreach (DocumentModel document in documents)
        {
            //documentId is name in database and documentName is our field for edit in other situasion
            document.DocumentName = document.DocumentId;

            // Each document is written back on its own after its name is copied.
            await SqliteService.UpdateAsync(document);
        }
    }

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        // Refresh runs first so the list fills before the font update; that update runs on the
        // thread pool, and until it finishes CreatePdf and LoadPdf return early.
        await Refresh();

        //update remote fonts
        await Task.Run(FontService.UpdateFontFamiliesInDatabaseAsync);

        //clean not used cache
        FilePathService.CleanCache();

        // isLoaded is set here, so the subscription update runs only on the first appearance of
        // this page instance.
        if (!isLoaded)
        {
            isLoaded = true;

            SubscriptionHelper.UpdateSubscriptionLocally();
        }
    }
}
