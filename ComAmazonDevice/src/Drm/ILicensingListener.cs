/*
 * Exposes a Java licensing callback interface to .NET, so a class implementing it receives each
 * licence-check result through one callback.
 */
using System;
using Android.Runtime;

namespace Com.Amazon.Device.Drm
{
	[global::Android.Runtime.RegisterAttribute ("com/amazon/device/drm/LicensingListener", "", "Com.Amazon.Device.Drm.ILicensingListenerInvoker")]
	public interface ILicensingListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Signature "(L...;)V" means one LicenseResponse argument and a void return; the third
		/// string names the routing handler.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onLicenseCommandResponse", "(Lcom/amazon/device/drm/model/LicenseResponse;)V", "GetOnLicenseCommandResponse_Lcom_amazon_device_drm_model_LicenseResponse_Handler:Com.Amazon.Device.Drm.ILicensingListenerInvoker, AmazonAppStoreSdkAndroidBinding")]
		void OnLicenseCommandResponse (global::Com.Amazon.Device.Drm.Model.LicenseResponse p0);
	}
}
