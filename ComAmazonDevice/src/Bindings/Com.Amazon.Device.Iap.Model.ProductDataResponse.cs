/*
 * Sealed wrapper that lets managed code hold references to an existing Java response object; it
 * declares nothing beyond the peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Iap.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.iap.model']/class[@name='ProductDataResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/iap/model/ProductDataResponse", DoNotGenerateAcw=true)]
	public sealed partial class ProductDataResponse : global::Java.Lang.Object {
		/// <summary>
		/// The static table pairs the JNI class name with this type, so all instances share one set
		/// of JNI lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/iap/model/ProductDataResponse", typeof (ProductDataResponse));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal ProductDataResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
