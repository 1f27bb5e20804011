/*
 * Connects Java and managed code through the log-in callback, which has an error method and a
 * success method that takes a CustomerInfo object plus a boolean named created. Java calls the
 * static n_ entry points, which find the managed implementation and forward the wrapped arguments.
 * Managed calls on a callback implemented in Java go through the invoker, which builds a JNI
 * argument array in descriptor order and dispatches the Java method. The two native delegates are
 * cached separately, and every call resolves the Java interface through one static peer-members
 * field.
 */
using System;
using Android.Runtime;
using Com.Fenmevel.Purchases;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='LogInCallback']"
	[Register ("com/fenmevel/purchases/interfaces/LogInCallback", "", "Com.Fenmevel.Purchases.Interfaces.ILogInCallbackInvoker, Maui.FenmeVel.Android")]
	public partial interface ILogInCallback : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='LogInCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register ("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.ILogInCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError (global:: Com.Fenmevel.Purchases.PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='LogInCallback']/method[@name='onReceived' and count(parameter)=2 and parameter[1][@type='com.fenmevel.purchases.CustomerInfo'] and parameter[2][@type='boolean']]"
		[Register ("onReceived", "(Lcom/fenmevel/purchases/CustomerInfo;Z)V", "GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_ZHandler:Com.Fenmevel.Purchases.Interfaces.ILogInCallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived (global:: Com.Fenmevel.Purchases.CustomerInfo customerInfo, bool created);
	}

	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/LogInCallback", DoNotGenerateAcw=true)]
	internal class ILogInCallbackInvoker : global::Java.Lang.Object, ILogInCallback {
		/// <summary>
		/// Peer metadata for the Java interface, shared by all invokers and used to resolve both
		/// onError and onReceived.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_fenmevel_purchases_interfaces_LogInCallback = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/interfaces/LogInCallback", typeof (ILogInCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_fenmevel_purchases_interfaces_LogInCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_LogInCallback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_LogInCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_LogInCallback.ManagedPeerType; }
		}

		public ILogInCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;

		/// <summary>
		/// The interface's Register attribute names this getter for onError. It builds the delegate
		/// once and returns the cached one after that.
		/// </summary>
		static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler ()
		{
			if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V == null)
				cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnError_Lcom_fenmevel_purchases_PurchasesError_));
			return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
		}

		static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// Entry point when Java calls onError. The reference to this and the error reference
			// are wrapped without taking ownership, because they belong to the calling JNI frame.
			var __this = global::Java.Lang.Object.GetObject<ILogInCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}

		public unsafe void OnError (global::Com.Fenmevel.Purchases.PurchasesError error)
		{
			const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null error becomes IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's own handle is passed, so no local reference needs to be deleted
				// afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members_com_fenmevel_purchases_interfaces_LogInCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (error);
			}
		}

		static Delegate? cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_Z_V;

		static Delegate GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_ZHandler ()
		{
			// Uses a different marshaling delegate type from onError. The extra Z matches the
			// boolean parameter, so the entry point receives created as a plain bool.
			if (cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_Z_V == null)
				cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_Z_V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZ_V (n_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_Z));
			return cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_Z_V;
		}

		static void n_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_customerInfo, bool created)
		{
			// created arrives by value and needs no wrapping. Only the CustomerInfo handle is
			// looked up, without taking ownership.
			var __this = global::Java.Lang.Object.GetObject<ILogInCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var customerInfo = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo> (native_customerInfo, JniHandleOwnership.DoNotTransfer);
			__this.OnReceived (customerInfo, created);
		}

		public unsafe void OnReceived (global::Com.Fenmevel.Purchases.CustomerInfo customerInfo, bool created)
		{
			const string __id = "onReceived.(Lcom/fenmevel/purchases/CustomerInfo;Z)V";
			try {
				// Two slots, filled in descriptor order: slot 0 holds the CustomerInfo handle
				// (IntPtr.Zero when it is null) and slot 1 holds the boolean. For example,
				// OnReceived(info, true) sends [info.Handle, true].
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) customerInfo).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (created);
				_members_com_fenmevel_purchases_interfaces_LogInCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only customerInfo has to be kept alive. The bool is copied into the argument
				// array by value.
				GC.KeepAlive (customerInfo);
			}
		}
	}
}
