/*
 * Peer type for a Java purchase response object; it is sealed and has no members of its own, so
 * managed code gets no typed access to its fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Iap.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='PurchaseResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/PurchaseResponse", DoNotGenerateAcw=true)]
	public sealed partial class PurchaseResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/iap/model/PurchaseResponse", typeof (PurchaseResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal, so instances come from the runtime wrapping Java handles, not from constructor
		/// calls in other assemblies.
		/// </summary>
		internal PurchaseResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
