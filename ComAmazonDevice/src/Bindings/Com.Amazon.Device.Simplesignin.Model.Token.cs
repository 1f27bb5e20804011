/*
 * Sealed peer for a Java token class; it holds just the JNI handle and has no members that read
 * the token's contents.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Simplesignin.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='Token']"
	[global::Android.Runtime.Register ("com/amazon/device/simplesignin/model/Token", DoNotGenerateAcw=true)]
	public sealed partial class Token : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/simplesignin/model/Token", typeof (Token));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Internal activation constructor: the runtime wraps an existing Java reference here.
		/// </summary>
		internal Token (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
