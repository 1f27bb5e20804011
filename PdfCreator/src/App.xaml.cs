/*
 * Starts app-wide services when the application object is built. Table creation runs in the
 * background, and its task is kept in a static field so other code can await it. The billing
 * service is stored statically, and the Syncfusion visual theme is set from the system theme.
 * CreateWindow picks the first page from the static IsPDFActivity flag. On resume, the picker page
 * on screen is refreshed, and when internet access returns, font families are updated and fonts
 * are initialized again.
 */
using PdfCreator.Pages;
using PdfCreator.Pages.Selection;
using PdfCreator.Services;
using Maui.FenmeVel.InAppBilling.Services;
using Syncfusion.Licensing;
using System;
using System.Linq;
using Syncfusion.Maui.Themes;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.PlatformConfiguration;
using Microsoft.Maui.Controls.PlatformConfiguration.AndroidSpecific;
using Microsoft.Maui.Networking;
using Application = Microsoft.Maui.Controls.Application;

namespace PdfCreator;

public partial class App : Application
{
    public static Task CreateDatabaseTask;
    public static bool IsPDFActivity = false;
    public static EditPdfPage EditPageInstance;

    public static IFenmeVelBilling FenmeVelBilling;

    public App(IFenmeVelBilling fenmeVelBilling)
    {
        // Started first and not awaited here, so code that needs the tables must await
        // CreateDatabaseTask.
        CreateDatabaseTask = Task.Run(SqliteService.CreateTablesAsync);
        SyncfusionLicenseProvider.RegisterLicense(
            "YOUR_SYNCFUSION_LICENSE_KEY");
        // Stored in the static field that OnStart later reads to initialize billing.
        FenmeVelBilling = fenmeVelBilling;
        SubscriptionHelper.CheckSubscriptions();
        InitializeComponent();
        FontService.Initialize();

        ApplySyncfusionTheme(AppInfo.RequestedTheme); // Change theme on app start

        Connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
    }

    private void ApplySyncfusionTheme(AppTheme theme)
    {
        // Takes the first Syncfusion theme dictionary among the merged resources; if none is
        // merged, nothing changes. Any theme other than Dark, including Unspecified, selects
        // MaterialLight.
        SyncfusionThemeResourceDictionary syncfusionTheme = Current.Resources.MergedDictionaries
            .OfType<SyncfusionThemeResourceDictionary>()
            .FirstOrDefault();

        if (syncfusionTheme != null)
        {
            syncfusionTheme.VisualTheme =
                (theme == AppTheme.Dark) ? SfVisuals.MaterialDark : SfVisuals.MaterialLight;
        }
    }

    private async void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        // Continues only for full Internet access; Local, ConstrainedInternet, None and Unknown
        // return early.
        if (e.NetworkAccess != NetworkAccess.Internet)
            return;
        // The database update runs off the UI thread, and Initialize is called again only after it
        // finishes.
        await Task.Run(FontService.UpdateFontFamiliesInDatabaseAsync);
        FontService.Initialize();
    }

    protected override Window CreateWindow(IActivationState activationState)
    {
        // The hosting activity sets this flag before the window is created. When it is set, the
        // edit page is kept in EditPageInstance so other code can reach it.
        if (IsPDFActivity)
        {
            EditPageInstance = new EditPdfPage();
            return new Window(EditPageInstance);
        }
        else
        {
            return new Window(new AppShell());
        }
    }

    protected override void OnResume()
    {
        base.OnResume();
        // Posted to the main thread. The null checks cover a resume before the shell shows a page,
        // and any exception from Refresh is swallowed.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            try
            {
                if (Shell.Current == null || Shell.Current.CurrentPage == null)
                    return;
                if (Shell.Current.CurrentPage is FilePickerPage filePickerPage)
                    filePickerPage.Refresh();
                else if (Shell.Current?.CurrentPage is FilesPickerPage multiFilePickerPage)
                    multiFilePickerPage.Refresh();
            }
            catch
            {
            }
        });
    }

    protected override void OnStart()
    {
        base.OnStart();
        FenmeVelBilling.Initialize("YOUR_FENMEVEL_API_KEY");
    }

    public static string PrimaryColor = "#556D79";
    public static string SecondaryColor = "#E74C3C";
}
