/*
 * Exposes the nested Java creator class for StoreTransaction, the object Android's Parcelable
 * mechanism uses to rebuild transactions from a Parcel and to allocate typed arrays of them. It
 * follows the same peer pattern as its outer class: a static member table keyed by JNI signature
 * strings, a handle constructor for wrapping existing Java objects, a parameterless constructor
 * that creates a new Java instance, and two methods that forward over JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models {

	public sealed partial class StoreTransaction {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction.Creator']"
		[global::Android.Runtime.Register ("com/fenmevel/purchases/models/StoreTransaction$Creator", DoNotGenerateAcw=true)]
		public sealed partial class Creator : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the nested Java name with '$', which is how JNI names inner classes. This
			/// table is separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/StoreTransaction$Creator", typeof (Creator));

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
			/// Wraps an existing Java creator without constructing a new one.
			/// </summary>
			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction.Creator']/constructor[@name='StoreTransaction.Creator' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Creator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the outer class: skip creation if a Java instance is already
				// attached. With no arguments, there are no local references to clean up.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/fenmevel/purchases/models/StoreTransaction;", "")]
			public unsafe global::Com.Fenmevel.Purchases.Models.StoreTransaction? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null parcel reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createFromParcel.(Landroid/os/Parcel;)Lcom/fenmevel/purchases/models/StoreTransaction;", this, __args);
					// GetObject takes over the returned local reference and wraps the transaction,
					// or returns null when Java returns null.
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.StoreTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='StoreTransaction.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("newArray", "(I)[Lcom/fenmevel/purchases/models/StoreTransaction;", "")]
			public unsafe global::Com.Fenmevel.Purchases.Models.StoreTransaction?[]? NewArray (int size)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// GetArray copies the returned Java array, element by element, into a managed
				// StoreTransaction array and releases the local reference. With size 3, for
				// example, Java's newArray receives 3 and the array it returns is copied.
				return (global::Com.Fenmevel.Purchases.Models.StoreTransaction?[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("newArray.(I)[Lcom/fenmevel/purchases/models/StoreTransaction;", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.Models.StoreTransaction));
			}

		}
	}
}
