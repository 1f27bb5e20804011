using Microsoft.Maui.Networking;
using PdfCreator.Pages.Base;
using PdfCreator.Resources.Texts;
using Plugin.MauiMTAdmob;

namespace PdfCreator.Helpers;

/// <summary>
/// Interstitial and rewarded ads; all of them are skipped while IsEnabled is false (a subscribed
/// user). The unit ids are placeholders like the other ad keys.
/// </summary>
public static class AdMobHelper
{
    const string InterstitialId = "YOUR_ADMOB_INTERSTITIAL_ID";
    const string RewardedId = "YOUR_ADMOB_REWARDED_ID";

    // Every this many gated views one needs a rewarded ad.
    const int ViewsPerReward = 5;

    static int viewsCounter;

    public static bool IsEnabled { get; set; }

    /// <summary>
    /// An interstitial is shown as soon as it has loaded.
    /// </summary>
    public static void Init()
    {
        CrossMauiMTAdmob.Current.OnInterstitialLoaded += (s, e) => CrossMauiMTAdmob.Current.ShowInterstitial();
    }

    public static void LoadInterstitial()
    {
        if (IsEnabled)
            CrossMauiMTAdmob.Current.LoadInterstitial(InterstitialId);
    }

    /// <summary>
    /// Shows an interstitial 30 times out of 100.
    /// </summary>
    public static void LoadInterstitials30()
    {
        if (Random.Shared.Next(100) < 30)
            LoadInterstitial();
    }

    /// <summary>
    /// Shows an interstitial 50 times out of 100.
    /// </summary>
    public static void LoadInterstitials50()
    {
        if (Random.Shared.Next(100) < 50)
            LoadInterstitial();
    }

    /// <summary>
    /// The rewarded ad is shown by UserRewardDialog when it has loaded.
    /// </summary>
    public static void LoadReward()
    {
        CrossMauiMTAdmob.Current.LoadRewarded(RewardedId);
    }

    public static void ResetCounter()
    {
        viewsCounter = 0;
    }

    /// <summary>
    /// Counts each gated action: every ViewsPerReward-th one needs a rewarded ad. The action the
    /// ad unlocks runs through here again and, counted past the limit, goes on.
    /// </summary>
    public static bool NeedShowViewRewarded()
    {
        return IsEnabled && ++viewsCounter % ViewsPerReward == 0;
    }

    /// <summary>
    /// Tells the user when there is no internet connection.
    /// </summary>
    public static bool CheckInternetConnection()
    {
        if (Connectivity.Current.NetworkAccess == NetworkAccess.Internet)
            return true;

        BasePage.ShowMessage(HomeTexts.Error_InternetRequired);
        return false;
    }
}
