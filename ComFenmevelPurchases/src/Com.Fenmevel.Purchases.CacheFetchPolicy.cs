/*
 * Exposes a Java enum to managed code over JNI: its four constants, its valueOf and values static
 * methods, and a nested companion's default() method. Each constant property reads a static field
 * by name and type descriptor through the shared _members table, then wraps the returned local
 * reference in a managed object that takes over releasing it. Every member goes through the one
 * static _members instance, which ties this managed type to its Java class path. class_ref,
 * ThresholdClass and ThresholdType give the binding runtime that same class handle and managed
 * type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {

	[Register ("com/fenmevel/purchases/CacheFetchPolicy", DoNotGenerateAcw=true)]
	public sealed class CacheFetchPolicy : Java.Lang.Enum {

		[Register ("CACHED_OR_FETCHED")]
		public static global::Com.Fenmevel.Purchases.CacheFetchPolicy CachedOrFetched {
			get {
				// The id is the Java field name and its JNI type descriptor joined by a dot, and
				// the field is found by that exact pair, so renaming the field or changing its
				// type on the Java side breaks this read.
				const string __id = "CACHED_OR_FETCHED.Lcom/fenmevel/purchases/CacheFetchPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to the wrapper, which becomes
				// responsible for releasing it; the trailing ! only silences the nullable warning
				// and performs no check at runtime.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CacheFetchPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CACHE_ONLY")]
		public static global::Com.Fenmevel.Purchases.CacheFetchPolicy CacheOnly {
			get {
				// Same steps as CachedOrFetched; only the field name in the id differs.
				const string __id = "CACHE_ONLY.Lcom/fenmevel/purchases/CacheFetchPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CacheFetchPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("FETCH_CURRENT")]
		public static global::Com.Fenmevel.Purchases.CacheFetchPolicy FetchCurrent {
			get {
				const string __id = "FETCH_CURRENT.Lcom/fenmevel/purchases/CacheFetchPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CacheFetchPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("NOT_STALE_CACHED_OR_CURRENT")]
		public static global::Com.Fenmevel.Purchases.CacheFetchPolicy NotStaleCachedOrCurrent {
			get {
				const string __id = "NOT_STALE_CACHED_OR_CURRENT.Lcom/fenmevel/purchases/CacheFetchPolicy;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CacheFetchPolicy> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns the same Java class handle as ThresholdClass, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base class this type's own member table, so calls made through the base
			// resolve against this Java class rather than a parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a reference that already exists on the Java side; transfer says how
		/// ownership of javaReference passes to the new wrapper.
		/// </summary>
		internal CacheFetchPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/fenmevel/purchases/CacheFetchPolicy;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.CacheFetchPolicy ValueOf (string value)
		{
			// NewString creates a Java string as a local reference that this method owns and must
			// free itself.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// A single argument slot is allocated on the stack and is valid only inside this
				// method, which is why the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_value);
				// The method is found by name plus descriptor; for example, passing "CACHE_ONLY"
				// asks Java for the constant held in the CACHE_ONLY field, the same one the
				// CacheOnly property reads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/fenmevel/purchases/CacheFetchPolicy;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CacheFetchPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The finally block runs whether the call returns or throws, so the string
				// reference is released on both paths instead of building up with repeated calls.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("values", "()[Lcom/fenmevel/purchases/CacheFetchPolicy;", "")]
		public static unsafe global::Com.Fenmevel.Purchases.CacheFetchPolicy[] Values ()
		{
			// values() takes no arguments, so null is passed in place of an argument array.
			var __rsval = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/fenmevel/purchases/CacheFetchPolicy;", null);
			// GetArray returns a plain Array built as elements of the given type, so the cast to
			// the typed array is needed; the array's local reference is handed over with
			// TransferLocalRef.
			return (global::Com.Fenmevel.Purchases.CacheFetchPolicy[]) JNIEnv.GetArray (__rsval.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.CacheFetchPolicy));
		}

		/// <summary>
		/// Created once per type. Every property and method above depends on it, and its class path
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/CacheFetchPolicy", typeof (CacheFetchPolicy));

		/// <summary>
		/// Companion object of a Kotlin class.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='CacheFetchPolicy']/class[@name='Companion' and @abstract='false' and @static='true' and @visibility='public']"
		[Register ("com/fenmevel/purchases/CacheFetchPolicy$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The nested Java class is named with a $ separator and has its own member table, so
			/// companion calls are not resolved against the enum class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/CacheFetchPolicy$Companion", typeof (CacheFetchPolicy.Companion));

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type? ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// No other constructor is shown, so a Companion instance has to come from wrapping an
			/// existing Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases']/class[@name='CacheFetchPolicy']/class[@name='Companion']/method[@name='default' and count(parameter)=0]"
			[Register ("default", "()Lcom/fenmevel/purchases/CacheFetchPolicy;", "")]
			public unsafe Com.Fenmevel.Purchases.CacheFetchPolicy Default ()
			{
				// The non-virtual call runs the Companion's own default() on this instance without
				// dispatching to an override; the returned local reference goes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CacheFetchPolicy> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("default.()Lcom/fenmevel/purchases/CacheFetchPolicy;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}
	}
}
