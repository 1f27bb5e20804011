/*
 * Peer of a Java replacement-mode enum; it exposes no constants, so values come in as references
 * from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleReplacementMode']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/GoogleReplacementMode", DoNotGenerateAcw=true)]
	public sealed partial class GoogleReplacementMode : global::Java.Lang.Enum {
		/// <summary>
		/// One static table per enum type, keyed by its JNI name and shared by all wrapped
		/// constants.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/GoogleReplacementMode", typeof (GoogleReplacementMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal GoogleReplacementMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
