/*
 * Opaque peer of a Java account-link-type class; deriving from Java.Lang.Object gives it the usual
 * handle lifetime and Dispose, with nothing added.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Simplesignin.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='AccountLinkType']"
	[global::Android.Runtime.Register ("com/amazon/device/simplesignin/model/AccountLinkType", DoNotGenerateAcw=true)]
	public sealed partial class AccountLinkType : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/simplesignin/model/AccountLinkType", typeof (AccountLinkType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// transfer tells whether the passed local or global reference is freed once the peer holds
		/// its own.
		/// </summary>
		internal AccountLinkType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
