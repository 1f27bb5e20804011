using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/SyncAttributesAndOfferingsCallback", DoNotGenerateAcw=true)]
	internal class ISyncAttributesAndOfferingsCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallback {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onError callback delegate on first request and caches it, so every
		/// registration shares one delegate.
		/// </summary>
		static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler ()
		{
			if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V == null)
				cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_fenmevel_purchases_PurchasesError_);
			return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
		}

		/// <summary>
		/// Java calls this when a managed implementation receives onError; both handles are
		/// borrowed, so the managed wrappers never release the Java references.
		/// </summary>
		static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_error)
		{
			global::Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is declared nullable, yet the null-forgiving operator hides a null error
			// from the compiler; OnError must cope with a null argument.
			global::Com.Fenmevel.Purchases.PurchasesError? p0 = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError> (native_error, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.Offerings']]"
        static Delegate? cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_Offerings__V;
#pragma warning disable 0169
		/// <summary>
		/// Creates the onSuccess callback delegate on first request and caches it in the static
		/// field.
		/// </summary>
		static Delegate GetOnSuccess_Lcom_fenmevel_purchases_Offerings_Handler ()
		{
			if (cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_Offerings__V == null)
				cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_Offerings__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Lcom_fenmevel_purchases_Offerings_);
			return cb_onSuccess_OnSuccess_Lcom_fenmevel_purchases_Offerings__V;
		}

		/// <summary>
		/// Java calls this for onSuccess; the offerings handle is borrowed, not owned, so its
		/// lifetime stays with the Java caller.
		/// </summary>
		static void n_OnSuccess_Lcom_fenmevel_purchases_Offerings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offerings)
		{
			global::Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.ISyncAttributesAndOfferingsCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java offerings reference produces a null here despite the non-nullable
			// declaration, and OnSuccess receives it as is.
			global::Com.Fenmevel.Purchases.Offerings p0 = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offerings> (native_offerings, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSuccess (p0);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get {
				return _members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback.JniPeerType.PeerReference.Handle;
			}
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback.JniPeerType.PeerReference.Handle; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java SyncAttributesAndOfferingsCallback; transfer states whether the wrapper
		/// owns the given reference.
		/// </summary>
		public ISyncAttributesAndOfferingsCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.PurchasesError']]"
		public unsafe void OnError (global::Com.Fenmevel.Purchases.PurchasesError? error)
		{
			// The name plus the JNI signature selects onError(PurchasesError); any change to the
			// Java signature must be mirrored here.
			const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error becomes a null Java reference (IntPtr.Zero) rather than throwing.
				__args [0] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				_members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed error wrapper reachable until the Java call returns, so its
				// handle cannot be finalized while in use.
				GC.KeepAlive (error);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='SyncAttributesAndOfferingsCallback']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='com.fenmevel.purchases.Offerings']]"
		public unsafe void OnSuccess (global::Com.Fenmevel.Purchases.Offerings? offerings)
		{
			// Selects onSuccess(Offerings) by name and JNI signature.
			const string __id = "onSuccess.(Lcom/fenmevel/purchases/Offerings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null offerings are sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((offerings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) offerings).Handle);
				_members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps offerings alive across the JNI call so the handle passed in __args remains
				// valid.
				GC.KeepAlive (offerings);
			}
		}

		static readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_SyncAttributesAndOfferingsCallback = new XAPeerMembers ("com/fenmevel/purchases/interfaces/SyncAttributesAndOfferingsCallback", typeof (ISyncAttributesAndOfferingsCallbackInvoker));
	}

}
