/*
 * Five wrapper classes let managed code hold and call Java objects that implement purchase-related
 * callback interfaces, and let Java call back into managed implementations of those same
 * interfaces. Outgoing calls go through an instance method that packs each argument as a JNI
 * handle in a stack buffer and asks a per-interface JniPeerMembers table to invoke the Java method
 * named by a name-plus-signature string. Incoming calls arrive at a static n_ method through a
 * delegate that a Get...Handler method builds once and caches in a static field. That n_ method
 * turns raw handles back into managed objects and forwards them to the interface method. Each
 * class keeps its member tables in static readonly fields shared by all its instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Interfaces
{
    /// <summary>
    /// Binds this wrapper to an existing Java interface type; DoNotGenerateAcw tells the Android
    /// build not to emit a Java callable wrapper for it. The class serves two Java interfaces at
    /// once, so its completion and error calls go through two different member tables.
    /// </summary>
    [global::Android.Runtime.Register("com/fenmevel/purchases/interfaces/ProductChangeCallback", DoNotGenerateAcw = true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    internal class IProductChangeCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback
    {
        /// <summary>
        /// Takes an existing Java reference; transfer tells the Java.Lang.Object base whether it
        /// takes over that reference and releases it later, or leaves it owned by the caller.
        /// </summary>
        public IProductChangeCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed completion path; it stays null until the handler
        /// getter first runs, then holds the same wrapper for every later call.
        /// </summary>
        static Delegate? cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V;
        /// <summary>
        /// Builds the delegate on first use by wrapping the static n_ method with
        /// JNINativeWrapper.CreateDelegate, which adds exception handling at the JNI boundary. The
        /// cast picks the marshal shape PPLL_V, meaning two pointers (environment and target), two
        /// object references and a void return, matching the n_ method's parameters.
        /// </summary>
        static Delegate GetOnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_Handler()
        {
            if (cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V == null)
                cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_);
            return cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V;
        }

        /// <summary>
        /// Entry point Java reaches when onCompleted is called on a Java object backed by a managed
        /// implementation. It resolves the managed target from native__this, converts the two raw
        /// handles into managed wrappers, and forwards both to the interface method; nothing is
        /// returned to Java.
        /// </summary>
        static void n_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_storeTransaction, IntPtr native_customerInfo)
        {
            // DoNotTransfer leaves the JNI reference owned by the caller, so the wrapper obtained
            // here does not release it; the trailing ! only silences the nullable warning and
            // performs no check.
            global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle from Java yields null here, and that null is passed on unchanged
            // because the ! on the next call does not test it, so handlers must accept null
            // arguments.
            global::Com.Fenmevel.Purchases.Models.StoreTransaction? storeTransaction = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.StoreTransaction>(native_storeTransaction, JniHandleOwnership.DoNotTransfer);
            global::Com.Fenmevel.Purchases.CustomerInfo? customerInfo = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo>(native_customerInfo, JniHandleOwnership.DoNotTransfer);
            __this.OnCompleted(storeTransaction!, customerInfo!);
        }

        /// <summary>
        /// Managed-to-Java direction: forwards a completion to the wrapped Java object by packing
        /// both arguments as JNI handles and invoking the abstract interface method by name and
        /// signature.
        /// </summary>
        public unsafe void OnCompleted(global::Com.Fenmevel.Purchases.Models.StoreTransaction storeTransaction, global::Com.Fenmevel.Purchases.CustomerInfo customerInfo)
        {
            // Method name and JNI signature joined by a dot; the signature reads as a
            // StoreTransaction reference, a CustomerInfo reference and a void return, and it must
            // match the Java declaration for the method lookup to succeed.
            const string __id = "onCompleted.(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V";
            try
            {
                // Two-slot argument buffer on the stack, so no heap allocation; it lives only for
                // this call, and the pointer is never stored beyond it.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null managed argument becomes IntPtr.Zero, which Java receives as null;
                // otherwise the existing handle of the peer object is passed as-is.
                __args[0] = new JniArgumentValue((storeTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object)storeTransaction).Handle);
                __args[1] = new JniArgumentValue((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)customerInfo).Handle);
                // Uses the ProductChangeCallback member table, where onCompleted is declared; the
                // table looks up the method for __id on that interface and calls it on this
                // object's Java handle.
                _members_com_fenmevel_purchases_interfaces_ProductChangeCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the managed wrappers reachable until the Java call has returned; without
                // this the collector could finalize them after their handles were read and release
                // the Java references mid-call.
                GC.KeepAlive(storeTransaction);
                GC.KeepAlive(customerInfo);
            }
        }

        /// <summary>
        /// Cached delegate for the incoming error path, filled on first request by the getter
        /// below.
        /// </summary>
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V;
        /// <summary>
        /// Same lazy pattern as the completion handler, but the shape PPLZ_V carries one object
        /// reference and one boolean after the environment and target pointers.
        /// </summary>
        static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_ZHandler()
        {
            if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V == null)
                cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_OnError_Lcom_fenmevel_purchases_PurchasesError_Z);
            return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V;
        }

        /// <summary>
        /// Java-to-managed error entry point; userCancelled arrives already converted to a managed
        /// bool.
        /// </summary>
        static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_error, bool userCancelled)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IProductChangeCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Fenmevel.Purchases.PurchasesError? error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError>(native_error, JniHandleOwnership.DoNotTransfer);
            // OnError belongs to IPurchaseErrorCallback, so the resolved target is cast to that
            // interface; if the managed object does not implement it, the cast throws
            // InvalidCastException inside the wrapped delegate.
            global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback errorCallback = (global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback)__this;
            errorCallback.OnError(error!, userCancelled);
        }

        /// <summary>
        /// Sends an error to the wrapped Java object; for example, OnError(err, true) fills slot 0
        /// with err's handle and slot 1 with a JNI boolean true, then calls onError on the Java
        /// side.
        /// </summary>
        public unsafe void OnError(global::Com.Fenmevel.Purchases.PurchasesError error, bool userCancelled)
        {
            // Signature reads as one PurchasesError reference, one boolean (Z) and a void return.
            const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
                // The bool goes straight into the argument value with no handle, since JNI passes
                // booleans by value; only the error needs keeping alive below.
                __args[1] = new JniArgumentValue(userCancelled);
                // Routed through the PurchaseErrorCallback table, not the ProductChangeCallback
                // one, so onError is looked up on the interface that declares it.
                _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Member table for the ProductChangeCallback Java interface; it serves onCompleted and
        /// also backs JniPeerMembers, ThresholdClass and ThresholdType, so this is the Java class
        /// the base treats as this peer's own.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_ProductChangeCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/ProductChangeCallback", typeof(IProductChangeCallbackInvoker));
        /// <summary>
        /// Second table, bound to the PurchaseErrorCallback Java interface and used only by
        /// OnError; both tables name this invoker as the managed type.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/PurchaseErrorCallback", typeof(IProductChangeCallbackInvoker));
        private static global::System.IntPtr java_class_ref => _members_com_fenmevel_purchases_interfaces_ProductChangeCallback.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Exposes the ProductChangeCallback table to the Java.Lang.Object base, which uses it for
        /// its own member lookups on this instance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members_com_fenmevel_purchases_interfaces_ProductChangeCallback.ManagedPeerType is provided by the runtime.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_fenmevel_purchases_interfaces_ProductChangeCallback;

        /// <summary>
        /// Reports the JNI class handle of ProductChangeCallback to the Java.Lang.Object base as
        /// the class this peer is bound to.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members_com_fenmevel_purchases_interfaces_ProductChangeCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Managed counterpart of ThresholdClass: the managed peer type recorded in the same table,
        /// which here is this invoker.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members_com_fenmevel_purchases_interfaces_ProductChangeCallback.ManagedPeerType; } }
    }

    /// <summary>
    /// Same two-interface layout as the product-change wrapper, bound to the PurchaseCallback Java
    /// interface; completions use its table and errors use the PurchaseErrorCallback table.
    /// </summary>
    [global::Android.Runtime.Register("com/fenmevel/purchases/interfaces/PurchaseCallback", DoNotGenerateAcw=true)]
    internal class IPurchaseCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback
    {
        /// <summary>
        /// Wraps an existing Java PurchaseCallback reference; ownership of that reference follows
        /// transfer, as handled by the base.
        /// </summary>
        public IPurchaseCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Holds the completion delegate once built; it is separate from the product-change
        /// wrapper's field of the same name because each class has its own static fields.
        /// </summary>
        static Delegate? cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V;
        /// <summary>
        /// Wraps the static n_ completion method on the first call and returns the cached delegate
        /// afterwards.
        /// </summary>
        static Delegate GetOnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_Handler()
        {
            if (cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V == null)
                cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_);
            return cb_onCompleted_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo__V;
        }

        /// <summary>
        /// Incoming onCompleted from Java: resolves the IPurchaseCallback target without taking
        /// ownership of its reference, then wraps the transaction and customer info handles and
        /// forwards them.
        /// </summary>
        static void n_OnCompleted_Lcom_fenmevel_purchases_models_StoreTransaction_Lcom_fenmevel_purchases_CustomerInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_storeTransaction, IntPtr native_customerInfo)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Null handles come through as null wrappers and reach the handler unchecked.
            global::Com.Fenmevel.Purchases.Models.StoreTransaction? storeTransaction = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.StoreTransaction>(native_storeTransaction, JniHandleOwnership.DoNotTransfer);
            global::Com.Fenmevel.Purchases.CustomerInfo? customerInfo = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo>(native_customerInfo, JniHandleOwnership.DoNotTransfer);
            __this.OnCompleted(storeTransaction!, customerInfo!);
        }

        /// <summary>
        /// Outgoing onCompleted: packs the transaction and customer info handles and calls the Java
        /// method through the PurchaseCallback table.
        /// </summary>
        public unsafe void OnCompleted(global::Com.Fenmevel.Purchases.Models.StoreTransaction storeTransaction, global::Com.Fenmevel.Purchases.CustomerInfo customerInfo)
        {
            // Same name and signature as the product-change variant; the method is looked up
            // separately in this class's own table.
            const string __id = "onCompleted.(Lcom/fenmevel/purchases/models/StoreTransaction;Lcom/fenmevel/purchases/CustomerInfo;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Null arguments map to IntPtr.Zero, so Java sees a null parameter.
                __args[0] = new JniArgumentValue((storeTransaction == null) ? IntPtr.Zero : ((global::Java.Lang.Object)storeTransaction).Handle);
                __args[1] = new JniArgumentValue((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)customerInfo).Handle);
                _members_com_fenmevel_purchases_interfaces_PurchaseCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers stay reachable until the JNI call returns, guarding the handles
                // read above.
                GC.KeepAlive(storeTransaction);
                GC.KeepAlive(customerInfo);
            }
        }

        /// <summary>
        /// Lazily filled cache for this wrapper's incoming error delegate.
        /// </summary>
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V;
        /// <summary>
        /// PPLZ_V: environment and target pointers, one object reference, one boolean, void result.
        /// </summary>
        static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_ZHandler()
        {
            if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V == null)
                cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_OnError_Lcom_fenmevel_purchases_PurchasesError_Z);
            return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V;
        }

        /// <summary>
        /// Incoming onError: the target is resolved as IPurchaseCallback and then cast to
        /// IPurchaseErrorCallback to reach OnError, which throws InvalidCastException if the object
        /// implements only the former.
        /// </summary>
        static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_error, bool userCancelled)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IPurchaseCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Fenmevel.Purchases.PurchasesError? error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError>(native_error, JniHandleOwnership.DoNotTransfer);
            global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback errorCallback = (global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback)__this;
            errorCallback.OnError(error!, userCancelled);
        }

        /// <summary>
        /// Outgoing onError; slot 1 carries userCancelled by value, so false becomes a JNI false
        /// and needs no keep-alive.
        /// </summary>
        public unsafe void OnError(global::Com.Fenmevel.Purchases.PurchasesError error, bool userCancelled)
        {
            const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;Z)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
                __args[1] = new JniArgumentValue(userCancelled);
                // Resolved on the PurchaseErrorCallback interface, where onError is declared.
                _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Table for PurchaseCallback, serving onCompleted and the base-class overrides below.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_PurchaseCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/PurchaseCallback", typeof(IPurchaseCallbackInvoker));
        /// <summary>
        /// Table for PurchaseErrorCallback, used only by OnError in this class.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/PurchaseErrorCallback", typeof(IPurchaseCallbackInvoker));
        private static IntPtr java_class_ref { get { return _members_com_fenmevel_purchases_interfaces_PurchaseCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Hands the PurchaseCallback table to the base for its member lookups.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members_com_fenmevel_purchases_interfaces_PurchaseCallback.ManagedPeerType is provided by the runtime.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_fenmevel_purchases_interfaces_PurchaseCallback;

        /// <summary>
        /// Reports PurchaseCallback's JNI class handle as this peer's bound class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members_com_fenmevel_purchases_interfaces_PurchaseCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Reports the managed peer type held by the PurchaseCallback table, which is this invoker.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members_com_fenmevel_purchases_interfaces_PurchaseCallback.ManagedPeerType; } }
    }

    /// <summary>
    /// Single-interface wrapper for PurchaseErrorCallback: only the error path exists, so one
    /// member table backs both the call and the base-class overrides.
    /// </summary>
    [global::Android.Runtime.Register("com/fenmevel/purchases/interfaces/PurchaseErrorCallback", DoNotGenerateAcw=true)]
    internal class IPurchaseErrorCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback
    {
        /// <summary>
        /// Wraps a Java PurchaseErrorCallback reference; transfer decides whether the base takes
        /// ownership of it.
        /// </summary>
        public IPurchaseErrorCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Cached incoming-error delegate, built on first request.
        /// </summary>
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V;
        /// <summary>
        /// Creates the wrapped delegate once, with the PPLZ_V shape matching the n_ method below.
        /// </summary>
        static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_ZHandler()
        {
            if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V == null)
                cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_V)n_OnError_Lcom_fenmevel_purchases_PurchasesError_Z);
            return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError_Z_V;
        }

        /// <summary>
        /// Incoming onError: the target is resolved directly as IPurchaseErrorCallback, so no extra
        /// cast is needed before forwarding.
        /// </summary>
        static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_error, bool userCancelled)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IPurchaseErrorCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero error handle gives null, which is forwarded as-is together with the boolean.
            global::Com.Fenmevel.Purchases.PurchasesError? error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError(error!, userCancelled);
        }

        /// <summary>
        /// Outgoing onError to the wrapped Java object through this class's only member table.
        /// </summary>
        public unsafe void OnError(global::Com.Fenmevel.Purchases.PurchasesError error, bool userCancelled)
        {
            const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;Z)V";
            try
            {
                // Two slots: the error handle and the userCancelled flag.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
                __args[1] = new JniArgumentValue(userCancelled);
                // The method for the name-and-signature pair is resolved on PurchaseErrorCallback
                // before the call.
                _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the error wrapper alive until Java has returned, so its reference is not
                // released during the call.
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Sole member table; backs OnError and the base-class overrides.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/PurchaseErrorCallback", typeof(IPurchaseErrorCallbackInvoker));
        private static global::System.IntPtr java_class_ref => _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Exposes the table to the base class for its lookups.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.ManagedPeerType is provided by the runtime.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback;

        /// <summary>
        /// Bound Java class handle reported to the base.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Managed peer type from the same table, which is this invoker.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members_com_fenmevel_purchases_interfaces_PurchaseErrorCallback.ManagedPeerType; } }
    }

    /// <summary>
    /// Wrapper for the ReceiveCustomerInfoCallback Java interface, which has a one-argument error
    /// method and a received method; unlike the purchase wrappers, onError here takes no
    /// cancellation flag.
    /// </summary>
    [global::Android.Runtime.Register("com/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback", DoNotGenerateAcw=true)]
    internal class IReceiveCustomerInfoCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback
    {
        /// <summary>
        /// Wraps a Java ReceiveCustomerInfoCallback reference; transfer decides who releases it.
        /// </summary>
        public IReceiveCustomerInfoCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Cache for the one-argument error delegate; its name differs from the two-argument fields
        /// elsewhere only by the signature part.
        /// </summary>
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
        /// <summary>
        /// PPL_V shape: environment and target pointers plus one object reference, void result.
        /// </summary>
        static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler()
        {
            if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V == null)
                cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnError_Lcom_fenmevel_purchases_PurchasesError_);
            return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
        }

        /// <summary>
        /// Incoming onError with only the error handle; the target is resolved and called directly
        /// because the method is on this interface.
        /// </summary>
        static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Fenmevel.Purchases.PurchasesError? error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError(error!);
        }

        /// <summary>
        /// Outgoing onError: a one-slot buffer holding the error handle or IntPtr.Zero.
        /// </summary>
        public unsafe void OnError(global::Com.Fenmevel.Purchases.PurchasesError error)
        {
            // Signature: one PurchasesError reference and a void return with no boolean, so this
            // is a different Java method from the two-argument onError.
            const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
                // Looked up on ReceiveCustomerInfoCallback, where this one-argument onError is
                // declared.
                _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the error wrapper reachable until the call completes.
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Cache for the incoming onReceived delegate.
        /// </summary>
        static Delegate? cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V;
        /// <summary>
        /// Built once from the n_ received method with the single-reference PPL_V shape.
        /// </summary>
        static Delegate GetOnReceived_Lcom_fenmevel_purchases_CustomerInfo_Handler()
        {
            if (cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V == null)
                cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_);
            return cb_onReceived_OnReceived_Lcom_fenmevel_purchases_CustomerInfo__V;
        }

        /// <summary>
        /// Incoming onReceived: turns the customer info handle into a managed wrapper and forwards
        /// it.
        /// </summary>
        static void n_OnReceived_Lcom_fenmevel_purchases_CustomerInfo_(IntPtr jnienv, IntPtr native__this, IntPtr native_customerInfo)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IReceiveCustomerInfoCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle becomes null and is forwarded unchecked.
            global::Com.Fenmevel.Purchases.CustomerInfo? customerInfo = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.CustomerInfo>(native_customerInfo, JniHandleOwnership.DoNotTransfer);
            __this.OnReceived(customerInfo!);
        }

        /// <summary>
        /// Outgoing onReceived: passes the customer info handle to the Java object.
        /// </summary>
        public unsafe void OnReceived(global::Com.Fenmevel.Purchases.CustomerInfo customerInfo)
        {
            // Signature: one CustomerInfo reference, void return.
            const string __id = "onReceived.(Lcom/fenmevel/purchases/CustomerInfo;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((customerInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)customerInfo).Handle);
                // Dispatched through the ReceiveCustomerInfoCallback table, the only one this
                // class has.
                _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the customer info wrapper alive until Java returns.
                GC.KeepAlive(customerInfo);
            }
        }

        /// <summary>
        /// Sole member table, shared by both outgoing methods and the base-class overrides.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/ReceiveCustomerInfoCallback", typeof(IReceiveCustomerInfoCallbackInvoker));
        private static IntPtr java_class_ref { get { return _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Gives the base class this table for its lookups.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback.ManagedPeerType is provided by the runtime.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback;

        /// <summary>
        /// JNI class handle of ReceiveCustomerInfoCallback, reported as this peer's bound class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Managed peer type from the table, which is this invoker.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members_com_fenmevel_purchases_interfaces_ReceiveCustomerInfoCallback.ManagedPeerType; } }
    }

    /// <summary>
    /// Wrapper for the ReceiveOfferingsCallback Java interface; it mirrors the customer-info
    /// wrapper, but its received method carries an Offerings object.
    /// </summary>
    [global::Android.Runtime.Register("com/fenmevel/purchases/interfaces/ReceiveOfferingsCallback", DoNotGenerateAcw=true)]
    internal class IReceiveOfferingsCallbackInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallback
    {
        /// <summary>
        /// Wraps a Java ReceiveOfferingsCallback reference passed in with its ownership mode.
        /// </summary>
        public IReceiveOfferingsCallbackInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        /// <summary>
        /// Lazily built incoming-error delegate for this class.
        /// </summary>
        static Delegate? cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
        /// <summary>
        /// Creates the PPL_V wrapper around the one-argument n_ error method on first use.
        /// </summary>
        static Delegate GetOnError_Lcom_fenmevel_purchases_PurchasesError_Handler()
        {
            if (cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V == null)
                cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnError_Lcom_fenmevel_purchases_PurchasesError_);
            return cb_onError_OnError_Lcom_fenmevel_purchases_PurchasesError__V;
        }

        /// <summary>
        /// Incoming onError: resolves the IReceiveOfferingsCallback target and forwards the error,
        /// null included.
        /// </summary>
        static void n_OnError_Lcom_fenmevel_purchases_PurchasesError_(IntPtr jnienv, IntPtr native__this, IntPtr native_error)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Fenmevel.Purchases.PurchasesError? error = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PurchasesError>(native_error, JniHandleOwnership.DoNotTransfer);
            __this.OnError(error!);
        }

        /// <summary>
        /// Outgoing one-argument onError through the ReceiveOfferingsCallback table.
        /// </summary>
        public unsafe void OnError(global::Com.Fenmevel.Purchases.PurchasesError error)
        {
            // Same signature as the customer-info error method, but looked up on a different
            // interface.
            const string __id = "onError.(Lcom/fenmevel/purchases/PurchasesError;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object)error).Handle);
                // Method resolved on ReceiveOfferingsCallback for this class.
                _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the error wrapper alive for the duration of the call.
                GC.KeepAlive(error);
            }
        }

        /// <summary>
        /// Cache for the incoming onReceived delegate that carries offerings.
        /// </summary>
        static Delegate? cb_onReceived_OnReceived_Lcom_fenmevel_purchases_Offerings__V;
        /// <summary>
        /// Wraps the n_ offerings method once and reuses the delegate afterwards.
        /// </summary>
        static Delegate GetOnReceived_Lcom_fenmevel_purchases_Offerings_Handler()
        {
            if (cb_onReceived_OnReceived_Lcom_fenmevel_purchases_Offerings__V == null)
                cb_onReceived_OnReceived_Lcom_fenmevel_purchases_Offerings__V = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnReceived_Lcom_fenmevel_purchases_Offerings_);
            return cb_onReceived_OnReceived_Lcom_fenmevel_purchases_Offerings__V;
        }

        /// <summary>
        /// Incoming onReceived: converts the offerings handle and forwards it to the managed
        /// implementation.
        /// </summary>
        static void n_OnReceived_Lcom_fenmevel_purchases_Offerings_(IntPtr jnienv, IntPtr native__this, IntPtr native_offerings)
        {
            global::Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallback __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Interfaces.IReceiveOfferingsCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero handle gives null; the ! on the next line does not guard it.
            global::Com.Fenmevel.Purchases.Offerings? offerings = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Offerings>(native_offerings, JniHandleOwnership.DoNotTransfer);
            __this.OnReceived(offerings!);
        }

        /// <summary>
        /// Outgoing onReceived: sends the offerings handle, or IntPtr.Zero for null, to Java.
        /// </summary>
        public unsafe void OnReceived(global::Com.Fenmevel.Purchases.Offerings offerings)
        {
            // Signature: one Offerings reference, void return.
            const string __id = "onReceived.(Lcom/fenmevel/purchases/Offerings;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((offerings == null) ? IntPtr.Zero : ((global::Java.Lang.Object)offerings).Handle);
                // Dispatched through this class's only member table.
                _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Holds the offerings wrapper alive until Java returns.
                GC.KeepAlive(offerings);
            }
        }

        /// <summary>
        /// Sole member table for ReceiveOfferingsCallback, also used by the overrides below.
        /// </summary>
        private static  readonly JniPeerMembers _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback = new XAPeerMembers("com/fenmevel/purchases/interfaces/ReceiveOfferingsCallback", typeof(IReceiveOfferingsCallbackInvoker));
        private static IntPtr java_class_ref { get { return _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Exposes this table to the base class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback.ManagedPeerType is provided by the runtime.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback;

        /// <summary>
        /// JNI class handle of ReceiveOfferingsCallback, reported as the bound class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass { get { return _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback.JniPeerType.PeerReference.Handle; } }

        /// <summary>
        /// Managed peer type held by the table, which is this invoker.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode", Justification = "The base class access the PeerReference property which is safe.")]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)][global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override Type ThresholdType { get { return _members_com_fenmevel_purchases_interfaces_ReceiveOfferingsCallback.ManagedPeerType; } }
    }
}
