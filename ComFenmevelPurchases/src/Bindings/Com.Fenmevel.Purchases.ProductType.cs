/*
 * Sealed Java.Lang.Enum peer of a product-type enum, declaring no constants or methods of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='ProductType']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/ProductType", DoNotGenerateAcw=true)]
	public sealed partial class ProductType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/ProductType", typeof (ProductType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing enum reference; it is internal, so other assemblies cannot construct
		/// it.
		/// </summary>
		internal ProductType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
