using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/SyncPurchasesCallback", DoNotGenerateAcw=true)]
	internal class ISyncPurchasesCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onError delegate lazily and caches it for reuse on later registrations.
		/// </summary>
		static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler ()
		{
			if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V == null)
				cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_fenmevel_purchases_PurchasesError_);
			return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
		}

		/// <summary>
		/// Java calls this for onError on a managed SyncPurchasesCallback; both references are
		/// borrowed, not owned.
		/// </summary>
		static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java error arrives here as null even with the null-forgiving operator
			// present.
			global::Com.Fenmevel.Purchases.PurchasesError? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
        static Delegate? cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_CustomerInfo__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onSuccess delegate lazily and caches it.
		/// </summary>
		static Delegate GetOnSuccess_Lcom_fenmevel_purchases_CustomerInfo_Handler ()
		{
			if (cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_CustomerInfo__V == null)
				cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_CustomerInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_fenmevel_purchases_CustomerInfo_);
			return cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_CustomerInfo__V;
		}

		/// <summary>
		/// Java calls this for onSuccess with customer details; the customerInfo handle is borrowed
		/// from the Java caller.
		/// </summary>
		static void n_OnSuccess_Lcom_fenmevel_purchases_CustomerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerInfo)
		{
			global::Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.ISyncPurchasesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference yields null despite the non-nullable type.
			global::Com.Fenmevel.Purchases.CustomerInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo> (native_customerInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get {
				return _members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback.JniPeerType.PeerReference.Handle;
			}
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback.JniPeerType.PeerReference.Handle; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java SyncPurchasesCallback; transfer states whether the wrapper owns the given
		/// reference.
		/// </summary>
		public ISyncPurchasesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		public unsafe void OnError (global::Com.Fenmevel.Purchases.PurchasesError? error)
		{
			const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error is passed to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps error reachable until the JNI call has finished with its handle.
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncPurchasesCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
		public unsafe void OnSuccess (global::Com.Fenmevel.Purchases.CustomerInfo? customerInfo)
		{
			// Selects onSuccess(CustomerInfo) by name and JNI signature.
			const string __id = "onSuccess.(Lcom/fenmevel/purchases/CustomerInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null customerInfo is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customerInfo).Handle);
				_members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps customerInfo alive across the call so its handle stays valid.
				GC.KeepAlive (customerInfo);
			}
		}

		static readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_SyncPurchasesCallback = new XAPeerMembers ("com/fenmevel/purchases/interfaces/SyncPurchasesCallback", typeof (ISyncPurchasesCallbackInvoker));
	}

}
