// Stand-in for Syncfusion.Maui.Core: the theme dictionary App.xaml merges, ConfigureSyncfusionCore and the Carousel namespace. Plain stand-ins.
namespace Syncfusion.Maui.Themes
{
    /// <summary>Merged by App.xaml and switched by App.xaml.cs; holds no styles here.</summary>
    public class SyncfusionThemeResourceDictionary : ResourceDictionary
    {
        public SfVisuals VisualTheme { get; set; }
    }

    public enum SfVisuals { MaterialLight, MaterialDark }
}

namespace Syncfusion.Maui.Core.Hosting
{
    public static class AppHostBuilderExtensions
    {
        /// <summary>No Syncfusion handlers to register here.</summary>
        public static MauiAppBuilder ConfigureSyncfusionCore(this MauiAppBuilder builder) => builder;
    }
}

namespace Syncfusion.Maui.Core.Carousel
{
    /// <summary>Placeholder: one file imports this namespace and uses nothing from it; a namespace needs a type to be seen from another assembly.</summary>
    public class SfCarousel : View { }
}
