/*
 * Wraps a Java user-data response as an opaque sealed peer; DoNotGenerateAcw is set because the
 * Java class already exists and needs no generated wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Iap.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='UserDataResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/UserDataResponse", DoNotGenerateAcw=true)]
	public sealed partial class UserDataResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/iap/model/UserDataResponse", typeof (UserDataResponse));

		/// <summary>
		/// Returning the static table makes member lookups made through the base class resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal UserDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
