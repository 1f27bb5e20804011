using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='UpdatedCustomerInfoListener']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener", DoNotGenerateAcw=true)]
	internal class IUpdatedCustomerInfoListenerInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='UpdatedCustomerInfoListener']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
        static Delegate? cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onReceived delegate on first request and caches it.
		/// </summary>
		static Delegate GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_Handler ()
		{
			if (cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V == null)
				cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_);
			return cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V;
		}

		/// <summary>
		/// Java calls this when customer details are updated; the handles are borrowed, so Java
		/// keeps ownership.
		/// </summary>
		static void n_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_customerInfo)
		{
			global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IUpdatedCustomerInfoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java customerInfo comes through as null despite the non-nullable declaration.
			global::Com.Fenmevel.Purchases.CustomerInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo> (native_customerInfo, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceived (p0);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get {
				return _members_com_fenmevel_purchases_interfaces_UpdatedCustomerInfoListener.JniPeerType.PeerReference.Handle;
			}
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_UpdatedCustomerInfoListener; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_UpdatedCustomerInfoListener.JniPeerType.PeerReference.Handle; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_UpdatedCustomerInfoListener.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java UpdatedCustomerInfoListener; transfer states whether the wrapper owns the
		/// given reference.
		/// </summary>
		public IUpdatedCustomerInfoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='UpdatedCustomerInfoListener']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo']]"
		public unsafe void OnReceived (global::Com.Fenmevel.Purchases.CustomerInfo? customerInfo)
		{
			const string __id = "onReceived.(Lcom/fenmevel/purchases/CustomerInfo;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null customerInfo is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customerInfo).Handle);
				_members_com_fenmevel_purchases_interfaces_UpdatedCustomerInfoListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps customerInfo reachable until Java returns, so its handle is not released
				// mid-call.
				GC.KeepAlive (customerInfo);
			}
		}

		static readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_UpdatedCustomerInfoListener = new XAPeerMembers ("com/fenmevel/purchases/interfaces/UpdatedCustomerInfoListener", typeof (IUpdatedCustomerInfoListenerInvoker));
	}

}
