/*
 * Sealed peer of a Java customer-info object; managed code can hold and pass it but reads nothing
 * from it through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='CustomerInfo']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/CustomerInfo", DoNotGenerateAcw=true)]
	public sealed partial class CustomerInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/CustomerInfo", typeof (CustomerInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Called by the runtime, not by other assemblies, to wrap an existing Java handle.
		/// </summary>
		internal CustomerInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
