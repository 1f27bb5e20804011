/*
 * Sealed managed peer of a Java purchase-updates response; the Register attribute ties it to the
 * JNI class name, so the runtime can pick this type when such an object crosses into .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Iap.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseUpdatesResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/PurchaseUpdatesResponse", DoNotGenerateAcw=true)]
	public sealed partial class PurchaseUpdatesResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/iap/model/PurchaseUpdatesResponse", typeof (PurchaseUpdatesResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Runtime activation constructor for an existing Java reference.
		/// </summary>
		internal PurchaseUpdatesResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
