/*
 * Java.Lang.Enum peer for a purchase-state enum, sealed and without declared constants, so states
 * are seen as wrapped Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='PurchaseState']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/PurchaseState", DoNotGenerateAcw=true)]
	public sealed partial class PurchaseState : global::Java.Lang.Enum {
		/// <summary>
		/// Shared JNI lookup table for this enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/PurchaseState", typeof (PurchaseState));

		/// <summary>
		/// Overridden so lookups use this enum's class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal PurchaseState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
