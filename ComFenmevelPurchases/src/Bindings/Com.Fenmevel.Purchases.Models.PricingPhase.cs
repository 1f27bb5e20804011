/*
 * Sealed managed peer for a Java pricing-phase model, with no API of its own; DoNotGenerateAcw
 * keeps a Java callable wrapper from being generated.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='PricingPhase']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/PricingPhase", DoNotGenerateAcw=true)]
	public sealed partial class PricingPhase : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/PricingPhase", typeof (PricingPhase));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal: instances come from wrapping Java references.
		/// </summary>
		internal PricingPhase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
