/*
 * Sealed Java.Lang.Enum peer for a store enum, with no constants declared here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='Store']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/Store", DoNotGenerateAcw=true)]
	public sealed partial class Store : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/Store", typeof (Store));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Activation constructor; transfer says whether the passed reference is freed after
		/// wrapping.
		/// </summary>
		internal Store (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
