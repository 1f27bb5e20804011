/*
 * Wraps a Java purchase-result object that pairs an optional store transaction with customer
 * information. Managed code can build one, read either part, or derive a changed copy. Every
 * member forwards to a Java method through JNI, looking it up in the static _members table by a
 * "name.signature" string. Returned local references are wrapped in managed objects that take
 * ownership of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases {

	[global::Android.Runtime.Register ("com/fenmevel/purchases/PurchaseResult", DoNotGenerateAcw=true)]
	public sealed class PurchaseResult : global::Java.Lang.Object {

		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Used when Java returns a PurchaseResult. The transfer value decides whether this wrapper
		/// takes over deleting the reference.
		/// </summary>
		internal PurchaseResult (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V", "")]
		public unsafe PurchaseResult (global::Com.Fenmevel.Purchases.Models.StoreTransaction? storeTransaction, global::Com.Fenmevel.Purchases.CustomerInfo customerInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null storeTransaction is allowed and sent as a null reference. A null
				// customerInfo is also passed through as null rather than being rejected here.
				__args [0] = new JniArgumentValue ((storeTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeTransaction).Handle);
				__args [1] = new JniArgumentValue ((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customerInfo).Handle);
				// SetHandle takes ownership of the new local reference before FinishCreateInstance
				// completes construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until Java has finished using their handles.
				global::System.GC.KeepAlive (storeTransaction);
				global::System.GC.KeepAlive (customerInfo);
			}
		}

		/// <summary>
		/// Each read calls Java and returns a newly wrapped object.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.CustomerInfo CustomerInfo {
			[global::Android.Runtime.Register ("getCustomerInfo", "()Lcom/fenmevel/purchases/CustomerInfo;", "")]
			get {
				const string __id = "getCustomerInfo.()Lcom/fenmevel/purchases/CustomerInfo;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Nullable, because Java can return a null transaction, and that null comes back as null.
		/// </summary>
		public unsafe global::Com.Fenmevel.Purchases.Models.StoreTransaction? StoreTransaction {
			[global::Android.Runtime.Register ("getStoreTransaction", "()Lcom/fenmevel/purchases/models/StoreTransaction;", "")]
			get {
				const string __id = "getStoreTransaction.()Lcom/fenmevel/purchases/models/StoreTransaction;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.StoreTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the same kind of value as StoreTransaction but through Java component1, so it
		/// can also be null.
		/// </summary>
		[global::Android.Runtime.Register ("component1", "()Lcom/fenmevel/purchases/models/StoreTransaction;", "")]
		public unsafe global::Com.Fenmevel.Purchases.Models.StoreTransaction? Component1 ()
		{
			const string __id = "component1.()Lcom/fenmevel/purchases/models/StoreTransaction;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.StoreTransaction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("component2", "()Lcom/fenmevel/purchases/CustomerInfo;", "")]
		public unsafe global::Com.Fenmevel.Purchases.CustomerInfo Component2 ()
		{
			const string __id = "component2.()Lcom/fenmevel/purchases/CustomerInfo;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("copy", "(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)Lcom/fenmevel/purchases/PurchaseResult;", "")]
		public unsafe global::Com.Fenmevel.Purchases.PurchaseResult Copy (global::Com.Fenmevel.Purchases.Models.StoreTransaction? storeTransaction, global::Com.Fenmevel.Purchases.CustomerInfo customerInfo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((storeTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object) storeTransaction).Handle);
				__args [1] = new JniArgumentValue ((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customerInfo).Handle);
				const string __id = "copy.(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)Lcom/fenmevel/purchases/PurchaseResult;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchaseResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (storeTransaction);
				global::System.GC.KeepAlive (customerInfo);
			}
		}

		/// <summary>
		/// Lookup table for this class. Each "name.signature" string must match a Java method, or
		/// the lookup fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/PurchaseResult", typeof (PurchaseResult));
	}
}
