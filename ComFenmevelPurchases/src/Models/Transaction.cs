/*
 * Wraps a Java transaction object that is built from four strings and a purchase date and that
 * implements Android's Parcelable, so it can be written to a Parcel and rebuilt from one. Every
 * member forwards to Java through one static peer-members field: the constructor creates the Java
 * object, the getters and componentN methods read values back, and Copy asks Java for another
 * Transaction built from new values. The nested Creator wraps the Java factory that rebuilds a
 * Transaction from a Parcel or makes an array of them. Strings cross JNI as temporary local
 * references that each call deletes itself. Returned objects are wrapped with ownership of their
 * local reference.
 */
using System;
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Util;

namespace Com.Fenmevel.Purchases.Models {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/models/Transaction", DoNotGenerateAcw=true)]
	public sealed class Transaction : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Peer metadata for the Java class. Every method and property below looks up its Java
		/// method through it, and ThresholdClass and ThresholdType report its class handle and
		/// managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/models/Transaction", typeof (Transaction));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Wraps an existing Java Transaction reference. This is the constructor shape the runtime
		/// uses to give a managed wrapper to an object Java already has, with transfer deciding who
		/// releases the reference.
		/// </summary>
		internal Transaction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/constructor[@name='Transaction' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.Date']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", "")]
		public unsafe Transaction (string transactionIdentifier, string fenmevelId, string productIdentifier, string productId, global::Java.Util.Date purchaseDate) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this instance, the method returns here so
			// that a second Java object is not created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each string becomes a new Java string local reference. The finally block deletes all
			// four, whether construction succeeds or throws.
			IntPtr native_transactionIdentifier = JNIEnv.NewString (transactionIdentifier);
			IntPtr native_fenmevelId = JNIEnv.NewString (fenmevelId);
			IntPtr native_productIdentifier = JNIEnv.NewString (productIdentifier);
			IntPtr native_productId = JNIEnv.NewString (productId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_transactionIdentifier);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fenmevelId);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_productIdentifier);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_productId);
				// A null purchaseDate is passed as IntPtr.Zero. Otherwise its existing handle is
				// used, which is why purchaseDate is only kept alive and not deleted in the
				// finally block.
				__args [4] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) purchaseDate) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) purchaseDate).Handle);
				// StartCreateInstance yields the new Java object for this descriptor and runtime
				// type. SetHandle must bind it before FinishCreateInstance, which receives this
				// wrapper and the same five arguments. TransferLocalRef makes the wrapper
				// responsible for the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionIdentifier);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fenmevelId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productIdentifier);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_productId);

				GC.KeepAlive (purchaseDate);
			}
		}

		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			// Passes null because the method takes no arguments. The call is dispatched virtually,
			// and the int returned by the Java object is passed straight through.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((@out == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @out).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (@out);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction.Creator']"
		[global::Android.Runtime.Register ("com/fenmevel/purchases/models/Transaction$Creator", DoNotGenerateAcw=true)]
		public sealed class Creator : global::Java.Lang.Object {
			/// <summary>
			/// The Creator has its own peer metadata, separate from Transaction's, because it binds
			/// a different Java class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/models/Transaction$Creator", typeof (Creator));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			internal Creator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction.Creator']/constructor[@name='Transaction.Creator' and count(parameter)=0]"
			[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
			public unsafe Creator () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != global::System.IntPtr.Zero)
					return;

				// Uses the no-argument Java constructor with the same start, bind and finish order
				// as Transaction's constructor, with null standing for the empty argument list.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction.Creator']/method[@name='createFromParcel' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
			[global::Android.Runtime.Register ("createFromParcel", "(Landroid/os/Parcel;)Lcom/fenmevel/purchases/models/Transaction;", "")]
			public unsafe global::Com.Fenmevel.Purchases.Models.Transaction? CreateFromParcel (global::Android.OS.Parcel? parcel)
			{
				const string __id = "createFromParcel.(Landroid/os/Parcel;)Lcom/fenmevel/purchases/models/Transaction;";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((parcel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parcel).Handle);
					// Calls Java's createFromParcel non-virtually, passing IntPtr.Zero for a null
					// parcel. The returned Transaction is wrapped with ownership of the local
					// reference, and the return type allows null.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (parcel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction.Creator']/method[@name='newArray' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("newArray", "(I)[Lcom/fenmevel/purchases/models/Transaction;", "")]
			public unsafe global::Com.Fenmevel.Purchases.Models.Transaction?[] NewArray (int size)
			{
				const string __id = "newArray.(I)[Lcom/fenmevel/purchases/models/Transaction;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// size is forwarded unchanged. GetArray turns the returned Java array into a
				// managed Transaction?[] and takes over its local reference, so the length and
				// contents are whatever the Java method produced.
				return (global::Com.Fenmevel.Purchases.Models.Transaction?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Fenmevel.Purchases.Models.Transaction));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			const string __id = "component1.()Ljava/lang/String;";
			// The componentN methods take no arguments and are called non-virtually. According to
			// their descriptors, components 1 to 4 return strings and component 5 returns a Date,
			// the same types in the same order as the constructor's parameters. Each string result
			// is converted to a managed string and its local reference is released.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component3", "()Ljava/lang/String;", "")]
		public unsafe string? Component3 ()
		{
			const string __id = "component3.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("component5", "()Ljava/util/Date;", "")]
		public unsafe global::Java.Util.Date? Component5 ()
		{
			const string __id = "component5.()Ljava/util/Date;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// The Date result is wrapped with ownership of its local reference, so no separate
			// cleanup is needed.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.util.Date']]"
		[global::Android.Runtime.RegisterAttribute ("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)Lcom/fenmevel/purchases/models/Transaction;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.Transaction? Copy (string transactionIdentifier, string fenmevelId, string productIdentifier, string productId, global::Java.Util.Date purchaseDate)
		{
			// Asks Java for a Transaction built from the five given values and wraps the one it
			// returns. The strings are marshaled and deleted exactly as in the constructor.
			const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;)Lcom/fenmevel/purchases/models/Transaction;";
			IntPtr native_transactionIdentifier = JNIEnv.NewString (transactionIdentifier);
			IntPtr native_fenmevelId = JNIEnv.NewString (fenmevelId);
			IntPtr native_productIdentifier = JNIEnv.NewString (productIdentifier);
			IntPtr native_productId = JNIEnv.NewString (productId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_transactionIdentifier);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fenmevelId);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_productIdentifier);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_productId);
				// A null purchaseDate becomes IntPtr.Zero. Otherwise its own handle is passed
				// without creating a new local reference.
				__args [4] = new global::Java.Interop.JniArgumentValue ((purchaseDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) purchaseDate).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Transaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_transactionIdentifier);
				JNIEnv.DeleteLocalRef (native_fenmevelId);
				JNIEnv.DeleteLocalRef (native_productIdentifier);
				JNIEnv.DeleteLocalRef (native_productId);

				// Only purchaseDate is kept alive, because its handle was borrowed. The four
				// string references were created here and have already been deleted above.
				GC.KeepAlive (purchaseDate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='getProductId' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public unsafe string ProductId {
			[global::Android.Runtime.RegisterAttribute ("getProductId", "()Ljava/lang/String;", "")]
			get {
				// Reads through getProductId non-virtually. The Obsolete attribute gives callers a
				// deprecation warning, and the value is still read from Java on every access.
				const string __id = "getProductId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='getProductIdentifier' and count(parameter)=0]"
		public unsafe string ProductIdentifier {
			[global::Android.Runtime.RegisterAttribute ("getProductIdentifier", "()Ljava/lang/String;", "")]
			get {
				// Nothing is cached on the managed side, so each access makes a fresh JNI call to
				// getProductIdentifier and converts the result to a managed string.
				const string __id = "getProductIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='getPurchaseDate' and count(parameter)=0]"
		public unsafe global::Java.Util.Date PurchaseDate {
			[global::Android.Runtime.RegisterAttribute ("getPurchaseDate", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getPurchaseDate.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned Date is wrapped with ownership of its local reference, and each
				// access fetches the value from Java again.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='getFenmevelId' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		public unsafe string FenmevelId {
			[global::Android.Runtime.RegisterAttribute ("getFenmevelId", "()Ljava/lang/String;", "")]
			get {
				// Marked obsolete like ProductId, and read through its Java getter in the same
				// way.
				const string __id = "getFenmevelId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.models']/class[@name='Transaction']/method[@name='getTransactionIdentifier' and count(parameter)=0]"
		public unsafe string TransactionIdentifier {
			[global::Android.Runtime.RegisterAttribute ("getTransactionIdentifier", "()Ljava/lang/String;", "")]
			get {
				// Read from getTransactionIdentifier on every access, and its local reference is
				// released once the string has been converted.
				const string __id = "getTransactionIdentifier.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
