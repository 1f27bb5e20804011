// Stand-in for MAUI Essentials' Android permission checks: the device grants what the app asks for. Linked into the
// app (not built here): this source type hides net10.0 Essentials' Permissions, whose checks throw (warning CS0436).
#nullable enable
using System.Threading.Tasks;

namespace Microsoft.Maui.ApplicationModel
{
    public static class Permissions
    {
        public abstract class BasePermission { }
        public sealed class Camera : BasePermission { }
        public sealed class StorageRead : BasePermission { }
        public sealed class StorageWrite : BasePermission { }
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() => Task.FromResult(PermissionStatus.Granted);
        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() => Task.FromResult(PermissionStatus.Granted);
        public static bool ShouldShowRationale<TPermission>() where TPermission : BasePermission, new() => false;
    }
}
