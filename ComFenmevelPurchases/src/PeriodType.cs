/*
 * Wraps the Java enum class com/fenmevel/purchases/PeriodType so that managed code can read its
 * three constants INTRO, NORMAL and TRIAL, look one up by name and list them all. Each member
 * crosses into Java through the shared _members table and hands the returned local reference to a
 * managed wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Fenmevel.Purchases {
	[global::Android.Runtime.RegisterAttribute ("com/fenmevel/purchases/PeriodType", DoNotGenerateAcw=true)]
	public sealed partial class PeriodType : global::Java.Lang.Enum {
		/// <summary>
		/// The field is read from Java on every get rather than cached in managed code. The wrapper
		/// takes ownership of the returned local reference.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("INTRO")]
		public static global::Com.Fenmevel.Purchases.PeriodType Intro {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PeriodType> (_members.StaticFields.GetObjectValue ("INTRO.Lcom/fenmevel/purchases/PeriodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("NORMAL")]
		public static global::Com.Fenmevel.Purchases.PeriodType Normal {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PeriodType> (_members.StaticFields.GetObjectValue ("NORMAL.Lcom/fenmevel/purchases/PeriodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("TRIAL")]
		public static global::Com.Fenmevel.Purchases.PeriodType Trial {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PeriodType> (_members.StaticFields.GetObjectValue ("TRIAL.Lcom/fenmevel/purchases/PeriodType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle from _members, for other binding code in this assembly.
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
		/// Entry point for wrapping an existing Java PeriodType reference; transfer says who owns
		/// that reference.
		/// </summary>
		internal PeriodType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/fenmevel/purchases/PeriodType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.PeriodType ValueOf (string? value)
		{
			// Local Java string for the name. It is deleted in the finally block, so it is
			// released both on success and on a Java exception such as an unmatched name.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenmevel/purchases/PeriodType;", __args);
				// The ! is a compiler-only assertion. The wrapper takes ownership of the returned
				// constant reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PeriodType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/fenmevel/purchases/PeriodType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.PeriodType[] Values ()
		{
			// Converts the Java array returned by values() into a managed PeriodType array and
			// releases the array's local reference.
			return (global::Com.Fenmevel.Purchases.PeriodType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenmevel/purchases/PeriodType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.PeriodType));
		}

		/// <summary>
		/// JNI class name and managed type through which all members above look up their Java
		/// fields and methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PeriodType", typeof (PeriodType));
	}
}
