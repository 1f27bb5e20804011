using Android.OS;
using Microsoft.Maui.Storage;
using PdfCreator.Pages.Base;

namespace PdfCreator.Helpers;

public static class AppSettings
{
    // The in-app review is asked for once, after this many page appearances.
    const int AppearancesBeforeReview = 20;

    static readonly object idLock = new();

    /// <summary>
    /// The page now shown: the top of the shell's stack, or the window's page when the app was
    /// opened without the shell (a PDF from another app).
    /// </summary>
    public static BasePage BasePage => (Shell.Current?.CurrentPage ?? Application.Current?.Windows.FirstOrDefault()?.Page) as BasePage;

    /// <summary>
    /// Key of a new element row: a counter kept in the preferences, so it stays unique across runs.
    /// </summary>
    public static int GetUniqueId()
    {
        lock (idLock)
        {
            var id = Preferences.Get("last_unique_id", 0) + 1;
            Preferences.Set("last_unique_id", id);
            return id;
        }
    }

    public static void CheckForReview()
    {
        if (Preferences.Get("review_asked", false))
            return;

        var appearances = Preferences.Get("review_appearances", 0) + 1;
        Preferences.Set("review_appearances", appearances);

        if (appearances < AppearancesBeforeReview)
            return;

        Preferences.Set("review_asked", true);
        _ = Plugin.Maui.AppRating.AppRating.Default.PerformInAppRateAsync(false);
    }

    /// <summary>
    /// Android 10 (Q) or older: before R, the first version with all-files access.
    /// </summary>
    public static bool IsAndroid10OrLower()
    {
        return Build.VERSION.SdkInt < BuildVersionCodes.R;
    }

    /// <summary>
    /// Android 13 (API 33, Tiramisu) or newer.
    /// </summary>
    public static bool IsAndroid13OrGreater()
    {
        return (int)Build.VERSION.SdkInt >= 33;
    }
}
