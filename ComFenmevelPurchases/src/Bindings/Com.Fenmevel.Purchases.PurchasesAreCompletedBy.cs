/*
 * Peer of a Java enum, sealed and derived from Java.Lang.Enum; its constants are not surfaced
 * here, so values come in as wrapped Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesAreCompletedBy']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/PurchasesAreCompletedBy", DoNotGenerateAcw=true)]
	public sealed partial class PurchasesAreCompletedBy : global::Java.Lang.Enum {
		/// <summary>
		/// Static JNI member table for this enum type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchasesAreCompletedBy", typeof (PurchasesAreCompletedBy));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal PurchasesAreCompletedBy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
