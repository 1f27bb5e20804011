/*
 * Wraps the Java enum class com/fenmevel/purchases/PackageType, exposing its nine constants as
 * static properties, the identifier string each constant carries, name lookup and a list of all
 * constants. The static properties, ValueOf and Values go through the static field and method
 * tables of _members. Identifier instead calls an instance method on one constant's own Java
 * object. Each returned local reference is either handed to a managed wrapper or converted and
 * released.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Fenmevel.Purchases {
	[global::Android.Runtime.RegisterAttribute ("com/fenmevel/purchases/PackageType", DoNotGenerateAcw=true)]
	public sealed partial class PackageType : global::Java.Lang.Enum {
		/// <summary>
		/// Each get fetches the static Java field ANNUAL again through JNI and wraps the returned
		/// local reference, transferring ownership to the wrapper. The other constants below follow
		/// the same pattern with their own field names.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ANNUAL")]
		public static global::Com.Fenmevel.Purchases.PackageType Annual {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("ANNUAL.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("CUSTOM")]
		public static global::Com.Fenmevel.Purchases.PackageType Custom {
			get {
				// The field key pairs the constant's name with this class's JNI signature. A
				// mismatch with the Java field would fail at the first get, not when the type
				// loads.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("CUSTOM.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("LIFETIME")]
		public static global::Com.Fenmevel.Purchases.PackageType Lifetime {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("LIFETIME.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("MONTHLY")]
		public static global::Com.Fenmevel.Purchases.PackageType Monthly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("MONTHLY.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SIX_MONTH")]
		public static global::Com.Fenmevel.Purchases.PackageType SixMonth {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("SIX_MONTH.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("THREE_MONTH")]
		public static global::Com.Fenmevel.Purchases.PackageType ThreeMonth {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("THREE_MONTH.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("TWO_MONTH")]
		public static global::Com.Fenmevel.Purchases.PackageType TwoMonth {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("TWO_MONTH.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		public static global::Com.Fenmevel.Purchases.PackageType Unknown {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("WEEKLY")]
		public static global::Com.Fenmevel.Purchases.PackageType Weekly {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (_members.StaticFields.GetObjectValue ("WEEKLY.Lcom/fenmevel/purchases/PackageType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// JNI class handle for other binding code in this assembly.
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
		/// Wraps an existing Java constant reference when a new PackageType wrapper is needed for
		/// it.
		/// </summary>
		internal PackageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Unlike the static properties, this calls getIdentifier nonvirtually on the Java object
		/// of one constant. It converts the returned Java string and releases its local reference;
		/// the ! is a compiler-only assertion.
		/// </summary>
		public unsafe string? Identifier {
			[global::Android.Runtime.RegisterAttribute ("getIdentifier", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getIdentifier.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/fenmevel/purchases/PackageType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.PackageType ValueOf (string? value)
		{
			// The name is copied into a Java local string. The finally block deletes it even if
			// valueOf throws for a name that matches no constant.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenmevel/purchases/PackageType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PackageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/fenmevel/purchases/PackageType;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.PackageType[] Values ()
		{
			// values() yields a Java array of all constants. GetArray turns it into a managed
			// PackageType array and takes over the array's local reference.
			return (global::Com.Fenmevel.Purchases.PackageType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenmevel/purchases/PackageType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.PackageType));
		}

		/// <summary>
		/// The only static field of this class. It holds the JNI class name and managed type that
		/// every member above resolves through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PackageType", typeof (PackageType));
	}
}
