/*
 * Sealed Java.Lang.Enum peer for a proration-mode enum; the Register attribute maps the JNI name
 * to this type when the runtime wraps an incoming constant.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='GoogleProrationMode']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/GoogleProrationMode", DoNotGenerateAcw=true)]
	public sealed partial class GoogleProrationMode : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/GoogleProrationMode", typeof (GoogleProrationMode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal activation constructor for an existing Java enum reference.
		/// </summary>
		internal GoogleProrationMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
