/*
 * Sealed peer of a Java price model, exposing nothing beyond Java.Lang.Object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Price']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/Price", DoNotGenerateAcw=true)]
	public sealed partial class Price : global::Java.Lang.Object {
		/// <summary>
		/// Static table linking the JNI class name to this type; every instance shares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/Price", typeof (Price));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Activation constructor used by the runtime.
		/// </summary>
		internal Price (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
