/*
 * Sealed managed peer for a Java settings class, opaque here: no constructor creates a new Java
 * instance, only the internal one that wraps an existing handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='DangerousSettings']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/DangerousSettings", DoNotGenerateAcw=true)]
	public sealed partial class DangerousSettings : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/DangerousSettings", typeof (DangerousSettings));

		/// <summary>
		/// Base-class member lookups resolve against this table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal DangerousSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
