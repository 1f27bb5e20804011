/*
 * A modal overlay that offers a rewarded video ad or a subscription before an action on a layout
 * page or a creation page, then runs that action when the ad flow ends. The constructor that takes
 * a parent page records which page it serves and subscribes to the ad plugin's events. Set fills
 * the texts and button visibility for a reward type, Open shows the overlay, and Confirm asks
 * AdMobHelper to load an ad, which the loaded event then shows. The earned, failed-to-load and
 * failed-to-show events each run the pending action, chosen by the stored page and reward type.
 */
using CommunityToolkit.Maui.Core;
using Plugin.MauiMTAdmob;
using Plugin.MauiMTAdmob.Extra;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Enums;
using PdfCreator.Pages.Base;
using PdfCreator.Services;

namespace PdfCreator.Pages.ContentViews.Dialogs;

public partial class UserRewardDialog : ContentView
{
    /// <summary>
    /// Locks Confirm_Clicked for 250 ms after a tap, so a second tap in that window neither
    /// requests a second ad load nor restarts the loading indicator.
    /// </summary>
    bool isLoading;
    /// <summary>
    /// Written by Set and read later by the ad event handlers, so Set must run before Confirm for
    /// the right action to follow the ad.
    /// </summary>
    RewardType rewardType;
    /// <summary>
    /// Fixed by the constructor; it decides which parent field the event handlers use, and HomePage
    /// matches no action branch.
    /// </summary>
    RewardPage rewardPage;
    CustomViewType viewType;
    // Parents
    readonly CreationPage? creationPage;
    /// <summary>
    /// Only the field matching rewardPage is assigned; the other stays null.
    /// </summary>
    readonly PdfLayoutPage? layoutPage;

    /// <summary>
    /// Registers no ad events, so an instance built this way never reacts to an ad finishing.
    /// </summary>
    public UserRewardDialog()
    {
        InitializeComponent();
        rewardPage = RewardPage.HomePage;
    }

    public UserRewardDialog(PdfLayoutPage page)
    {
        InitializeComponent();
        // The plugin is a shared singleton, so the subscribed delegates keep this dialog
        // referenced until RemoveEvents is called.
        RegisterEvents();
        layoutPage = page;
        rewardPage = RewardPage.LayoutPage;
    }

    public UserRewardDialog(CreationPage page)
    {
        InitializeComponent();
        RegisterEvents();
        creationPage = page;
        rewardPage = RewardPage.CreationPage;
    }

    /*
     * REWARD EVENTS AND HELPERS
     */

    void RegisterEvents()
    {
        // Each += adds a separate subscription, so if several dialogs exist, every one of them
        // runs its own action for the same ad event.
        CrossMauiMTAdmob.Current.OnUserEarnedReward += Current_OnUserEarnedReward;
        CrossMauiMTAdmob.Current.OnRewardedLoaded += Current_OnRewardedLoaded;
        CrossMauiMTAdmob.Current.OnRewardedFailedToLoad += Current_OnRewardedFailedToLoad;
        CrossMauiMTAdmob.Current.OnRewardedFailedToShow += Current_OnRewardedFailedToShow;
    }
    public void RemoveEvents()
    {
        // Any exception while unsubscribing is swallowed, so callers can invoke this
        // unconditionally during teardown.
        try
        {
            CrossMauiMTAdmob.Current.OnUserEarnedReward -= Current_OnUserEarnedReward;
            CrossMauiMTAdmob.Current.OnRewardedLoaded -= Current_OnRewardedLoaded;
            CrossMauiMTAdmob.Current.OnRewardedFailedToLoad -= Current_OnRewardedFailedToLoad;
            CrossMauiMTAdmob.Current.OnRewardedFailedToShow -= Current_OnRewardedFailedToShow;
        }
        catch
        {
            // ignored
        }
    }

    /// <summary>
    /// Resets the AdMobHelper counter before running the action. For example, with rewardPage
    /// CreationPage and rewardType ClonePage, it awaits PageService.ClonePage. Reward types with no
    /// case here, such as CreatePdf on a creation page, run nothing.
    /// </summary>
    async void Current_OnUserEarnedReward(object? sender, MTEventArgs e)
    {
        switch (rewardPage)
        {
            case RewardPage.LayoutPage:
                AdMobHelper.ResetCounter();
                // layoutPage is set whenever rewardPage is LayoutPage, because only the
                // PdfLayoutPage constructor picks that value.
                layoutPage.CreateDocument();
                break;
            case RewardPage.CreationPage:
                AdMobHelper.ResetCounter();
                switch (rewardType)
                {
                    case RewardType.CreateView:
                        await creationPage.CreationService.Create(viewType);
                        break;
                    case RewardType.CloneView:
                        creationPage.CreationService.Clone();
                        break;
                    case RewardType.ClonePage:
                        await creationPage.PageService.ClonePage();
                        break;
                }

                break;
        }
    }

    /// <summary>
    /// Shows the ad as soon as it has loaded, which chains Confirm → LoadReward → this handler →
    /// ShowRewarded → the earned or failed-to-show handler.
    /// </summary>
    void Current_OnRewardedLoaded(object? sender, EventArgs e)
    {
        CrossMauiMTAdmob.Current.ShowRewarded();
    }

    /// <summary>
    /// When the ad cannot be shown, the same action still runs, but the counter is not reset on
    /// either page.
    /// </summary>
    async void Current_OnRewardedFailedToShow(object? sender, MTEventArgs e)
    {
        switch (rewardPage)
        {
            case RewardPage.LayoutPage:
                layoutPage.CreateDocument();
                break;
            case RewardPage.CreationPage:
                switch (rewardType)
                {
                    case RewardType.CreateView:
                        await creationPage.CreationService.Create(viewType);
                        break;
                    case RewardType.CloneView:
                        creationPage.CreationService.Clone();
                        break;
                    case RewardType.ClonePage:
                        await creationPage.PageService.ClonePage();
                        break;
                }

                break;
        }
    }

    /// <summary>
    /// A load failure also runs the action. The counter is reset only in the creation-page branch,
    /// not in the layout-page branch.
    /// </summary>
    async void Current_OnRewardedFailedToLoad(object? sender, MTEventArgs e)
    {
        switch (rewardPage)
        {
            case RewardPage.LayoutPage:
                layoutPage.CreateDocument();
                break;
            case RewardPage.CreationPage:
                AdMobHelper.ResetCounter();
                switch (rewardType)
                {
                    case RewardType.CreateView:
                        await creationPage.CreationService.Create(viewType);
                        break;
                    case RewardType.CloneView:
                        creationPage.CreationService.Clone();
                        break;
                    case RewardType.ClonePage:
                        await creationPage.PageService.ClonePage();
                        break;
                }

                break;
        }
    }

    /*
     * SET DIALOG
     */

    public void Set(RewardType rewardType, CustomViewType type)
    {
        // viewType is read only by the CreateView branches of the event handlers.
        this.rewardType = rewardType;
        viewType = type;
        // Each case sets its own button visibility because Close hides closeButton, confirmButton
        // and showingStack. A value with no case here changes only the two stored fields and
        // leaves the previous texts in place.
        switch (this.rewardType)
        {
            case RewardType.CreatePdf:
            {
                titleLabel.Text = PdfCreator.Resources.Texts.DialogTexts.Reward_CreateNewPDF_Title;
                descriptionLabel.Text = PdfCreator.Resources.Texts.DialogTexts.Reward_CreateNewPDF_Description;
                confirmButton.IsVisible = true;
                closeButton.IsVisible = true;
                subscribeButton.IsVisible = true;
                subscribeButton.Text = PdfCreator.Resources.Texts.DialogTexts.Subscribe;
                confirmButton.Text = PdfCreator.Resources.Texts.DialogTexts.Reward_CreateNewPDF_Confirm;
                closeButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_Button_Back;

                // The CreatePdf layout shows a "+1" badge with a PDF icon in the secondary colour
                // instead of the upgrade stack.
                upgradeStack.IsVisible = false;
                showingText.IsVisible = true;
                showingIcon.IsVisible = true;
                showingText.Text = "+1";
                showingIcon.Text = Icons.FilePdf;
                
                showingText.TextColor = Color.FromArgb(App.SecondaryColor);
                showingIcon.TextColor = Color.FromArgb(App.SecondaryColor);
                showingStack.IsVisible = true;
            }
                break;
            
            // Creating and cloning a view share the unlock texts. The badge text and icon are
            // hidden while their stack stays visible.
            case RewardType.CreateView:
            case RewardType.CloneView:
            {
                titleLabel.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_UnlockView_Title;
                descriptionLabel.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_UnlockView_Description;
                upgradeStack.IsVisible = true;
                confirmButton.IsVisible = true;
                closeButton.IsVisible = true;
                subscribeButton.IsVisible = true;
                subscribeButton.Text = PdfCreator.Resources.Texts.DialogTexts.Subscribe;
                confirmButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_UnlockView_Confirm;
                closeButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_Button_Back;

                showingText.IsVisible = false;
                showingIcon.IsVisible = false;
                showingText.TextColor = Color.FromArgb(App.SecondaryColor);
                showingIcon.TextColor = Color.FromArgb(App.SecondaryColor);
                showingStack.IsVisible = true;
            }
                break;
            // Sets the badge text and icon but hides showingStack, so they are not displayed.
            case RewardType.ClonePage:
            {
                titleLabel.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_ClonePage_Title;
                descriptionLabel.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_ClonePage_Description;
                confirmButton.IsVisible = true;
                closeButton.IsVisible = true;
                subscribeButton.IsVisible = true;
                subscribeButton.Text = PdfCreator.Resources.Texts.DialogTexts.Subscribe;
                confirmButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_ClonePage_Confirm;
                closeButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_Button_Back;

                showingText.Text = "+1";
                showingIcon.Text = "\uF016";
                showingStack.IsVisible = false;
                upgradeStack.IsVisible = true;
            }
                break;
            // Offers only subscribe and back. With confirm hidden, no ad can be started from this
            // state.
            case RewardType.LimitPagesReached:
            {
                titleLabel.Text = PdfCreator.Resources.Texts.DialogTexts.ProjectLimitReached_Title;
                descriptionLabel.Text = PdfCreator.Resources.Texts.DialogTexts.ProjectLimitReached_Description;

                closeButton.IsVisible = true;
                subscribeButton.IsVisible = true;
                confirmButton.IsVisible = false;
                upgradeStack.IsVisible = true;
                showingStack.IsVisible = false;

                subscribeButton.Text = PdfCreator.Resources.Texts.DialogTexts.Subscribe;
                closeButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_Button_Back;
            }
                break;
            // Same subscribe-or-back layout as the limit case, with the web image texts.
            case RewardType.ImageView:
            {
                titleLabel.Text = PdfCreator.Resources.Texts.DialogTexts.WebImagePremium_Title;
                descriptionLabel.Text = PdfCreator.Resources.Texts.DialogTexts.WebImagePremium_Description;

                closeButton.IsVisible = true;
                subscribeButton.IsVisible = true;
                confirmButton.IsVisible = false;
                showingStack.IsVisible = false;
                upgradeStack.IsVisible = true;

                subscribeButton.Text = PdfCreator.Resources.Texts.DialogTexts.Subscribe;
                closeButton.Text = PdfCreator.Resources.Texts.DialogTexts.RewardView_Button_Back;
            }
                break;
        }  
    }

    /*
     * OPEN AND CLOSE DIALOG
     */

    public void Open()
    {
        // Acts as a toggle: calling Open while the overlay is visible closes it instead.
        if (IsVisible)
        {
            Close();
            return;
        }
        
        IsVisible = true;
        // Dims the page behind with a semi-transparent background. Close sets Opacity to 0, so
        // each reopen fades from 0 to 1 over 300 ms. The fade is not awaited.
        BackgroundColor = Color.FromArgb("#70000000");
        this.FadeTo(1, 300, Easing.Linear);
    }
    public void Close()
    {
        if (!IsVisible) return;
        
        IsVisible = false;
        Opacity = 0;
        // Hiding these means a later Open without a new Set call shows the dialog without its
        // confirm and back buttons.
        closeButton.IsVisible = false;
        confirmButton.IsVisible = false;
        showingStack.IsVisible = false;
    }

    /*
     * SUBSCRIBE
     */

    async void Subscribe_Clicked(object? sender, EventArgs e)
    {
        try
        {
            // The dialog closes before the subscription prompt is awaited. Any exception from the
            // prompt is shown as a short toast.
            Close();
            await SubscriptionHelper.AskSubscription();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
    }

    /*
     * CONFIRM REWARD OR DO NOTHING
     */

    async void Confirm_Clicked(object? sender, EventArgs e)
    {
        // A tap while the lock is held returns at once. For HomePage no branch matches, but the
        // lock is still taken and released.
        if (isLoading) return;
        isLoading = true;

        switch (rewardPage)
        {
            case RewardPage.LayoutPage:
            {
                // Only requests the ad load and shows the parent's loading indicator; the action
                // itself runs later in the ad event handlers.
                AdMobHelper.LoadReward();
                layoutPage?.StartLoading(PdfCreator.Resources.Texts.DialogTexts.LoadingVideo);
                Close();
            }
                break;
            case RewardPage.CreationPage:
            {
                AdMobHelper.LoadReward();
                creationPage?.StartLoading(PdfCreator.Resources.Texts.DialogTexts.LoadingVideo);
                Close();
            }
                break;
        }
        
        // Releases the lock after a fixed 250 ms rather than when the ad finishes.
        await Task.Delay(250);
        isLoading = false;
    }

    /// <summary>
    /// On a layout page, backing out also deselects the current view before closing.
    /// </summary>
    void Cancel_Clicked(object? sender, EventArgs e)
    {
        switch (rewardPage)
        {
            case RewardPage.LayoutPage:
                layoutPage.DeselectView();
                Close();
                break;
            case RewardPage.CreationPage:
            case RewardPage.HomePage:
                Close();
                break;
        }
    }

    /// <summary>
    /// Empty handler: taps routed here have no effect.
    /// </summary>
    void IgnoredTapped(object? sender, TappedEventArgs e)
    {
        // DO NOTHING.
    }

    void CheckBox_CheckedChanged(object? sender, CheckedChangedEventArgs e)
    {
        // Persists the checkbox state under this key each time it changes.
        Preferences.Set("not_show_more_rewarded_success", e.Value);
    }
}
