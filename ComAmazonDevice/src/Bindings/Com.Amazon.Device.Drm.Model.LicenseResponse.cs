/*
 * Sealed managed peer for an existing Java response class, with no API of its own;
 * DoNotGenerateAcw stops a Java callable wrapper from being generated for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Drm.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.drm.model']/class[@name='LicenseResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/drm/model/LicenseResponse", DoNotGenerateAcw=true)]
	public sealed partial class LicenseResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/drm/model/LicenseResponse", typeof (LicenseResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java reference; transfer tells whether this
		/// peer takes over the handle it is given.
		/// </summary>
		internal LicenseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
