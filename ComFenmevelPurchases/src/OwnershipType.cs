/*
 * Wraps the Java enum class com/fenmevel/purchases/OwnershipType so that managed code can read its
 * three constants, look one up by name and list all of them. Every member goes through the shared
 * _members table, which names the Java class and maps field and method names, with their JNI
 * signatures, to Java members. Each call crosses into Java and turns the returned local reference
 * into a managed wrapper that takes ownership of it.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Fenmevel.Purchases {
	[global::Android.Runtime.RegisterAttribute ("com/fenmevel/purchases/OwnershipType", DoNotGenerateAcw=true)]
	public sealed partial class OwnershipType : global::Java.Lang.Enum {
		/// <summary>
		/// Each get reads the static Java field again. The lookup key joins the field name with its
		/// JNI type signature, and TransferLocalRef hands the returned local reference to the
		/// wrapper, which then releases it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("FAMILY_SHARED")]
		public static global::Com.Fenmevel.Purchases.OwnershipType FamilyShared {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.OwnershipType> (_members.StaticFields.GetObjectValue ("FAMILY_SHARED.Lcom/fenmevel/purchases/OwnershipType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("PURCHASED")]
		public static global::Com.Fenmevel.Purchases.OwnershipType Purchased {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.OwnershipType> (_members.StaticFields.GetObjectValue ("PURCHASED.Lcom/fenmevel/purchases/OwnershipType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public static global::Com.Fenmevel.Purchases.OwnershipType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.OwnershipType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/fenmevel/purchases/OwnershipType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle taken from _members, for other binding code in this assembly that
		/// needs the Java class itself.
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
		/// The runtime uses this to wrap an existing Java reference. The transfer value says how
		/// the wrapper treats ownership of that reference.
		/// </summary>
		internal OwnershipType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/fenmevel/purchases/OwnershipType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.OwnershipType ValueOf (string? value)
		{
			// The Java string is a local reference owned here. The finally block deletes it even
			// when valueOf throws, for example for a name that matches no constant.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenmevel/purchases/OwnershipType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.OwnershipType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/fenmevel/purchases/OwnershipType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.OwnershipType[] Values ()
		{
			// values() returns a Java array of the constants. GetArray converts it into a managed
			// OwnershipType array and takes over the array's local reference.
			return (global::Com.Fenmevel.Purchases.OwnershipType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenmevel/purchases/OwnershipType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.OwnershipType));
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/OwnershipType", typeof (OwnershipType));
	}
}
