/*
 * Wraps a Java billing-feature enum as a sealed Java.Lang.Enum peer; with no constants declared,
 * instances arrive only from Java through the activation constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='BillingFeature']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/BillingFeature", DoNotGenerateAcw=true)]
	public sealed partial class BillingFeature : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/BillingFeature", typeof (BillingFeature));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// transfer says whether the passed reference is released after the peer takes its own.
		/// </summary>
		internal BillingFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
