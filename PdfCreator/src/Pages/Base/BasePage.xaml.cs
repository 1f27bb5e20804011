/*
 * Base page that builds shared overlays (loading indicator, options view, subscription
 * confirmation) into PageContentGrid the first time each is needed, then reuses them. It also
 * shows toasts and controls the ad view's visibility, which is read again from AdMobHelper each
 * time the page appears.
 */
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core;
using PdfCreator.Helpers;
using PdfCreator.Pages.ContentViews;
using PdfCreator.Pages.ContentViews.Dialogs;

namespace PdfCreator.Pages.Base;

public partial class BasePage : ContentPage
{
    // IS VIEW LOADED AFTER NAVIGATION
    public bool isLoaded;
    public bool IsLoading;

    /// <summary>
    /// Exposes the grid's live child list, so views added through it sit alongside the overlays.
    /// </summary>
    public IList<IView> ContentGrid => PageContentGrid.Children;

    private OptionsView optionsView = null;
    private LoadingView loadingView = null;
    private SubscriptionDoneView subscriptionDoneView = null;

    public BasePage()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The loading view is created and added only on the first call; later calls reuse it and just
    /// pass the new text.
    /// </summary>
    public void StartLoading(string text = "")
    {
        if (loadingView == null)
        {
            loadingView = new LoadingView();
            PageContentGrid.Children.Add(loadingView);
        }

        loadingView.StartLoading(text);
    }

    public void StopLoading()
    {
        // Does nothing if StartLoading was never called.
        loadingView?.StopLoading();
    }

    public static void ShowMessage(string message, ToastDuration toastDuration = ToastDuration.Short)
    {
        Toast.Make(message, toastDuration, 14).Show();
    }

    public async Task ShowOptions()
    {
        if(optionsView == null)
        {
            optionsView = new OptionsView();
            PageContentGrid.Add(optionsView);
            // Only right after first creation, waits 50 ms between adding the view and calling
            // Show.
            await Task.Delay(50);
        }

        await optionsView.Show();
    }

    public async Task ShowSubscriptionView()
    {
        if(subscriptionDoneView == null)
        {
            subscriptionDoneView = new SubscriptionDoneView();
            PageContentGrid.Add(subscriptionDoneView);
        }

        await subscriptionDoneView.Show();
    }

    public void DisableAdsView()
    {
        // This lasts only until the next OnAppearing, which resets visibility from
        // AdMobHelper.IsEnabled.
        adsView.IsVisible = false;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();

        AppSettings.CheckForReview();

        adsView.IsVisible = AdMobHelper.IsEnabled;
    }
}
