/*
 * Sealed peer of a Java log-level enum, derived from Java.Lang.Enum, with no managed constants or
 * methods declared here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='LogLevel']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/LogLevel", DoNotGenerateAcw=true)]
	public sealed partial class LogLevel : global::Java.Lang.Enum {
		/// <summary>
		/// Static table pairing the JNI enum name with this type for member lookups.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/LogLevel", typeof (LogLevel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
