/*
 * Opaque sealed wrapper of a Java subscription-options object; nothing here enumerates or reads
 * the options.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='SubscriptionOptions']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/SubscriptionOptions", DoNotGenerateAcw=true)]
	public sealed partial class SubscriptionOptions : global::Java.Lang.Object {
		/// <summary>
		/// One static member table per type, keyed by the JNI class name and shared by every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/SubscriptionOptions", typeof (SubscriptionOptions));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal SubscriptionOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
