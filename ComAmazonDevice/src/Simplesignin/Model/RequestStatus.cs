/*
 * Exposes a Java enum to managed code as a sealed class that stores none of its values and reads
 * them from the Java side each time they are asked for. Each static property looks up a static
 * field of the Java class by name and JNI type descriptor through the shared _members table, then
 * wraps the returned local reference in a managed peer. ValueOf and Values call the Java static
 * methods of the same names through that same table. The class handle and managed type reported to
 * the base binding also come from _members, which is the only state the type keeps.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amazon.Device.Simplesignin.Model {
	[global::Android.Runtime.Register ("com/amazon/device/simplesignin/model/RequestStatus", DoNotGenerateAcw=true)]
	public sealed partial class RequestStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Every field read, static method call and class handle in this type goes through this
		/// table, so its class name must match the one in the Register attribute above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/amazon/device/simplesignin/model/RequestStatus", typeof (RequestStatus));

		/// <summary>
		/// Declared new to hide the base class_ref, so code reaching it through this type gets the
		/// handle of this Java class rather than of Java.Lang.Enum.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing back _members lets the inherited Java.Lang.Object plumbing resolve members
		/// against this Java class; the attributes only hide the member from debuggers and editors.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the base binding, taken from the same _members table
		/// as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed peer type to the base binding, paired with the class handle above.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='DUPLICATE_REQUEST']"
		[Register ("DUPLICATE_REQUEST")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus DuplicateRequest {
			// No value is cached, so each read performs a fresh JNI field lookup and builds a
			// wrapper for the result.
			get {
				// The lookup key is the field name, a dot, then the field's JNI descriptor; a
				// mismatch in either part fails only at runtime. TransferLocalRef hands the local
				// reference to the wrapper, so the caller never deletes it.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("DUPLICATE_REQUEST.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='FAILURE']"
		[Register ("FAILURE")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus Failure {
			get {
				// Same lookup as DuplicateRequest; only the field name in the key differs.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("FAILURE.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='FEATURE_TURNED_OFF']"
		[Register ("FEATURE_TURNED_OFF")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus FeatureTurnedOff {
			get {
				// The descriptor after the dot is this enum's own class in JNI "L…;" form, because
				// each constant is an instance of the enum.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("FEATURE_TURNED_OFF.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='INVALID_LINK_SIGNING_KEY']"
		[Register ("INVALID_LINK_SIGNING_KEY")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus InvalidLinkSigningKey {
			get {
				// Key text must match the Java constant's spelling exactly, underscores included.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("INVALID_LINK_SIGNING_KEY.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='INVALID_LINK_SIGNING_KEY_ENCRYPTION']"
		[Register ("INVALID_LINK_SIGNING_KEY_ENCRYPTION")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus InvalidLinkSigningKeyEncryption {
			get {
				// Same pattern; this key differs from the one above only by its suffix, so a copy
				// error between them would read the wrong constant silently.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("INVALID_LINK_SIGNING_KEY_ENCRYPTION.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='NOT_AVAILABLE']"
		[Register ("NOT_AVAILABLE")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus NotAvailable {
			get {
				// A fresh wrapper is built on every call, as with the other properties.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("NOT_AVAILABLE.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='NOT_SUPPORTED']"
		[Register ("NOT_SUPPORTED")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus NotSupported {
			get {
				// Same static field read, keyed by this constant's name.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("NOT_SUPPORTED.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='RETRYABLE_FAILURE']"
		[Register ("RETRYABLE_FAILURE")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus RetryableFailure {
			get {
				// Same static field read, keyed by this constant's name.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("RETRYABLE_FAILURE.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/field[@name='SUCCESSFUL']"
		[Register ("SUCCESSFUL")]
		public static global::Com.Amazon.Device.Simplesignin.Model.RequestStatus Successful {
			get {
				// Same static field read, keyed by this constant's name.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus>(global::Com.Amazon.Device.Simplesignin.Model.RequestStatus._members.StaticFields.GetObjectValue ("SUCCESSFUL.Lcom/amazon/device/simplesignin/model/RequestStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Used when wrapping references returned from Java; internal so other assemblies cannot
		/// build new enum values, and transfer states whether the wrapper takes ownership of the
		/// handle.
		/// </summary>
		internal RequestStatus (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/amazon/device/simplesignin/model/RequestStatus;", "")]
		public static unsafe global::Com.Amazon.Device.Simplesignin.Model.RequestStatus ValueOf (string p0)
		{
			// Converts p0 into a Java string local reference that lives only for the call; it is
			// released in the finally block.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/amazon/device/simplesignin/model/RequestStatus;";
				// A one-slot argument buffer on the stack, matching the single String parameter
				// named in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls Java's static valueOf; under Java enum rules a name matching no constant
				// throws rather than returning, and that exception leaves this method without a
				// result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference becomes owned by the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amazon.Device.Simplesignin.Model.RequestStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call succeeds or throws, so the argument string's local
				// reference is never leaked.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amazon.device.simplesignin.model']/class[@name='RequestStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/amazon/device/simplesignin/model/RequestStatus;", "")]
		public static unsafe global::Com.Amazon.Device.Simplesignin.Model.RequestStatus[] Values ()
		{
			// The values method takes no arguments, so null is passed below instead of an argument
			// buffer.
			const string __id = "values.()[Lcom/amazon/device/simplesignin/model/RequestStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray builds a new managed array of wrappers from the Java array, in the
				// enum's declaration order, and takes over the local array reference; the finally
				// block is empty.
				return (RequestStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amazon.Device.Simplesignin.Model.RequestStatus));
			} finally {
			}
		}

	}
}
