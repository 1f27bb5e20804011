/*
 * Opaque sealed wrapper of a Java login-selection response; the Register attribute binds it to the
 * JNI class, so the runtime maps incoming references to this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Simplesignin.Model.Response {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amazon.device.simplesignin.model.response']/class[@name='ShowLoginSelectionResponse']"
	[global::Android.Runtime.Register ("com/amazon/device/simplesignin/model/response/ShowLoginSelectionResponse", DoNotGenerateAcw=true)]
	public sealed partial class ShowLoginSelectionResponse : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amazon/device/simplesignin/model/response/ShowLoginSelectionResponse", typeof (ShowLoginSelectionResponse));

		/// <summary>
		/// Overridden so calls routed through Java.Lang.Object use this class's member table, not
		/// the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal ShowLoginSelectionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
