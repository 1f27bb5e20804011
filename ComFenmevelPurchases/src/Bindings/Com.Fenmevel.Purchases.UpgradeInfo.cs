/*
 * Opaque sealed wrapper of a Java upgrade-info class; it adds no members and gets no generated
 * Java callable wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='UpgradeInfo']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/UpgradeInfo", DoNotGenerateAcw=true)]
	public sealed partial class UpgradeInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/UpgradeInfo", typeof (UpgradeInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal: the runtime creates it from an existing Java handle.
		/// </summary>
		internal UpgradeInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
