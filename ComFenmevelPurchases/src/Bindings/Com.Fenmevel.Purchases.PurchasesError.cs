/*
 * Sealed managed peer of a Java error object; no members read its contents here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PurchasesError']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/PurchasesError", DoNotGenerateAcw=true)]
	public sealed partial class PurchasesError : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchasesError", typeof (PurchasesError));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses this to wrap an error reference coming from Java; transfer governs
		/// handle ownership.
		/// </summary>
		internal PurchasesError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
