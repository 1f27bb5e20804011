/*
 * Opaque sealed wrapper of a Java platform-info class, tied to its JNI name by the Register
 * attribute and exposing no members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.common']/class[@name='PlatformInfo']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/common/PlatformInfo", DoNotGenerateAcw=true)]
	public sealed partial class PlatformInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared static table of JNI lookups for this one class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/common/PlatformInfo", typeof (PlatformInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal PlatformInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
