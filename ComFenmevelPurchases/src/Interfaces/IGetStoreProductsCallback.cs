/*
 * Connects Java and managed code through a callback with two methods: one receives a list of store
 * products and the other receives an error object. Java calls the static n_ entry points, which
 * look up the managed implementation and pass it either a wrapped PurchasesError or an IList over
 * the Java list. Managed calls on a callback implemented in Java go through the invoker, which
 * fills a JNI argument array and dispatches the Java method on the Java object. Each cached
 * delegate is created lazily and reused, and both directions resolve the Java interface through
 * one static peer-members field.
 */
using System;
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Com.Fenmevel.Purchases.Models;
using System.Collections.Generic;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='GetStoreProductsCallback']"
	[Register ("com/fenmevel/purchases/interfaces/GetStoreProductsCallback", "", "Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallbackInvoker, Maui.FenmeVel.Android")]
	public partial interface IGetStoreProductsCallback : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='GetStoreProductsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		[Register ("onError", "(Lcom/fenmevel/purchases/PurchasesError;)V", "GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler:Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnError (global:: Com.Fenmevel.Purchases.PurchasesError error);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='GetStoreProductsCallback']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.fenmevel.purchases.models.StoreProduct&gt;']]"
		[Register ("onReceived", "(Ljava/util/List;)V", "GetOnReceived_Ljava_util_List_Handler:Com.Fenmevel.Purchases.Interfaces.IGetStoreProductsCallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived (global::System.Collections.Generic.IList<global:: Com.Fenmevel.Purchases.Models.IStoreProduct> storeProducts);
	}

	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/GetStoreProductsCallback", DoNotGenerateAcw=true)]
	internal class IGetStoreProductsCallbackInvoker : global::Java.Lang.Object, IGetStoreProductsCallback {
		/// <summary>
		/// Peer metadata for the Java interface, shared by all invokers. The class-handle
		/// properties and both forwarding methods look up the Java type and methods through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/interfaces/GetStoreProductsCallback", typeof (IGetStoreProductsCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback.ManagedPeerType; }
		}

		public IGetStoreProductsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;

		/// <summary>
		/// The interface's Register attribute names this getter for onError. The delegate is
		/// created on the first request, stored in the static field and reused on later requests.
		/// </summary>
		static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler ()
		{
			if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V == null)
				cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnError_Lcom_fenmevel_purchases_PurchasesError_));
			return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
		}

		static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			// Entry point when Java calls onError. The managed implementation and the error are
			// both wrapped with DoNotTransfer, because the references stay owned by the calling
			// JNI frame.
			var __this = global::Java.Lang.Object.GetObject<IGetStoreProductsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError> (native_error, JniHandleOwnership.DoNotTransfer);
			__this.OnError (error);
		}

		public unsafe void OnError (global::Com.Fenmevel.Purchases.PurchasesError error)
		{
			const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null error is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// wrapper's existing handle is passed directly, so no new local reference is
				// created and the finally block only has to keep the wrapper alive.
				__args [0] = new global::Java.Interop.JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (error);
			}
		}

		static Delegate? cb_onReceived_OnReceived_Ljava_util_List__V;

		/// <summary>
		/// Separate cache from the onError delegate. Each native method gets its own delegate,
		/// built once on first request.
		/// </summary>
		static Delegate GetOnReceived_Ljava_util_List_Handler ()
		{
			if (cb_onReceived_OnReceived_Ljava_util_List__V == null)
				cb_onReceived_OnReceived_Ljava_util_List__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnReceived_Ljava_util_List_));
			return cb_onReceived_OnReceived_Ljava_util_List__V;
		}

		static void n_OnReceived_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_storeProducts)
		{
			var __this = global::Java.Lang.Object.GetObject<IGetStoreProductsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the incoming java.util.List handle as an IList of IStoreProduct without
			// taking ownership of the reference, which remains the caller's.
			var storeProducts = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.IStoreProduct>.FromJniHandle (native_storeProducts, JniHandleOwnership.DoNotTransfer);
			__this.OnReceived (storeProducts);
		}

		public unsafe void OnReceived (global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.IStoreProduct> storeProducts)
		{
			const string __id = "onReceived.(Ljava/util/List;)V";
			// Unlike OnError, this step produces a new local reference for the java.util.List
			// argument. The finally block deletes it, even when the Java method throws.
			IntPtr native_storeProducts = global::Android.Runtime.JavaList<global::Com.Fenmevel.Purchases.Models.IStoreProduct>.ToLocalJniHandle (storeProducts);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_storeProducts);
				_members_com_fenmevel_purchases_interfaces_GetStoreProductsCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_storeProducts);
				// Keeps the managed list alive until the Java call has finished with the handle
				// derived from it.
				GC.KeepAlive (storeProducts);
			}
		}
	}
}
