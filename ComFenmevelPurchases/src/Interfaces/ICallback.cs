/*
 * Connects Java and managed code through a one-method callback that hands over a single untyped
 * result. When Java calls onReceived, the static native entry point finds the managed object that
 * implements ICallback and passes it the wrapped result. When managed code holds a callback
 * implemented in Java, the invoker packs the argument into a JNI argument array and dispatches
 * onReceived on the Java object. Both directions resolve the Java interface and its method through
 * one static peer-members field.
 */
using System;
using Android.Runtime;
using Com.Fenmevel.Purchases;
using Java.Util;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='Callback']"
	/// <summary>
	/// The Java interface is generic in T, but the binding erases T to Java.Lang.Object. Callers
	/// must cast the result themselves.
	/// </summary>
	[Register ("com/fenmevel/purchases/interfaces/Callback", "", "Com.Fenmevel.Purchases.Interfaces.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters(new string[]{"T"})]
	public partial interface ICallback : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='Callback']/method[@name='onReceived' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("onReceived", "(Ljava/lang/Object;)V", "GetOnReceived_Ljava_lang_Object_Handler:Com.Fenmevel.Purchases.Interfaces.ICallbackInvoker, Maui.FenmeVel.Android")]
		void OnReceived (global:: Java.Lang.Object result);
	}

	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/Callback", DoNotGenerateAcw=true)]
	internal class ICallbackInvoker : global::Java.Lang.Object, ICallback {
		/// <summary>
		/// Peer metadata for the Java interface, shared by every invoker instance. The class-handle
		/// properties and OnReceived resolve the Java type and method through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_fenmevel_purchases_interfaces_Callback = new global::Android.Runtime.XAPeerMembers ("com/fenmevel/purchases/interfaces/Callback", typeof (ICallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members_com_fenmevel_purchases_interfaces_Callback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_Callback; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_Callback.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_Callback.ManagedPeerType; }
		}

		public ICallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_onReceived_OnReceived_Ljava_lang_Object__V;

		/// <summary>
		/// The interface's Register attribute names this getter, so the runtime calls it to obtain
		/// the native entry point for onReceived. The delegate is built on the first request and
		/// the cached one is returned after that.
		/// </summary>
		static Delegate GetOnReceived_Ljava_lang_Object_Handler ()
		{
			if (cb_onReceived_OnReceived_Ljava_lang_Object__V == null)
				cb_onReceived_OnReceived_Ljava_lang_Object__V = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnReceived_Ljava_lang_Object_));
			return cb_onReceived_OnReceived_Ljava_lang_Object__V;
		}

		static void n_OnReceived_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			// Entry point when Java calls onReceived. native__this resolves to the managed
			// ICallback implementation. Both handles are wrapped with DoNotTransfer because their
			// references belong to the calling JNI frame, not to the wrappers.
			var __this = global::Java.Lang.Object.GetObject<ICallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnReceived (result);
		}

		public unsafe void OnReceived (global::Java.Lang.Object result)
		{
			const string __id = "onReceived.(Ljava/lang/Object;)V";
			// A new local reference is created for the argument. The finally block deletes it even
			// if the Java method throws, so repeated calls do not accumulate local references.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_result);
				_members_com_fenmevel_purchases_interfaces_Callback.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
				// Keeps the managed wrapper reachable until the Java call returns, so it cannot be
				// finalized and its handle released while Java is still using it.
				GC.KeepAlive (result);
			}
		}
	}
}
