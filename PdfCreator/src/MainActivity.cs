/*
 * Android launcher activity, locked to portrait, that handles the listed configuration changes
 * itself instead of being recreated. On create it clears App.IsPDFActivity so the app builds the
 * shell window, then initializes the ad plugin and AdMobHelper.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using PdfCreator.Helpers;
using Plugin.MauiMTAdmob;
using Plugin.MauiMTAdmob.Extra;

namespace PdfCreator;

[Activity(Theme = "@style/Maui.SplashTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenLayout | ConfigChanges.SmallestScreenSize | ConfigChanges.Density, ScreenOrientation = ScreenOrientation.Portrait)]
public class MainActivity : MauiAppCompatActivity
{
    protected override void OnCreate(Bundle? savedInstanceState)
    {
        // Must come before base.OnCreate, during which MAUI creates the window and CreateWindow
        // reads this flag.
        App.IsPDFActivity = false;
        base.OnCreate(savedInstanceState);
        CrossMauiMTAdmob.Current.Init(
            this, 
            "YOUR_ADMOB_APP_ID", 
            "YOUR_AD_KEY_CIPHERTEXT",
            null,
            null,
            false,
            false,
            "YOUR_ADMOB_PLUGIN_ID",
            false,
            DebugGeography.Disabled,
            true,
            false);
        AdMobHelper.Init();
    }

    protected override void OnResume()
    {
        base.OnResume();
        // The ad plugin is told about the resume only when AdMobHelper reports ads as enabled.
        if (AdMobHelper.IsEnabled)
        {
            CrossMauiMTAdmob.Current.OnResume();
        }
    }
}
