using CommunityToolkit.Maui;
using Maui.FenmeVel.InAppBilling;
using MPowerKit.VirtualizeListView;
using PdfCreator.Helpers;
using PdfCreator.Helpers.Extensions;
using Plugin.MauiMTAdmob;
using SkiaSharp.Views.Maui.Controls.Hosting;
using Syncfusion.Maui.Core.Hosting;
using Syncfusion.Maui.PdfViewer;
using ZXing.Net.Maui.Controls;
using IElementHandler = Microsoft.Maui.IElementHandler;
using RippleDrawable = Android.Graphics.Drawables.RippleDrawable;
using ColorStateList = Android.Content.Res.ColorStateList;
using Color = Android.Graphics.Color;


namespace PdfCreator;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseSkiaSharp()
            .UseBarcodeReader()
            .UseSkiaSharp()
            .UseHtmlToPdf()
            .ConfigureFonts(fonts =>
            {
                fonts.AddFont("fa-solid-900.ttf", "FABrands");
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
                fonts.AddFont("OpenSans-Semibold.ttf", "OpenSansSemibold");
                fonts.AddFont("Roboto-Regular.ttf", "RobotoRegular");
                fonts.AddFont("Roboto-Medium.ttf", "RobotoMedium");
                fonts.AddFont("Roboto-SemiBold.ttf", "RobotoSemiBold");
                fonts.AddFont("Roboto-Bold.ttf", "RobotoBold");
                fonts.AddFont("NotoSans-Regular.ttf", "NotoSansRegular");
            }).ConfigureSyncfusionCore().UseMauiCommunityToolkit()
            .UseMPowerKitListView()
            .UseMauiMTAdmob()
            ;
        builder.Services.AddFenmeVelBilling();
        
        Microsoft.Maui.Handlers.ButtonHandler.Mapper.AppendToMapping("MyCustomization", (handler, view) =>
        {
#if ANDROID
             if (handler.PlatformView.Background is RippleDrawable rippleDrawable)
             {
                        rippleDrawable.SetColor(ColorStateList.ValueOf(
                    Microsoft.Maui.ApplicationModel.AppInfo.RequestedTheme == AppTheme.Dark
            ? new Color(100, 100, 100, 255) // Dark mode: Darker gray
            : new Color(120, 120, 120, 100) // Light mode: Soft gray
                ));
             }
#endif
        });
        return builder.Build();
    }
}
