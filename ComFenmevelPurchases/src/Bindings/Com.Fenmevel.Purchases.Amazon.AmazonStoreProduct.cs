/*
 * Sealed managed peer of a Java store-product class; it adds no members and gets no generated Java
 * callable wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Amazon {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.amazon']/class[@name='AmazonStoreProduct']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/amazon/AmazonStoreProduct", DoNotGenerateAcw=true)]
	public sealed partial class AmazonStoreProduct : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/amazon/AmazonStoreProduct", typeof (AmazonStoreProduct));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// transfer tells whether the passed JNI reference is freed once this peer holds its own.
		/// </summary>
		internal AmazonStoreProduct (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
