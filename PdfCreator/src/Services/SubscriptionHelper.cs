/*
 * Caches the subscription state in Preferences under IsUserSubscribed and SubscriptionExpiryDate,
 * and sets AdMobHelper.IsEnabled from it. AskSubscription runs the monthly purchase through the
 * FenmeVel billing client and then starts SaveSubscriptionLocally without awaiting it.
 * UpdateSubscriptionLocally refreshes the cache from customer info, and CheckSubscriptions reads
 * the cache synchronously to decide whether ads show.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Maui.FenmeVel.InAppBilling.Models;
using PdfCreator.Helpers;
using PdfCreator.Resources.Texts;
using PdfCreator.Pages.Base;
using Microsoft.Maui.Storage;

namespace PdfCreator.Services;

public static class SubscriptionHelper
{
    /// <summary>
    /// Set while a purchase flow runs, so repeated calls return at once; the finally resets it on
    /// every exit, including the early return when no package is found.
    /// </summary>
    static bool isBusy;

    public static void CheckSubscriptions()
    {
        try
        {
            var subscribed = Preferences.Get("IsUserSubscribed", false);

            if (!subscribed)
            {
                AdMobHelper.IsEnabled = true;
                return;
            }

            var expiry = Preferences.Get("SubscriptionExpiryDate", "");

            // Ads come back only when the stored date parses and is already past; an empty or
            // unparseable date keeps the user treated as subscribed, and an exception also leaves
            // ads off.
            if (DateTime.TryParse(expiry, out var date) && DateTime.UtcNow > date)
            {
                Preferences.Set("IsUserSubscribed", false);
                AdMobHelper.IsEnabled = true;
                return;
            }

            AdMobHelper.IsEnabled = false;
        }
        catch
        {
            AdMobHelper.IsEnabled = false;
        }
    }

    public static async Task AskSubscription()
    {
        if (isBusy)
            return;

        isBusy = true;

        try
        {
            var offerings = await App.FenmeVelBilling.GetOfferings();

            // Takes the first package with identifier $rc_monthly across all offerings.
            var package = offerings
                .SelectMany(x => x.AvailablePackages)
                .FirstOrDefault(x => x.Identifier == "$rc_monthly");

            if (package == null)
            {
                BasePage.ShowMessage("Subscription not available."); return;
            }
            else
            {
                PurchaseResultDto result = await App.FenmeVelBilling.PurchaseProduct(package);

                if (result.IsSuccess)
                {
                    AdMobHelper.IsEnabled = false;
                    AppSettings.BasePage.DisableAdsView();

                    await AppSettings.BasePage.ShowSubscriptionView();

                    AdMobHelper.IsEnabled = false;
                    AppSettings.BasePage.DisableAdsView();
                    // SaveSubscriptionLocally is async void, so this flow returns while the
                    // preferences are still being written.
                    SaveSubscriptionLocally();
                }
                else
                {
                    BasePage.ShowMessage(result.ErrorStatus.ToString());
                }
            }
        }
        catch (Exception ex)
        {
            BasePage.ShowMessage(ex.Message);
        }
        finally
        {
            isBusy = false;
        }
    }

    static async void SaveSubscriptionLocally()
    {
        try
        {
            // give FenmeVel time to update backend
            await Task.Delay(500);

            var info = await App.FenmeVelBilling.GetCustomerInfo();

            // Picks the active entitlement with the latest expiration; when there is none, the
            // throw jumps to the catch, which still records a subscription.
            var sub = info.Entitlements
                .Where(x => x.IsActive && x.ExpirationDate != null)
                .OrderByDescending(x => x.ExpirationDate)
                .FirstOrDefault() ?? throw new Exception();

            var expiry = sub?.ExpirationDate;

            if (expiry == null)
                expiry = DateTime.UtcNow.AddDays(38);

            Preferences.Set("IsUserSubscribed", true);

            Preferences.Set(
                "SubscriptionExpiryDate",
                expiry.Value.ToString("O"));
        }
        catch
        {
            // Any failure records the user as subscribed until 38 days from now, stored in
            // round-trip "O" format.
            Preferences.Set("IsUserSubscribed", true);
            Preferences.Set(
                "SubscriptionExpiryDate",
                DateTime.UtcNow.AddDays(38).ToString("O"));
        }
    }

    public static async void UpdateSubscriptionLocally()
    {
        try
        {
            await Task.Delay(1000);

            // Its result is unused; only the customer info fetched next decides the cache.
            await App.FenmeVelBilling.GetActiveSubscriptions();

            var info = await App.FenmeVelBilling.GetCustomerInfo();

            var sub = info.Entitlements
            .Where(x => x.IsActive && x.ExpirationDate != null)
            .OrderByDescending(x => x.ExpirationDate)
            .FirstOrDefault();

            // An active entitlement stores its expiry, while none clears both keys, so
            // CheckSubscriptions then turns ads on; exceptions leave the preferences unchanged.
            if (sub != null)
            {
                Preferences.Set("IsUserSubscribed", true);
                Preferences.Set("SubscriptionExpiryDate", sub.ExpirationDate.Value.ToString("O"));
            }
            else
            {
                Preferences.Set("IsUserSubscribed", false);
                Preferences.Set("SubscriptionExpiryDate", "");
            }
        }
        catch { }
    }
}
