// Stand-in for Mono.Android (the Android and Java API): the Java runtime and the device don't run here.
#nullable enable
using System;

namespace Microsoft.Maui
{
    public class MauiAppCompatActivity : Android.App.Activity { }
    public abstract class MauiApplication : Android.App.Application
    {
        protected MauiApplication(IntPtr handle, Android.Runtime.JniHandleOwnership ownership) { }
        protected abstract Microsoft.Maui.Hosting.MauiApp CreateMauiApp();
    }
}
namespace Microsoft.Maui.ApplicationModel
{
    // Same full name as the (member-less) net10.0 Essentials type: the source type wins with warning CS0436.
    public static class Platform
    {
        public static Android.App.Activity? CurrentActivity => throw new NotSupportedException();
    }
}
