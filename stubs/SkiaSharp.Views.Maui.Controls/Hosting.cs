// Stand-in for SkiaSharp.Views.Maui.Controls: only the UseSkiaSharp registration (the app has no Skia views).
namespace SkiaSharp.Views.Maui.Controls.Hosting
{
    public static class AppHostBuilderExtensions
    {
        public static MauiAppBuilder UseSkiaSharp(this MauiAppBuilder builder) => builder;
    }
}
