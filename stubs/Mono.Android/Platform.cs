// Stand-in for MAUI Essentials' Android Platform class. Linked into the app (not built here): a source type of this
// full name wins there over Essentials' member-less one (warning CS0436).
#nullable enable

namespace Microsoft.Maui.ApplicationModel
{
    public static class Platform
    {
        public static Android.App.Activity? CurrentActivity => ActivityStateManager.Default.GetCurrentActivity();
    }
}
