/*
 * Sealed peer of a Java purchase-type enum; Register binds the JNI name, so the runtime maps
 * incoming constants to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='PurchaseType']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/PurchaseType", DoNotGenerateAcw=true)]
	public sealed partial class PurchaseType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/PurchaseType", typeof (PurchaseType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// transfer tells whether the passed reference is freed after the peer makes its own.
		/// </summary>
		internal PurchaseType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
