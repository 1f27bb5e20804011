/*
 * Builds a slide-in options panel that toggles open and closed with a translate animation and
 * offers four actions: a subscription prompt, an in-app rating request, a privacy options form and
 * a guide page. Each action handler first closes the panel through Show. A shared single-slot
 * semaphore, tried without waiting, drops taps that arrive while another action is still running.
 * Errors appear as short toast messages, except in the privacy handler, which discards them.
 */
using CommunityToolkit.Maui.Core;
using PdfCreator.Pages.Base;

namespace PdfCreator.Pages.ContentViews;

public partial class OptionsView : ContentView
{
    /// <summary>
    /// One slot shared by all four action handlers, so only one action runs at a time.
    /// </summary>
    private readonly SemaphoreSlim semaphore;

    public OptionsView()
    {
        InitializeComponent();

        semaphore = new(1, 1);
    }

    /// <summary>
    /// Show toggles the panel rather than only opening it: visible slides the buttons 150 units
    /// right over 100 ms, hidden slides them back to 0 over 200 ms.
    /// </summary>
    public async Task Show()
    {
        if (IsVisible)
        {
            BackgroundColor = Colors.Transparent;

            await ButtonsStack.TranslateTo(150, 0, 100);

            // The view is hidden and disabled only after the slide-out finishes, so the animation
            // stays visible.
            IsVisible = false;
            IsEnabled = false;
        }
        else
        {
            IsEnabled = true;
            IsVisible = true;

            BackgroundColor = Color.FromArgb("#85000000");

            await ButtonsStack.TranslateTo(0, 0, 200);
        }
    }

    /// <summary>
    /// Tapping the backdrop toggles the panel, which closes it when it is open.
    /// </summary>
    private async void MainGrid_Tapped(object sender, TappedEventArgs e)
    {
        await Show();
    }

    private async void Subscribe(object sender, EventArgs e)
    {
        // A zero timeout returns false at once if another action holds the slot, so the tap is
        // ignored rather than queued.
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await Show();
            await PdfCreator.Services.SubscriptionHelper.AskSubscription();
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void RateApp(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await Show();
            // The finally block releases the semaphore even if this call throws, so all four
            // buttons keep responding.
            await Plugin.Maui.AppRating.AppRating.Default.PerformInAppRateAsync(false);
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void ShowGDPR(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await Show();

            // The privacy form is requested only when the ad helper reports ads as enabled.
            if (PdfCreator.Helpers.AdMobHelper.IsEnabled)
            {
                Plugin.MauiMTAdmob.CrossMauiMTAdmob.Current.ShowPrivacyOptionsForm();
            }
        }
        catch
        {
        }
        finally
        {
            semaphore.Release();
        }
    }

    private async void OpenGuide(object sender, EventArgs e)
    {
        if (!await semaphore.WaitAsync(0))
        {
            return;
        }

        try
        {
            await Show();
            await Navigation.PushAsync(new GuidePage());
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message, ToastDuration.Short);
        }
        finally
        {
            semaphore.Release();
        }
    }
}
