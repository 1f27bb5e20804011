/*
 * Sealed managed peer for a Java paywall color class; no members expose the color value, and no
 * Java callable wrapper is generated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Paywalls {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.paywalls']/class[@name='PaywallColor']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/paywalls/PaywallColor", DoNotGenerateAcw=true)]
	public sealed partial class PaywallColor : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/paywalls/PaywallColor", typeof (PaywallColor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Runtime activation constructor for an existing Java reference.
		/// </summary>
		internal PaywallColor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
