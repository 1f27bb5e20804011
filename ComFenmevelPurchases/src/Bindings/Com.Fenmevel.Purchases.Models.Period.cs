/*
 * Opaque sealed wrapper for a Java period model; no members read its values here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Period']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/Period", DoNotGenerateAcw=true)]
	public sealed partial class Period : global::Java.Lang.Object {
		/// <summary>
		/// Static table linking the JNI class name to this type, shared by every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/Period", typeof (Period));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Wraps an existing Java handle; other assemblies cannot construct one directly.
		/// </summary>
		internal Period (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
