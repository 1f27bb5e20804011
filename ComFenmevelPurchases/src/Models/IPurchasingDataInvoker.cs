/*
 * Wraps a Java object that implements the PurchasingData interface so managed code can read it
 * over JNI, and lets Java call back into managed implementations. A managed read of ProductId or
 * ProductType looks up the Java method by name and JNI signature in one shared static peer-members
 * table, invokes it, and turns the returned local reference into a managed string or ProductType
 * peer. In the other direction, the Get…Handler methods build and cache delegates around the
 * static n_ callbacks. Those callbacks find the managed object behind a Java handle, read its
 * property and return a new local reference to Java.
 */
using System;
using Android.Runtime;

namespace Com.Fenmevel.Purchases.Models {
	/// <summary>
	/// DoNotGenerateAcw=true binds this class to the existing Java interface name without producing
	/// a Java callable wrapper for it.
	/// </summary>
	[Register ("com/fenmevel/purchases/models/PurchasingData", DoNotGenerateAcw=true)]
	internal class IPurchasingDataInvoker : Java.Lang.Object, IPurchasingData {

		/// <summary>
		/// All lookups in this class read their method IDs and class handle from this table, so its
		/// Java name must match the Register attribute.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members_com_fenmevel_purchases_models_PurchasingData = new XAPeerMembers ("com/fenmevel/purchases/models/PurchasingData", typeof (IPurchasingDataInvoker));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same peer type as ThresholdClass.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_com_fenmevel_purchases_models_PurchasingData.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Message: '_members_com_fenmevel_purchases_models_PurchasingData.ManagedPeerType' should be annotated with 'DynamicallyAccessedMembersAttribute' or suppressed, since it is only used for its 'Type'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_fenmevel_purchases_models_PurchasingData; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this reports the Java interface's class handle and its
			// managed peer type to the base Object.
			get { return _members_com_fenmevel_purchases_models_PurchasingData.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "Message: '_members_com_fenmevel_purchases_models_PurchasingData.ManagedPeerType' should be annotated with 'DynamicallyAccessedMembersAttribute' or suppressed, since it is only used for its 'Type'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_fenmevel_purchases_models_PurchasingData.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle, and transfer decides whether this instance takes
		/// ownership of that reference.
		/// </summary>
		public IPurchasingDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static global::System.Delegate? cb_getProductId_GetProductId_Ljava_lang_String_;
		/// <summary>
		/// Creates the JNI-callable delegate on the first call and returns the cached one
		/// afterwards; the _JniMarshal_PP_L cast fixes the native shape as (env, this) returning a
		/// handle.
		/// </summary>
		static Delegate GetGetProductIdHandler ()
		{
			if (cb_getProductId_GetProductId_Ljava_lang_String_ == null)
				cb_getProductId_GetProductId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductId);
			return cb_getProductId_GetProductId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java invokes this callback; DoNotTransfer leaves the caller's reference alone, and the
		/// result is a new Java string holding the managed ProductId.
		/// </summary>
		static IntPtr n_GetProductId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenmevel.Purchases.Models.IPurchasingData __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IPurchasingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ProductId);
		}

		public unsafe string ProductId {
			get {
				const string __id = "getProductId.()Ljava/lang/String;";
				// __id pairs the Java method name with its JNI signature, which takes no arguments
				// and returns a String; null passes no arguments.
				var __rm = _members_com_fenmevel_purchases_models_PurchasingData.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the returned local reference once
				// it is copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static global::System.Delegate? cb_getProductType_GetProductType_Lcom_fenmevel_purchases_ProductType_;
		static Delegate GetGetProductTypeHandler ()
		{
			if (cb_getProductType_GetProductType_Lcom_fenmevel_purchases_ProductType_ == null)
				cb_getProductType_GetProductType_Lcom_fenmevel_purchases_ProductType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProductType);
			return cb_getProductType_GetProductType_Lcom_fenmevel_purchases_ProductType_;
		}

		static IntPtr n_GetProductType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Fenmevel.Purchases.Models.IPurchasingData __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IPurchasingData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the Java object behind the managed ProductType.
			return JNIEnv.ToLocalJniHandle (__this.ProductType);
		}

		public unsafe global::Com.Fenmevel.Purchases.ProductType ProductType {
			get {
				const string __id = "getProductType.()Lcom/fenmevel/purchases/ProductType;";
				var __rm = _members_com_fenmevel_purchases_models_PurchasingData.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Resolves or creates the managed ProductType peer for the returned handle and
				// takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ProductType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
