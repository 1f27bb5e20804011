/*
 * Sealed peer of a Java sign-in response carrying user and link data; it exposes no members, so
 * its data stays on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Simplesignin.Model.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.simplesignin.model.response']/class[@name='GetUserAndLinksResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/simplesignin/model/response/GetUserAndLinksResponse", DoNotGenerateAcw=true)]
	public sealed partial class GetUserAndLinksResponse : global::Java.Lang.Object {
		/// <summary>
		/// One static member table per type, keyed by the full JNI name including the response
		/// subpackage.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/simplesignin/model/response/GetUserAndLinksResponse", typeof (GetUserAndLinksResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal GetUserAndLinksResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
