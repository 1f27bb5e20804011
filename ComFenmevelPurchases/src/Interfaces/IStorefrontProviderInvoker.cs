using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='StorefrontProvider']"
	[global::Android.Runtime.Register ("com/fenmevel/purchases/interfaces/StorefrontProvider", DoNotGenerateAcw=true)]
	internal class IStorefrontProviderInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IStorefrontProvider {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='StorefrontProvider']/method[@name='getStorefront' and count(parameter)=0]"
        static Delegate? cb_getStorefront_GetStorefront_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI callback delegate on first request and caches it in the static field, so
		/// later requests reuse the same delegate instance.
		/// </summary>
		static Delegate GetGetStorefrontHandler ()
		{
			if (cb_getStorefront_GetStorefront_Ljava_lang_String_ == null)
				cb_getStorefront_GetStorefront_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStorefront);
			return cb_getStorefront_GetStorefront_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed implementation answers getStorefront; native__this is
		/// looked up without taking ownership, and the returned string becomes a new Java string
		/// handed back to the caller.
		/// </summary>
		static IntPtr n_GetStorefront (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenmevel.Purchases.Interfaces.IStorefrontProvider __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IStorefrontProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Storefront is passed to JNIEnv.NewString unchanged, so whatever it yields for
			// null is what Java receives.
			return JNIEnv.NewString (__this.Storefront);
		}
#pragma warning restore 0169

		static IntPtr java_class_ref {
			get {
				return _members_com_fenmevel_purchases_interfaces_StorefrontProvider.JniPeerType.PeerReference.Handle;
			}
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_interfaces_StorefrontProvider; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_com_fenmevel_purchases_interfaces_StorefrontProvider.JniPeerType.PeerReference.Handle; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_interfaces_StorefrontProvider.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that implements StorefrontProvider; transfer states whether this
		/// wrapper takes over the given reference.
		/// </summary>
		public IStorefrontProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.fenmevel.purchases.interfaces']/interface[@name='StorefrontProvider']/method[@name='getStorefront' and count(parameter)=0]"
		public unsafe string? Storefront {
			get {
				// The id pairs the Java method name with its JNI signature and must match the Java
				// interface exactly, or the lookup fails at run time.
				const string __id = "getStorefront.()Ljava/lang/String;";
				var __rm = _members_com_fenmevel_purchases_interfaces_StorefrontProvider.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the local reference returned by the
				// call, so none accumulate across repeated reads.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// All member lookups above go through this one static table, bound to the Java interface
		/// name and to this invoker type.
		/// </summary>
		static readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_StorefrontProvider = new XAPeerMembers ("com/fenmevel/purchases/interfaces/StorefrontProvider", typeof (IStorefrontProviderInvoker));
	}

}
