/*
 * Handles runtime permissions on Android. RequestPermission maps the requested permission to
 * camera or storage and treats storage as granted from API 32 on. Otherwise it checks the status,
 * then requests it, and on denial shows a rationale or offers the app's settings screen. Separate
 * methods check for all-files access and open the system screen that grants it.
 */
using Android.Content;
using Android.Net;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using PdfCreator.Helpers.Enums;
using PdfCreator.Resources.Texts;

namespace PdfCreator.Helpers;

public static class PermissionHelper
{
	public static async Task<bool> RequestPermission<TPermission>()
		where TPermission : Microsoft.Maui.ApplicationModel.Permissions.BasePermission, new()
	{
		PermissionType permissionType = GetPermissionType(typeof(TPermission));

		// From API 32 on, storage needs no permission -> Photo Picker
		if (permissionType == PermissionType.Storage && OperatingSystem.IsAndroidVersionAtLeast(32))
			return true;

		var status = await Permissions.CheckStatusAsync<TPermission>();
		if (status == PermissionStatus.Granted)
			return true;

		status = await Permissions.RequestAsync<TPermission>();
		if (status == PermissionStatus.Granted)
			return true;

		GetPermissionText(permissionType, out string rationaleText, out string alertText);
		if (Permissions.ShouldShowRationale<TPermission>())
		{
			// After a denial where a rationale should be shown, only the explanation is displayed
			// and the method returns false without offering settings.
			await Shell.Current.DisplayAlert("Denied", rationaleText, "Ok");
			return false;
		}

		if (await Shell.Current.DisplayAlert("Denied", alertText, HomeTexts.Permissions_Denied_GoSettingsButton, "Cancel"))
		{
			// The settings screen is opened without waiting for a result, so false is returned
			// even if the user grants the permission there.
			AppInfo.ShowSettingsUI();
		}
		return false;
	}

	private static PermissionType GetPermissionType(Type permissionType)
	{
		// Every permission type other than Camera is treated as storage, for both the API 32
		// shortcut and the texts shown.
		if (permissionType == typeof(Microsoft.Maui.ApplicationModel.Permissions.Camera)) return PermissionType.Camera;

		return PermissionType.Storage;
	}

	private static void GetPermissionText(PermissionType type, out string rationaleText, out string alertText)
	{
		switch (type)
		{
			case PermissionType.Camera:
				rationaleText = HomeTexts.Permissions_CameraDenied;
				alertText = HomeTexts.Permissions_CameraDeniedOpenSettings;
				break;
			case PermissionType.Storage:
			default:
				rationaleText = HomeTexts.Permissions_StorageDenied_GoSettingsTextFile;
				alertText = HomeTexts.Permissions_StorageDeniedFile;
				break;
		}
	}

	public static bool CheckAccessAllFiles()
	{
		return Android.OS.Environment.IsExternalStorageManager;
	}

	public static bool RequestAccessAllFiles()
	{
		if (!Android.OS.Environment.IsExternalStorageManager)
		{
			Intent intent = new("android.settings.MANAGE_APP_ALL_FILES_ACCESS_PERMISSION");
			intent.SetData(Android.Net.Uri.Parse("package:" + Platform.CurrentActivity.PackageName));
			intent.SetFlags(ActivityFlags.NewTask);
			Platform.CurrentActivity.StartActivity(intent);

			// Returns false right after opening the system screen. The caller has to check again
			// later with CheckAccessAllFiles.
			return false;
		}

		return true;
	}
}
