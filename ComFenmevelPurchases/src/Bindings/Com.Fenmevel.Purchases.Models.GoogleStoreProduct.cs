/*
 * Sealed managed peer of a Java store-product model; it declares nothing beyond the peer plumbing,
 * and DoNotGenerateAcw skips a generated Java wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleStoreProduct']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/GoogleStoreProduct", DoNotGenerateAcw=true)]
	public sealed partial class GoogleStoreProduct : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/GoogleStoreProduct", typeof (GoogleStoreProduct));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Runtime entry point for wrapping a Java product reference; transfer governs who frees
		/// the passed handle.
		/// </summary>
		internal GoogleStoreProduct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
