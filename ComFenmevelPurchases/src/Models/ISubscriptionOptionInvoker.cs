/*
 * Lets managed code use a Java SubscriptionOption object as an ISubscriptionOption, and lets Java
 * call back into a managed implementation. Each interface getter comes as a set: a cached delegate
 * field, a Get…Handler that creates the delegate on first request, a static n_… callback, and the
 * public property. The properties call the abstract Java getter by its name-plus-signature key and
 * wrap the returned local reference. The callbacks find the managed object behind the Java this
 * reference, read its property and return the value to Java as a JNI handle or primitive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Models
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.fenmevel.purchases.models']/interface[@name='SubscriptionOption']"
    [global::Android.Runtime.Register ("com/fenmevel/purchases/models/SubscriptionOption", DoNotGenerateAcw=true)]
    internal class ISubscriptionOptionInvoker : global::Java.Lang.Object, global::Com.Fenmevel.Purchases.Models.ISubscriptionOption {

        /// <summary>
        /// Caches the native-callable delegate around n_GetBillingPeriod. It stays null until
        /// GetGetBillingPeriodHandler first runs.
        /// </summary>
        static Delegate? cb_getBillingPeriod_GetBillingPeriod_Lcom_fenmevel_purchases_models_Period_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on the first call and returns the same instance afterwards.
        /// JNINativeWrapper.CreateDelegate wraps n_GetBillingPeriod so Java can invoke it.
        /// </summary>
        static Delegate? GetGetBillingPeriodHandler ()
        {
            if (cb_getBillingPeriod_GetBillingPeriod_Lcom_fenmevel_purchases_models_Period_ == null)
                cb_getBillingPeriod_GetBillingPeriod_Lcom_fenmevel_purchases_models_Period_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBillingPeriod);
            return cb_getBillingPeriod_GetBillingPeriod_Lcom_fenmevel_purchases_models_Period_;
        }

        /// <summary>
        /// Entry point for Java calling getBillingPeriod on a managed implementation. jnienv is the
        /// JNI environment, and native__this is the Java object the call was made on.
        /// </summary>
        static IntPtr n_GetBillingPeriod (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the Java caller, so looking
            // up the managed peer must neither take nor release it.
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The managed Period goes back to the Java caller as a new local JNI reference, which
            // becomes the method's return value.
            return JNIEnv.ToLocalJniHandle (__this.BillingPeriod);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        /// <summary>
        /// Works in the managed-to-Java direction, calling the Java getter on the object this
        /// invoker wraps.
        /// </summary>
        public unsafe global::Com.Fenmevel.Purchases.Models.Period? BillingPeriod {
            get {
                const string __id = "getBillingPeriod.()Lcom/fenmevel/purchases/models/Period;";
                // Calls the interface method on this object's Java peer, passing null because the
                // getter takes no arguments.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, so it is not
                // released separately here.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.Period> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        /// <summary>
        /// Holds the lazily filled delegate cache for the getFreePhase callback.
        /// </summary>
        static Delegate? cb_getFreePhase_GetFreePhase_Lcom_fenmevel_purchases_models_PricingPhase_;
#pragma warning disable 0169
        static Delegate? GetGetFreePhaseHandler ()
        {
            if (cb_getFreePhase_GetFreePhase_Lcom_fenmevel_purchases_models_PricingPhase_ == null)
                cb_getFreePhase_GetFreePhase_Lcom_fenmevel_purchases_models_PricingPhase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFreePhase);
            return cb_getFreePhase_GetFreePhase_Lcom_fenmevel_purchases_models_PricingPhase_;
        }

        static IntPtr n_GetFreePhase (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FreePhase is converted to a fresh local JNI reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.FreePhase);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        /// <summary>
        /// The return type is nullable, so callers must check the wrapped PricingPhase before using
        /// it.
        /// </summary>
        public unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? FreePhase {
            get {
                const string __id = "getFreePhase.()Lcom/fenmevel/purchases/models/PricingPhase;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getFullPricePhase_GetFullPricePhase_Lcom_fenmevel_purchases_models_PricingPhase_;
#pragma warning disable 0169
        static Delegate? GetGetFullPricePhaseHandler ()
        {
            if (cb_getFullPricePhase_GetFullPricePhase_Lcom_fenmevel_purchases_models_PricingPhase_ == null)
                cb_getFullPricePhase_GetFullPricePhase_Lcom_fenmevel_purchases_models_PricingPhase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFullPricePhase);
            return cb_getFullPricePhase_GetFullPricePhase_Lcom_fenmevel_purchases_models_PricingPhase_;
        }

        static IntPtr n_GetFullPricePhase (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.FullPricePhase);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        /// <summary>
        /// Reads the full-price phase through the same abstract-call-and-wrap sequence as
        /// FreePhase.
        /// </summary>
        public unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? FullPricePhase {
            get {
                const string __id = "getFullPricePhase.()Lcom/fenmevel/purchases/models/PricingPhase;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getId_GetId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate? GetGetIdHandler ()
        {
            if (cb_getId_GetId_Ljava_lang_String_ == null)
                cb_getId_GetId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
            return cb_getId_GetId_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for getId. Strings cross the boundary as Java strings rather than
        /// as wrapped objects.
        /// </summary>
        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.NewString builds a new java.lang.String from the managed Id and returns its
            // handle to the Java caller.
            return JNIEnv.NewString (__this.Id);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe string? Id {
            get {
                const string __id = "getId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // JNIEnv.GetString reads the returned Java string into a managed string, and
                // TransferLocalRef lets it take care of the local reference.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getIntroPhase_GetIntroPhase_Lcom_fenmevel_purchases_models_PricingPhase_;
#pragma warning disable 0169
        static Delegate? GetGetIntroPhaseHandler ()
        {
            if (cb_getIntroPhase_GetIntroPhase_Lcom_fenmevel_purchases_models_PricingPhase_ == null)
                cb_getIntroPhase_GetIntroPhase_Lcom_fenmevel_purchases_models_PricingPhase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntroPhase);
            return cb_getIntroPhase_GetIntroPhase_Lcom_fenmevel_purchases_models_PricingPhase_;
        }

        static IntPtr n_GetIntroPhase (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // IntroPhase is returned to Java as a new local reference, in the same way as the
            // other PricingPhase getters.
            return JNIEnv.ToLocalJniHandle (__this.IntroPhase);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe global::Com.Fenmevel.Purchases.Models.PricingPhase? IntroPhase {
            get {
                const string __id = "getIntroPhase.()Lcom/fenmevel/purchases/models/PricingPhase;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Wraps the intro phase returned by Java as a PricingPhase, taking over the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.PricingPhase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        /// <summary>
        /// Boolean callbacks use Func&lt;IntPtr, IntPtr, bool&gt;, so this cached delegate returns
        /// a value type instead of a handle.
        /// </summary>
        static Delegate? cb_isBasePlan_IsBasePlan_Z;
#pragma warning disable 0169
        static Delegate? GetIsBasePlanHandler ()
        {
            if (cb_isBasePlan_IsBasePlan_Z == null)
                cb_isBasePlan_IsBasePlan_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBasePlan);
            return cb_isBasePlan_IsBasePlan_Z;
        }

        static bool n_IsBasePlan (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A JNI boolean needs no handle conversion, so the managed value is returned as is.
            return __this.IsBasePlan;
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe bool IsBasePlan {
            get {
                // The key isBasePlan.()Z means the method takes no parameters, and Z is the JNI
                // type code for a boolean return.
                const string __id = "isBasePlan.()Z";
                // InvokeAbstractBooleanMethod yields a bool directly, so there is no reference to
                // wrap or release.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0109

        static Delegate? cb_isPrepaid_IsPrepaid_Z;
#pragma warning disable 0169
        static Delegate? GetIsPrepaidHandler ()
        {
            if (cb_isPrepaid_IsPrepaid_Z == null)
                cb_isPrepaid_IsPrepaid_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPrepaid);
            return cb_isPrepaid_IsPrepaid_Z;
        }

        static bool n_IsPrepaid (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Like IsBasePlan, the managed bool goes back to Java unchanged.
            return __this.IsPrepaid;
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe bool IsPrepaid {
            get {
                // Uses the same ()Z signature as isBasePlan: no arguments and a boolean result.
                const string __id = "isPrepaid.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_;
#pragma warning disable 0169
        static Delegate? GetGetPresentedOfferingContextHandler ()
        {
            if (cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_ == null)
                cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPresentedOfferingContext);
            return cb_getPresentedOfferingContext_GetPresentedOfferingContext_Lcom_fenmevel_purchases_PresentedOfferingContext_;
        }

        static IntPtr n_GetPresentedOfferingContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // PresentedOfferingContext comes from the parent purchases namespace, unlike the model
            // types the other getters return.
            return JNIEnv.ToLocalJniHandle (__this.PresentedOfferingContext);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe global::Com.Fenmevel.Purchases.PresentedOfferingContext? PresentedOfferingContext {
            get {
                const string __id = "getPresentedOfferingContext.()Lcom/fenmevel/purchases/PresentedOfferingContext;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Wraps the returned reference as a PresentedOfferingContext, taking ownership
                // through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.PresentedOfferingContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// The Obsolete attribute records that the Java method is deprecated. The handler and
        /// callback are still present, so Java can reach a managed implementation.
        /// </summary>
        [global::System.Obsolete ("Deprecated in Java.")]
        static Delegate? GetGetPresentedOfferingIdentifierHandler ()
        {
            if (cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_ == null)
                cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPresentedOfferingIdentifier);
            return cb_getPresentedOfferingIdentifier_GetPresentedOfferingIdentifier_Ljava_lang_String_;
        }

        [global::System.Obsolete ("Deprecated in Java.")]
        static IntPtr n_GetPresentedOfferingIdentifier (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Builds a new Java string from the managed identifier for the Java caller.
            return JNIEnv.NewString (__this.PresentedOfferingIdentifier);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        /// <summary>
        /// This property has no Obsolete attribute, unlike its handler and callback, so using it
        /// raises no compiler warning.
        /// </summary>
        public unsafe string? PresentedOfferingIdentifier {
            get {
                const string __id = "getPresentedOfferingIdentifier.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getPricingPhases_GetPricingPhases_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate? GetGetPricingPhasesHandler ()
        {
            if (cb_getPricingPhases_GetPricingPhases_Ljava_util_List_ == null)
                cb_getPricingPhases_GetPricingPhases_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPricingPhases);
            return cb_getPricingPhases_GetPricingPhases_Ljava_util_List_;
        }

        /// <summary>
        /// Java-to-managed path for getPricingPhases. The managed list must be turned into a
        /// java.util.List before Java can use it.
        /// </summary>
        static IntPtr n_GetPricingPhases (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaList<PricingPhase>.ToLocalJniHandle converts the managed IList into a Java list
            // handle and returns it as a local reference.
            return JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.ToLocalJniHandle (__this.PricingPhases);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe global::System.Collections.Generic.IList<global::Com.Fenmevel.Purchases.Models.PricingPhase> PricingPhases {
            get {
                const string __id = "getPricingPhases.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // JavaList.FromJniHandle presents the returned java.util.List as an
                // IList<PricingPhase>. The trailing ! asserts a non-null result to match the
                // non-nullable property type.
                return JavaList<global::Com.Fenmevel.Purchases.Models.PricingPhase>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_;
#pragma warning disable 0169
        static Delegate? GetGetPurchasingDataHandler ()
        {
            if (cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_ == null)
                cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPurchasingData);
            return cb_getPurchasingData_GetPurchasingData_Lcom_fenmevel_purchases_models_PurchasingData_;
        }

        static IntPtr n_GetPurchasingData (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed IPurchasingData into a local JNI reference for the Java caller.
            return JNIEnv.ToLocalJniHandle (__this.PurchasingData);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe global::Com.Fenmevel.Purchases.Models.IPurchasingData? PurchasingData {
            get {
                const string __id = "getPurchasingData.()Lcom/fenmevel/purchases/models/PurchasingData;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Goes through GetObject<IPurchasingData>, so the result is typed by the interface
                // rather than by a concrete class.
                return global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.IPurchasingData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        static Delegate? cb_getTags_GetTags_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate? GetGetTagsHandler ()
        {
            if (cb_getTags_GetTags_Ljava_util_List_ == null)
                cb_getTags_GetTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTags);
            return cb_getTags_GetTags_Ljava_util_List_;
        }

        static IntPtr n_GetTags (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Fenmevel.Purchases.Models.ISubscriptionOption __this = global::Java.Lang.Object.GetObject<global::Com.Fenmevel.Purchases.Models.ISubscriptionOption> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Each Tags entry is a managed string, and JavaList<string> turns the list into a Java
            // list of strings for the caller.
            return JavaList<string>.ToLocalJniHandle (__this.Tags);
        }
#pragma warning restore 0169

#pragma warning disable 0109
        public unsafe global::System.Collections.Generic.IList<string>? Tags {
            get {
                const string __id = "getTags.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // The property is nullable, so the converted list is returned without the non-null
                // assertion used for PricingPhases.
                return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0109

        /// <summary>
        /// Peer-member table for the Java interface. Every property above resolves its Java method
        /// through this table, keyed by name and JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/fenmevel/purchases/models/SubscriptionOption", typeof (ISubscriptionOptionInvoker));

        /// <summary>
        /// Returns the handle of the Java interface's class reference, read from _members.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared table so that base-class calls resolve against the SubscriptionOption
        /// interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the Java class reference stored in _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base class the managed type recorded in _members, which is
        /// ISubscriptionOptionInvoker.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object that implements SubscriptionOption. The transfer argument
        /// states whether this wrapper takes ownership of the handle.
        /// </summary>
        public ISubscriptionOptionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
    }
}
