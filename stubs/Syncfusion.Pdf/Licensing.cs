// Stand-in for Syncfusion.Licensing: the app registers a key at start; no key is made or accepted, and nothing here depends on it.
namespace Syncfusion.Licensing
{
    public static class SyncfusionLicenseProvider
    {
        public static void RegisterLicense(string licenseKey)
        {
        }
    }
}
