// Stand-in for Plugin.Maui.AppRating: the in-store review request only.
// Host hook: AppRating.Shown gets a line for each request (nobody listening: console).
namespace Plugin.Maui.AppRating
{
    public sealed class AppRating
    {
        public static AppRating Default { get; } = new();

        /// <summary>Host hook: receives a line for each rating request.</summary>
        public static event Action<string>? Shown;

        public Task PerformInAppRateAsync(bool isTestOrDebugMode = false)
        {
            const string line = "App rating: in-app review requested";
            if (Shown is { } shown) shown(line);
            else Console.WriteLine(line);
            return Task.CompletedTask;
        }
    }
}
