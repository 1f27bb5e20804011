// Stand-in for Plugin.MauiMTAdmob: banner view and CrossMauiMTAdmob.Current; nothing is fetched, ads only "play".
// Host hook: CrossMauiMTAdmob.Shown gets a line for each ad that plays and for the privacy form (nobody listening: console).
// A load succeeds at once (its Loaded event comes through the dispatcher, as a real load's would come later);
// a shown interstitial plays; a shown rewarded ad plays and raises OnUserEarnedReward.
using Plugin.MauiMTAdmob.Extra;

namespace Plugin.MauiMTAdmob
{
    public static class CrossMauiMTAdmob
    {
        public static MTAdmob Current { get; } = new();

        /// <summary>Host hook: receives a line for each ad shown.</summary>
        public static event Action<string>? Shown;

        internal static void Show(string line)
        {
            if (Shown is { } shown) shown(line);
            else Console.WriteLine(line);
        }
    }

    public sealed class MTAdmob
    {
        bool interstitialLoaded, rewardedLoaded;

        public event EventHandler? OnInterstitialLoaded;
        public event EventHandler? OnRewardedLoaded;
#pragma warning disable CS0067 // never raised: a load always succeeds here
        public event EventHandler<MTEventArgs>? OnRewardedFailedToLoad;
#pragma warning restore CS0067
        public event EventHandler<MTEventArgs>? OnRewardedFailedToShow;
        public event EventHandler<MTEventArgs>? OnUserEarnedReward;

        public void Init(object activity, string appId, string licenseKey, string? testDevices, string? maxAdContentRating, bool tagForChildDirectedTreatment,
            bool tagForUnderAgeOfConsent, string pluginId, bool useConsentDebug, DebugGeography debugGeography, bool showConsentForm, bool useRestrictedDataProcessing)
        {
        }

        public void OnResume()
        {
        }

        public void ShowPrivacyOptionsForm() => CrossMauiMTAdmob.Show("Ads: privacy options form");

        public void LoadInterstitial(string adUnitId)
        {
            interstitialLoaded = true;
            Post(() => OnInterstitialLoaded?.Invoke(this, EventArgs.Empty));
        }

        public void ShowInterstitial()
        {
            if (!interstitialLoaded) return;
            interstitialLoaded = false;
            CrossMauiMTAdmob.Show("Ads: an interstitial ad plays");
        }

        public void LoadRewarded(string adUnitId)
        {
            rewardedLoaded = true;
            Post(() => OnRewardedLoaded?.Invoke(this, EventArgs.Empty));
        }

        public void ShowRewarded()
        {
            if (!rewardedLoaded)
            {
                OnRewardedFailedToShow?.Invoke(this, new MTEventArgs());
                return;
            }
            rewardedLoaded = false;
            CrossMauiMTAdmob.Show("Ads: a rewarded ad plays");
            OnUserEarnedReward?.Invoke(this, new MTEventArgs());
        }

        static void Post(Action action)
        {
            if (Application.Current?.Dispatcher is { } dispatcher) dispatcher.Dispatch(action);
            else action();
        }
    }

    public static class AppBuilderExtensions
    {
        public static MauiAppBuilder UseMauiMTAdmob(this MauiAppBuilder builder) => builder;
    }
}

namespace Plugin.MauiMTAdmob.Extra
{
    public enum DebugGeography { Disabled }

    public enum BannerSize { AnchoredAdaptive }

    public class MTEventArgs : EventArgs
    {
    }
}

namespace Plugin.MauiMTAdmob.Controls
{
    /// <summary>The ad banner: holds its settings, shows nothing.</summary>
    public class MTAdView : View
    {
        public string? AdsId { get; set; }
        public BannerSize AdSize { get; set; }
    }
}
