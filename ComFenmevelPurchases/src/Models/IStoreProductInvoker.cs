/*
 * Wraps a Java object that implements the StoreProduct interface so managed code can use it
 * through IStoreProduct, and also supplies entry points for calls arriving from Java. Going from
 * managed code to Java, each property or method passes a JNI method id string to
 * InvokeAbstractObjectMethod on the shared peer-members table, then turns the returned local
 * reference into a managed string or wrapper. Going from Java to managed code, each n_ method
 * finds the managed object behind the Java handle, calls the matching member and returns a new
 * local reference. Its Get...Handler method creates that callback delegate once and caches it in a
 * static field. Every lookup goes through the one static table, so each id string must name a
 * method and signature that exist on the Java type exactly.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='StoreProduct']"
    [global::Android.Runtime.RegisterAttribute("com/fenmevel/purchases/models/StoreProduct", DoNotGenerateAcw=true)]
    internal class IStoreProductInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Models.IStoreProduct {
        /// <summary>
        /// Java and .NET are linked by this JNI class name. Every `__id` below is looked up on this
        /// class, so the name must exactly match the Java type
        /// `com.fenmevel.purchases.models.StoreProduct`.
        /// </summary>
        static readonly JniPeerMembers _members_com_fenmevel_purchases_models_StoreProduct = new XAPeerMembers ("com/fenmevel/purchases/models/StoreProduct", typeof (IStoreProductInvoker));

        /// <summary>
        /// Reads the class handle from the peer-members table on each access rather than keeping a
        /// separate copy, so it always matches the class the id strings are resolved on.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members_com_fenmevel_purchases_models_StoreProduct.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared static table makes the base Java.Lang.Object resolve this
        /// instance's members against StoreProduct; the two attributes only hide the property from
        /// the debugger and the editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members_com_fenmevel_purchases_models_StoreProduct; }
        }

        /// <summary>
        /// The base Java.Lang.Object reads this and ThresholdType. Both come from the same table as
        /// JniPeerMembers, so the class handle and the managed type always describe StoreProduct
        /// together.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members_com_fenmevel_purchases_models_StoreProduct.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // ManagedPeerType is the typeof(IStoreProductInvoker) passed when the table was built,
            // so this returns the invoker's own type.
            get { return _members_com_fenmevel_purchases_models_StoreProduct.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer tells the base class whether to
        /// take ownership of that reference or leave it with the caller, and nothing else is set up
        /// here.
        /// </summary>
        public IStoreProductInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Holds the callback delegate for getDefaultOption. It stays null until the handler method
        /// first runs, and from then on the same instance is returned.
        /// </summary>
        static Delegate? cb_getDefaultOption_GetDefaultOption_Lcom_fenmevel_purchases_models_SubscriptionOption_;
        static Delegate GetGetDefaultOptionHandler ()
        {
            // Created lazily and kept in a static field so one delegate stays reachable for the
            // life of the type. JNINativeWrapper.CreateDelegate wraps n_GetDefaultOption so
            // exceptions thrown in managed code are handled at the boundary rather than escaping
            // into Java.
            if (cb_getDefaultOption_GetDefaultOption_Lcom_fenmevel_purchases_models_SubscriptionOption_ == null)
                cb_getDefaultOption_GetDefaultOption_Lcom_fenmevel_purchases_models_SubscriptionOption_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultOption);
            return cb_getDefaultOption_GetDefaultOption_Lcom_fenmevel_purchases_models_SubscriptionOption_;
        }

        /// <summary>
        /// Called from Java: jnienv is the JNI environment pointer and native__this the Java object
        /// the call was made on.
        /// </summary>
        static IntPtr n_GetDefaultOption (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the Java caller still owns native__this; the wrapper must not
            // delete that reference.
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the result; a null
            // DefaultOption is returned as IntPtr.Zero, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.DefaultOption);
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.ISubscriptionOption DefaultOption {
            get {
                // The id joins the Java method name and its JNI signature with a dot: "()" means
                // no arguments, and the part after it is the returned object type.
                const string __id = "getDefaultOption.()Lcom/fenmevel/purchases/models/SubscriptionOption;";
                // Null arguments match the empty parameter list in the signature. The call
                // dispatches on the Java object itself, so whatever class implements StoreProduct
                // on the Java side supplies the result.
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to GetObject, which becomes
                // responsible for releasing it. The result can still be null at runtime even
                // though the property type is not marked nullable.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same caching pattern as the DefaultOption delegate, here for the String-returning
        /// getDescription.
        /// </summary>
        static Delegate? cb_getDescription_GetDescription_Ljava_lang_String_;
        static Delegate GetGetDescriptionHandler ()
        {
            if (cb_getDescription_GetDescription_Ljava_lang_String_ == null)
                cb_getDescription_GetDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
            return cb_getDescription_GetDescription_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for Java calling getDescription on an object whose implementation is managed.
        /// </summary>
        static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed string into a new Java string and returns its local
            // reference for the Java caller.
            return JNIEnv.NewString (__this.Description);
        }

        public unsafe string? Description {
            get {
                const string __id = "getDescription.()Ljava/lang/String;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetString copies the Java string into a managed string and, because of
                // TransferLocalRef, releases the local reference afterward; a null Java string
                // yields null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getId callback delegate.
        /// </summary>
        static Delegate? cb_getId_GetId_Ljava_lang_String_;
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId_GetId_Ljava_lang_String_ == null)
                cb_getId_GetId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
            return cb_getId_GetId_Ljava_lang_String_;
        }

        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same conversion as n_GetDescription: the managed Id is copied into a new Java string
            // for the caller.
            return JNIEnv.NewString (__this.Id);
        }

        public unsafe string? Id {
            get {
                // Signature "()Ljava/lang/String;": no arguments, returns a java.lang.String.
                const string __id = "getId.()Ljava/lang/String;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getName callback delegate.
        /// </summary>
        static Delegate? cb_getName_GetName_Ljava_lang_String_;
        static Delegate GetGetNameHandler ()
        {
            if (cb_getName_GetName_Ljava_lang_String_ == null)
                cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
            return cb_getName_GetName_Ljava_lang_String_;
        }

        static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Name);
        }

        public unsafe string? Name {
            get {
                const string __id = "getName.()Ljava/lang/String;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Strings are copied across, so later changes on either side do not affect the
                // managed value returned here.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getPeriod callback; Period is a class type here, so it goes back to Java
        /// as an object reference rather than as a string.
        /// </summary>
        static Delegate? cb_getPeriod_GetPeriod_Lcom_fenmevel_purchases_models_Period_;
        static Delegate GetGetPeriodHandler ()
        {
            if (cb_getPeriod_GetPeriod_Lcom_fenmevel_purchases_models_Period_ == null)
                cb_getPeriod_GetPeriod_Lcom_fenmevel_purchases_models_Period_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPeriod);
            return cb_getPeriod_GetPeriod_Lcom_fenmevel_purchases_models_Period_;
        }

        static IntPtr n_GetPeriod (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null Period becomes IntPtr.Zero for Java.
            return JNIEnv.ToLocalJniHandle (__this.Period);
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.Period? Period {
            get {
                const string __id = "getPeriod.()Lcom/fenmevel/purchases/models/Period;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Declared nullable, so callers must handle a missing Period.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Period> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getPresentedOfferingContext callback delegate.
        /// </summary>
        static Delegate? cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_;
        static Delegate GetGetPresentedOfferingContextHandler ()
        {
            if (cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_ == null)
                cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPresentedOfferingContext);
            return cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_;
        }

        static IntPtr n_GetPresentedOfferingContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference to the context object, not a copy of its contents.
            return JNIEnv.ToLocalJniHandle (__this.PresentedOfferingContext);
        }

        public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext PresentedOfferingContext {
            get {
                const string __id = "getPresentedOfferingContext.()Lcom/fenmevel/purchases/PresentedOfferingContext;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The trailing ! only silences the compiler's nullable warning; there is no
                // runtime check, so a null from Java still comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// This member group carries the Obsolete attribute, which only makes managed callers get a
        /// compiler warning; the binding still calls through to Java.
        /// </summary>
        [global::System.Obsolete]
        static Delegate? cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_;
        [global::System.Obsolete]
        static Delegate GetGetPresentedOfferingIdentifierHandler ()
        {
            if (cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_ == null)
                cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPresentedOfferingIdentifier);
            return cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_;
        }

        [global::System.Obsolete]
        static IntPtr n_GetPresentedOfferingIdentifier (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The obsolete identifier is marshalled like the other strings, through a new Java
            // string.
            return JNIEnv.NewString (__this.PresentedOfferingIdentifier);
        }

        public unsafe string? PresentedOfferingIdentifier {
            get {
                const string __id = "getPresentedOfferingIdentifier.()Ljava/lang/String;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Reads the obsolete getter the same way as Description; a null Java string gives
                // null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getPrice callback delegate.
        /// </summary>
        static Delegate? cb_getPrice_GetPrice_Lcom_fenmevel_purchases_models_Price_;
        static Delegate GetGetPriceHandler ()
        {
            if (cb_getPrice_GetPrice_Lcom_fenmevel_purchases_models_Price_ == null)
                cb_getPrice_GetPrice_Lcom_fenmevel_purchases_models_Price_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrice);
            return cb_getPrice_GetPrice_Lcom_fenmevel_purchases_models_Price_;
        }

        static IntPtr n_GetPrice (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Price goes back to Java as an object reference through ToLocalJniHandle.
            return JNIEnv.ToLocalJniHandle (__this.Price);
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.Price Price {
            get {
                const string __id = "getPrice.()Lcom/fenmevel/purchases/models/Price;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // As with PresentedOfferingContext, the ! changes nothing at runtime, and a null
                // Price from Java returns null.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Cache for the getPurchasingData callback; IPurchasingData is an interface, so GetObject
        /// must produce an object usable through that interface.
        /// </summary>
        static Delegate? cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_;
        static Delegate GetGetPurchasingDataHandler ()
        {
            if (cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_ == null)
                cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPurchasingData);
            return cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_;
        }

        static IntPtr n_GetPurchasingData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.PurchasingData);
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.IPurchasingData PurchasingData {
            get {
                const string __id = "getPurchasingData.()Lcom/fenmevel/purchases/models/PurchasingData;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // GetObject is asked for IPurchasingData, so the wrapper it returns is used
                // through that interface type.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IPurchasingData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Another obsolete group; like the other String getters, it returns the value as a Java
        /// string.
        /// </summary>
        [global::System.Obsolete]
        static Delegate? cb_getSku_GetSku_Ljava_lang_String_;
        [global::System.Obsolete]
        static Delegate GetGetSkuHandler ()
        {
            if (cb_getSku_GetSku_Ljava_lang_String_ == null)
                cb_getSku_GetSku_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSku);
            return cb_getSku_GetSku_Ljava_lang_String_;
        }

        [global::System.Obsolete]
        static IntPtr n_GetSku (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed Sku value is copied into a new Java string for the caller.
            return JNIEnv.NewString (__this.Sku);
        }

        public unsafe string? Sku {
            get {
                const string __id = "getSku.()Ljava/lang/String;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getSubscriptionOptions callback delegate.
        /// </summary>
        static Delegate? cb_getSubscriptionOptions_GetSubscriptionOptions_Lcom_fenmevel_purchases_models_SubscriptionOptions_;
        static Delegate GetGetSubscriptionOptionsHandler ()
        {
            if (cb_getSubscriptionOptions_GetSubscriptionOptions_Lcom_fenmevel_purchases_models_SubscriptionOptions_ == null)
                cb_getSubscriptionOptions_GetSubscriptionOptions_Lcom_fenmevel_purchases_models_SubscriptionOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubscriptionOptions);
            return cb_getSubscriptionOptions_GetSubscriptionOptions_Lcom_fenmevel_purchases_models_SubscriptionOptions_;
        }

        static IntPtr n_GetSubscriptionOptions (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SubscriptionOptions);
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.SubscriptionOptions? SubscriptionOptions {
            get {
                const string __id = "getSubscriptionOptions.()Lcom/fenmevel/purchases/models/SubscriptionOptions;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Nullable result: callers must handle null.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.SubscriptionOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cache for the getTitle callback delegate.
        /// </summary>
        static Delegate? cb_getTitle_GetTitle_Ljava_lang_String_;
        static Delegate GetGetTitleHandler ()
        {
            if (cb_getTitle_GetTitle_Ljava_lang_String_ == null)
                cb_getTitle_GetTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
            return cb_getTitle_GetTitle_Ljava_lang_String_;
        }

        static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Title);
        }

        public unsafe string? Title {
            get {
                const string __id = "getTitle.()Ljava/lang/String;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Copies the Java title into a managed string and releases the returned local
                // reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java's getType maps to the Type property here, not to System.Object.GetType; n_GetType
        /// is only the Java callback.
        /// </summary>
        static Delegate? cb_getType_GetType_Lcom_fenmevel_purchases_ProductType_;
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType_GetType_Lcom_fenmevel_purchases_ProductType_ == null)
                cb_getType_GetType_Lcom_fenmevel_purchases_ProductType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
            return cb_getType_GetType_Lcom_fenmevel_purchases_ProductType_;
        }

        static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Type);
        }

        public unsafe global::Com.Fenmevel.Purchases.ProductType Type {
            get {
                const string __id = "getType.()Lcom/fenmevel/purchases/ProductType;";
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // ProductType is returned as an object wrapper from its Java reference, and the !
                // has no runtime effect.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.ProductType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// The only member here that takes a string argument, so it uses a three-pointer callback
        /// delegate type, unlike the two-pointer getters.
        /// </summary>
        [global::System.Obsolete]
        static Delegate? cb_copyWithOfferingId_CopyWithOfferingId_Ljava_lang_String__Lcom_fenmevel_purchases_models_StoreProduct_;
        [global::System.Obsolete]
        static Delegate GetCopyWithOfferingId_Ljava_lang_String_Handler ()
        {
            if (cb_copyWithOfferingId_CopyWithOfferingId_Ljava_lang_String__Lcom_fenmevel_purchases_models_StoreProduct_ == null)
                cb_copyWithOfferingId_CopyWithOfferingId_Ljava_lang_String__Lcom_fenmevel_purchases_models_StoreProduct_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CopyWithOfferingId_Ljava_lang_String_);
            return cb_copyWithOfferingId_CopyWithOfferingId_Ljava_lang_String__Lcom_fenmevel_purchases_models_StoreProduct_;
        }

        [global::System.Obsolete]
        static IntPtr n_CopyWithOfferingId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_offeringId)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the incoming Java string while leaving the caller's reference
            // untouched.
            string? offeringId = JNIEnv.GetString (native_offeringId, JniHandleOwnership.DoNotTransfer);
            // Stored in __ret before returning; the returned local reference now belongs to the
            // Java caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CopyWithOfferingId (offeringId));
            return __ret;
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.IStoreProduct? CopyWithOfferingId (string? offeringId)
        {
            // NewString creates a local reference that this method owns. It is made before the try
            // so the finally block always has it to delete.
            IntPtr native_offeringId = JNIEnv.NewString (offeringId);
            try {
                // One stack slot because the signature "(Ljava/lang/String;)" lists exactly one
                // argument; the buffer is valid only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_offeringId);
                // The signature's return part "Lcom/fenmevel/purchases/models/StoreProduct;" makes
                // the result another StoreProduct, which GetObject wraps as IStoreProduct.
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod ("copyWithOfferingId.(Ljava/lang/String;)Lcom/fenmevel/purchases/models/StoreProduct;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleted in finally so the local reference is freed even when the Java call
                // throws. Without this, each call would leave one more entry in the current JNI
                // local reference table, which has a limited size.
                JNIEnv.DeleteLocalRef (native_offeringId);
            }
        }

        /// <summary>
        /// Cache for the copyWithPresentedOfferingContext callback, which also takes one object
        /// argument.
        /// </summary>
        static Delegate? cb_copyWithPresentedOfferingContext_CopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext__Lcom_fenmevel_purchases_models_StoreProduct_;
        static Delegate GetCopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_Handler ()
        {
            if (cb_copyWithPresentedOfferingContext_CopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext__Lcom_fenmevel_purchases_models_StoreProduct_ == null)
                cb_copyWithPresentedOfferingContext_CopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext__Lcom_fenmevel_purchases_models_StoreProduct_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_);
            return cb_copyWithPresentedOfferingContext_CopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext__Lcom_fenmevel_purchases_models_StoreProduct_;
        }

        static IntPtr n_CopyWithPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_presentedOfferingContext)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The ! on a nullable variable has no runtime effect; a Java null argument arrives
            // here as null.
            global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (native_presentedOfferingContext, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CopyWithPresentedOfferingContext (presentedOfferingContext));
            return __ret;
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.IStoreProduct? CopyWithPresentedOfferingContext (global::Com.Fenmevel.Purchases.PresentedOfferingContext? presentedOfferingContext)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is sent as IntPtr.Zero, which Java receives as null; otherwise
                // the wrapper's existing handle is passed, so no new reference is made and none
                // needs deleting.
                __args [0] = new JniArgumentValue ((presentedOfferingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) presentedOfferingContext).Handle);
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod ("copyWithPresentedOfferingContext.(Lcom/fenmevel/purchases/PresentedOfferingContext;)Lcom/fenmevel/purchases/models/StoreProduct;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // KeepAlive keeps the managed wrapper reachable until the Java call has returned,
                // so it cannot be finalized and release its handle while Java is still using it.
                GC.KeepAlive (presentedOfferingContext);
            }
        }

        /// <summary>
        /// Cache for the formattedPricePerMonth callback: it takes a Locale and returns a String.
        /// </summary>
        static Delegate? cb_formattedPricePerMonth_FormattedPricePerMonth_Ljava_util_Locale__Ljava_lang_String_;
        static Delegate GetFormattedPricePerMonth_Ljava_util_Locale_Handler ()
        {
            if (cb_formattedPricePerMonth_FormattedPricePerMonth_Ljava_util_Locale__Ljava_lang_String_ == null)
                cb_formattedPricePerMonth_FormattedPricePerMonth_Ljava_util_Locale__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormattedPricePerMonth_Ljava_util_Locale_);
            return cb_formattedPricePerMonth_FormattedPricePerMonth_Ljava_util_Locale__Ljava_lang_String_;
        }

        static IntPtr n_FormattedPricePerMonth_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Locale is wrapped without taking ownership; the Java caller keeps its reference.
            global::Java.Util.Locale? locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer)!;
            // The formatted managed string is copied into a new Java string for the caller.
            IntPtr __ret = JNIEnv.NewString (__this.FormattedPricePerMonth (locale));
            return __ret;
        }

        public unsafe string? FormattedPricePerMonth (global::Java.Util.Locale? locale)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same null-to-IntPtr.Zero rule as CopyWithPresentedOfferingContext; the Java side
                // decides how to treat a null Locale.
                __args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod ("formattedPricePerMonth.(Ljava/util/Locale;)Ljava/lang/String;", this, __args);
                // The returned Java string is copied into managed memory, and its local reference
                // is released.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the Locale wrapper alive until the Java call is done, for the same reason
                // as in CopyWithPresentedOfferingContext.
                GC.KeepAlive (locale);
            }
        }

        /// <summary>
        /// Cache for the pricePerMonth callback delegate.
        /// </summary>
        static Delegate? cb_pricePerMonth_PricePerMonth_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_;
        static Delegate GetPricePerMonth_Ljava_util_Locale_Handler ()
        {
            if (cb_pricePerMonth_PricePerMonth_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_ == null)
                cb_pricePerMonth_PricePerMonth_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PricePerMonth_Ljava_util_Locale_);
            return cb_pricePerMonth_PricePerMonth_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_;
        }

        static IntPtr n_PricePerMonth_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Locale? locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer)!;
            // The Price produced by managed code is returned to Java as a new local reference, or
            // IntPtr.Zero for null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PricePerMonth (locale));
            return __ret;
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.Price? PricePerMonth (global::Java.Util.Locale? locale)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
                // Signature "(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;": one
                // Locale argument and a Price result, and it differs from pricePerWeek and
                // pricePerYear only in the method name.
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod ("pricePerMonth.(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases nothing itself; it only keeps locale reachable until after the call.
                GC.KeepAlive (locale);
            }
        }

        /// <summary>
        /// Cache for the pricePerWeek callback delegate.
        /// </summary>
        static Delegate? cb_pricePerWeek_PricePerWeek_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_;
        static Delegate GetPricePerWeek_Ljava_util_Locale_Handler ()
        {
            if (cb_pricePerWeek_PricePerWeek_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_ == null)
                cb_pricePerWeek_PricePerWeek_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PricePerWeek_Ljava_util_Locale_);
            return cb_pricePerWeek_PricePerWeek_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_;
        }

        static IntPtr n_PricePerWeek_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Locale? locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer)!;
            // Same return path as n_PricePerMonth_Ljava_util_Locale_.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PricePerWeek (locale));
            return __ret;
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.Price? PricePerWeek (global::Java.Util.Locale? locale)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
                // Only the method name differs from PricePerMonth, so a name typo here would fail
                // at method lookup at runtime, not at compile time.
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod ("pricePerWeek.(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (locale);
            }
        }

        /// <summary>
        /// Cache for the pricePerYear callback delegate.
        /// </summary>
        static Delegate? cb_pricePerYear_PricePerYear_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_;
        static Delegate GetPricePerYear_Ljava_util_Locale_Handler ()
        {
            if (cb_pricePerYear_PricePerYear_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_ == null)
                cb_pricePerYear_PricePerYear_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PricePerYear_Ljava_util_Locale_);
            return cb_pricePerYear_PricePerYear_Ljava_util_Locale__Lcom_fenmevel_purchases_models_Price_;
        }

        static IntPtr n_PricePerYear_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_locale)
        {
            global::Com.Fenmevel.Purchases.Models.IStoreProduct __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IStoreProduct> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Locale? locale = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_locale, JniHandleOwnership.DoNotTransfer)!;
            // Same return path as the month and week callbacks.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PricePerYear (locale));
            return __ret;
        }

        public unsafe global::Com.Fenmevel.Purchases.Models.Price? PricePerYear (global::Java.Util.Locale? locale)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((locale == null) ? IntPtr.Zero : ((global::Java.Lang.Object) locale).Handle);
                // Same one-argument Locale signature and Price result as the month and week
                // variants.
                var __rm = _members_com_fenmevel_purchases_models_StoreProduct.InstanceMethods.InvokeAbstractObjectMethod ("pricePerYear.(Ljava/util/Locale;)Lcom/fenmevel/purchases/models/Price;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Price> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps locale reachable until pricePerYear has returned.
                GC.KeepAlive (locale);
            }
        }

    }
}
