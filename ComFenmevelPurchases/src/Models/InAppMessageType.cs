/*
 * Exposes the Java enum InAppMessageType to managed code as a sealed wrapper over java.lang.Enum.
 * Constants are read on demand as static Java fields and wrapped, and ValueOf and Values call the
 * enum's static Java methods by name and JNI signature. The single static _members table resolves
 * the class, fields and methods for all of these lookups.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='InAppMessageType']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/InAppMessageType", DoNotGenerateAcw=true)]
	public sealed partial class InAppMessageType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='InAppMessageType']/field[@name='BILLING_ISSUES']"
		[Register ("BILLING_ISSUES")]
		public static global::Com.Fenmevel.Purchases.Models.InAppMessageType BillingIssues {
			get {
				// Each read fetches the static field again by name plus type descriptor, then
				// takes over the local reference it gets back.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.InAppMessageType> (_members.StaticFields.GetObjectValue ("BILLING_ISSUES.Lcom/fenmevel/purchases/models/InAppMessageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// new hides the class_ref inherited from Java.Lang.Enum, so code in this type gets this
		/// enum's class handle and not the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the same table keeps base-class calls bound to this enum's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Trimming is disabled for this project.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The constructor is internal because instances only come from wrapping references to
		/// existing Java constants.
		/// </summary>
		internal InAppMessageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This static readonly table is built once, when the type is initialized, before any
		/// static member can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/InAppMessageType", typeof (InAppMessageType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='InAppMessageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenmevel/purchases/models/InAppMessageType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Models.InAppMessageType ValueOf (string? value)
		{
			// The managed string becomes a Java string local reference; a null value gives a zero
			// handle, so Java receives null.
			IntPtr native_value = JNIEnv.NewString (value);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fenmevel/purchases/models/InAppMessageType;";
			try {
				// The one-slot argument block lives on the stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// If Java's valueOf rejects the name, such as an unknown or null name, the call
				// fails and no wrapper is returned.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.InAppMessageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the string reference in finally frees it even when the Java call
				// throws, so repeated calls don't pile up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='InAppMessageType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenmevel/purchases/models/InAppMessageType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Models.InAppMessageType[] Values ()
		{
			// The signature means no arguments, returning an array of this enum type.
			const string __id = "values.()[Lcom/fenmevel/purchases/models/InAppMessageType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray copies the Java array into a managed array of wrappers in the order
					// Java's values() returns them, and releases the array's local reference.
					return (global::Com.Fenmevel.Purchases.Models.InAppMessageType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.Models.InAppMessageType));
			} finally {
			}
		}
	}
}
