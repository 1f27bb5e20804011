/*
 * Exposes a Java enum of offer payment modes to managed code. Each static constant property reads
 * the matching Java static field through the shared _members table and wraps the returned
 * reference in a managed OfferPaymentMode. ValueOf and Values call the enum's static Java lookup
 * methods in the same way. Instances are built through the internal handle constructor, and the
 * overrides at the end give the base class the same peer-member table, so instance calls resolve
 * against this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='OfferPaymentMode']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/OfferPaymentMode", DoNotGenerateAcw=true)]
	public sealed partial class OfferPaymentMode : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='OfferPaymentMode']/field[@name='DISCOUNTED_RECURRING_PAYMENT']"
		[Register ("DISCOUNTED_RECURRING_PAYMENT")]
		public static global::Com.Fenmevel.Purchases.Models.OfferPaymentMode DiscountedRecurringPayment {
			// The field is read from Java on every access. The lookup key joins the Java field
			// name and its JNI type signature with a dot. TransferLocalRef lets the wrapper take
			// over the local reference that the read returns.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.OfferPaymentMode> (_members.StaticFields.GetObjectValue ("DISCOUNTED_RECURRING_PAYMENT.Lcom/fenmevel/purchases/models/OfferPaymentMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='OfferPaymentMode']/field[@name='FREE_TRIAL']"
		[Register ("FREE_TRIAL")]
		public static global::Com.Fenmevel.Purchases.Models.OfferPaymentMode FreeTrial {
			// This is the same per-access static field read as DiscountedRecurringPayment, keyed
			// by FREE_TRIAL.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.OfferPaymentMode> (_members.StaticFields.GetObjectValue ("FREE_TRIAL.Lcom/fenmevel/purchases/models/OfferPaymentMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='OfferPaymentMode']/field[@name='SINGLE_PAYMENT']"
		[Register ("SINGLE_PAYMENT")]
		public static global::Com.Fenmevel.Purchases.Models.OfferPaymentMode SinglePayment {
			// This is the same per-access static field read, keyed by SINGLE_PAYMENT.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.OfferPaymentMode> (_members.StaticFields.GetObjectValue ("SINGLE_PAYMENT.Lcom/fenmevel/purchases/models/OfferPaymentMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='OfferPaymentMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenmevel/purchases/models/OfferPaymentMode;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Models.OfferPaymentMode? ValueOf (string? value)
		{
			// The method key is the Java method name, a dot, then its JNI signature: one
			// java.lang.String parameter and the enum type as the return value.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/fenmevel/purchases/models/OfferPaymentMode;";
			// The managed string is copied into a new Java string, and this method owns that
			// string's local reference and must release it.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// The static call needs only one argument slot on the stack, which is filled with
				// the Java string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.OfferPaymentMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs whether the Java call returns or throws, so the Java string's local
				// reference is freed on every path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='OfferPaymentMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/fenmevel/purchases/models/OfferPaymentMode;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.Models.OfferPaymentMode?[]? Values ()
		{
			// Calls the Java values() method and converts the returned Java array into a managed
			// array of OfferPaymentMode wrappers. The array's local reference is handed to the
			// conversion through TransferLocalRef.
			return (global::Com.Fenmevel.Purchases.Models.OfferPaymentMode?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenmevel/purchases/models/OfferPaymentMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.Models.OfferPaymentMode));
		}
		/// <summary>
		/// Binds this type to the Java class path, so the field reads and method calls above can be
		/// resolved by name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/OfferPaymentMode", typeof (OfferPaymentMode));
		/// <summary>
		/// Gives other code in this assembly the handle of the Java class reference held by
		/// _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}


		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument tells the base class whether to
		/// take ownership of that reference or leave it with the caller.
		/// </summary>
		internal OfferPaymentMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	}
}
