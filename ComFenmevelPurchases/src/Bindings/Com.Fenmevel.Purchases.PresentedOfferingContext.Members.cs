/*
 * Managed peer of a Java offering-context class, together with its nested TargetingContext peer.
 * Unlike the other bindings in this project, the outer class is not sealed and its activation
 * constructor is protected, so managed subclasses can chain to it; the nested class stays sealed
 * with an internal constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PresentedOfferingContext']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/PresentedOfferingContext", DoNotGenerateAcw=true)]
	public partial class PresentedOfferingContext : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PresentedOfferingContext", typeof (PresentedOfferingContext));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Protected, so derived peers can call it when wrapping an existing handle.
		/// </summary>
		protected PresentedOfferingContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='PresentedOfferingContext.TargetingContext']"
		[global::Android.Runtime.Register ("com/fenmevel/purchases/PresentedOfferingContext$TargetingContext", DoNotGenerateAcw=true)]
		public sealed partial class TargetingContext : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name is how the JVM names a nested class; this table is separate
			/// from the outer class's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PresentedOfferingContext$TargetingContext", typeof (TargetingContext));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			internal TargetingContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
