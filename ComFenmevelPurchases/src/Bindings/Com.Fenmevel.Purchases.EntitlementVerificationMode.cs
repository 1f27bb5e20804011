/*
 * Peer for a Java enum; it derives from Java.Lang.Enum and declares no constants, so values reach
 * managed code as wrapped references handed over by Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='EntitlementVerificationMode']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/EntitlementVerificationMode", DoNotGenerateAcw=true)]
	public sealed partial class EntitlementVerificationMode : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/EntitlementVerificationMode", typeof (EntitlementVerificationMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing enum constant's handle; it is internal, so other assemblies cannot
		/// create one.
		/// </summary>
		internal EntitlementVerificationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
