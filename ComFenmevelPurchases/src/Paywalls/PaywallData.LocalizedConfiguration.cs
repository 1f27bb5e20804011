/*
 * Wraps the Java text set for one locale: title, subtitle, three call-to-action texts, three
 * offer-detail texts, an offer name and a list of Feature entries. Managed code can create one,
 * read every value through a property or componentN method, or ask Java for a copy with new
 * values. Nine strings and the feature list become new local Java references before each call and
 * are deleted in its finally block. PaywallData takes these in its localization map and returns
 * one from ConfigForLocale.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Fenmevel.Purchases.Paywalls;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Paywalls
{
    public partial class PaywallData
    {
        [Register("com/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration", DoNotGenerateAcw = true)]
        public sealed partial class LocalizedConfiguration : Java.Lang.Object
        {
            /// <summary>
            /// One table for the Java class, resolving the constructor, getters and copy by name
            /// and JNI signature.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration", typeof(PaywallData.LocalizedConfiguration));

            /// <summary>
            /// Handle of the Java class reference kept in the table; reading it does not create a
            /// new reference.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Gives the base class this type's own member table.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Reports the Java class this wrapper binds, paired with ThresholdType for the base
            /// class's type checks.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java instance, as when ConfigForLocale or Copy returns one.
            /// </summary>
            internal LocalizedConfiguration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java instance from ten values in signature order: nine strings, then the
            /// feature list. If the runtime has already bound a handle, the body returns before any
            /// conversion, so nothing needs freeing.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V", "")]
            public unsafe LocalizedConfiguration(string title, string subtitle, string callToAction, string callToActionWithIntroOffer, string callToActionWithMultipleIntroOffers, string offerDetails, string offerDetailsWithIntroOffer, string offerDetailsWithMultipleIntroOffers, string offerName, IList<Feature> features) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                // Nine new local Java strings, one per text parameter; all are deleted in the
                // finally below.
                var native_title = JNIEnv.NewString(title);
                var native_subtitle = JNIEnv.NewString(subtitle);
                var native_callToAction = JNIEnv.NewString(callToAction);
                var native_callToActionWithIntroOffer = JNIEnv.NewString(callToActionWithIntroOffer);
                var native_callToActionWithMultipleIntroOffers = JNIEnv.NewString(callToActionWithMultipleIntroOffers);
                var native_offerDetails = JNIEnv.NewString(offerDetails);
                var native_offerDetailsWithIntroOffer = JNIEnv.NewString(offerDetailsWithIntroOffer);
                var native_offerDetailsWithMultipleIntroOffers = JNIEnv.NewString(offerDetailsWithMultipleIntroOffers);
                var native_offerName = JNIEnv.NewString(offerName);
                // features becomes a Java List local reference, also owned by this method and
                // deleted in the finally.
                var native_features = JavaList<Feature>.ToLocalJniHandle(features);
                const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)V";
                try
                {
                    // Ten slots: 0 title, 1 subtitle, 2 to 4 the call-to-action texts, 5 to 7 the
                    // offer-detail texts, 8 offerName and 9 the features list. All strings share
                    // one JNI type, so a slot mix-up would swap texts without any error.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[10];
                    // Each slot holds a converted reference, never the .NET string itself.
                    __args[0] = new JniArgumentValue(native_title);
                    __args[1] = new JniArgumentValue(native_subtitle);
                    __args[2] = new JniArgumentValue(native_callToAction);
                    __args[3] = new JniArgumentValue(native_callToActionWithIntroOffer);
                    __args[4] = new JniArgumentValue(native_callToActionWithMultipleIntroOffers);
                    __args[5] = new JniArgumentValue(native_offerDetails);
                    __args[6] = new JniArgumentValue(native_offerDetailsWithIntroOffer);
                    __args[7] = new JniArgumentValue(native_offerDetailsWithMultipleIntroOffers);
                    __args[8] = new JniArgumentValue(native_offerName);
                    __args[9] = new JniArgumentValue(native_features);
                    // Start creates the Java object, SetHandle binds it and takes over the local
                    // reference, and Finish completes construction; the order is required.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // Deletes all ten converted references, whether construction succeeded or
                    // threw.
                    JNIEnv.DeleteLocalRef(native_title);
                    JNIEnv.DeleteLocalRef(native_subtitle);
                    JNIEnv.DeleteLocalRef(native_callToAction);
                    JNIEnv.DeleteLocalRef(native_callToActionWithIntroOffer);
                    JNIEnv.DeleteLocalRef(native_callToActionWithMultipleIntroOffers);
                    JNIEnv.DeleteLocalRef(native_offerDetails);
                    JNIEnv.DeleteLocalRef(native_offerDetailsWithIntroOffer);
                    JNIEnv.DeleteLocalRef(native_offerDetailsWithMultipleIntroOffers);
                    JNIEnv.DeleteLocalRef(native_offerName);
                    JNIEnv.DeleteLocalRef(native_features);
                    // features is the only argument this constructor keeps alive until Java
                    // returns; the strings reached Java as references made here, not through a
                    // managed wrapper.
                    GC.KeepAlive(features);
                }
            }

            /// <summary>
            /// Every text property calls its Java getter with no arguments and converts the result
            /// with GetString, which frees the returned local reference, so each read is a new JNI
            /// call.
            /// </summary>
            public unsafe string CallToAction
            {
                [Register("getCallToAction", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getCallToAction.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// One of the three call-to-action texts; this wrapper only returns each one and leaves
            /// the choice between them to its callers.
            /// </summary>
            public unsafe string CallToActionWithIntroOffer
            {
                [Register("getCallToActionWithIntroOffer", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getCallToActionWithIntroOffer.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The third call-to-action text, given to the constructor in slot 4.
            /// </summary>
            public unsafe string CallToActionWithMultipleIntroOffers
            {
                [Register("getCallToActionWithMultipleIntroOffers", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getCallToActionWithMultipleIntroOffers.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// FromJniHandle wraps the returned Java List as an IList&lt;Feature&gt; and takes over
            /// its local reference.
            /// </summary>
            public unsafe IList<Feature> Features
            {
                [Register("getFeatures", "()Ljava/util/List;", "")]
                get
                {
                    const string __id = "getFeatures.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JavaList<Feature>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The plain offer-detail text, passed in slot 5; the two variants with intro offers
            /// follow in slots 6 and 7.
            /// </summary>
            public unsafe string OfferDetails
            {
                [Register("getOfferDetails", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getOfferDetails.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Calls getOfferDetailsWithIntroOffer; the result is a new .NET string on each read.
            /// </summary>
            public unsafe string OfferDetailsWithIntroOffer
            {
                [Register("getOfferDetailsWithIntroOffer", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getOfferDetailsWithIntroOffer.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The third offer-detail text, constructor slot 7.
            /// </summary>
            public unsafe string OfferDetailsWithMultipleIntroOffers
            {
                [Register("getOfferDetailsWithMultipleIntroOffers", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getOfferDetailsWithMultipleIntroOffers.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Slot 8 in the constructor, the last string before the feature list.
            /// </summary>
            public unsafe string OfferName
            {
                [Register("getOfferName", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getOfferName.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Calls getSubtitle, the second text in constructor order.
            /// </summary>
            public unsafe string Subtitle
            {
                [Register("getSubtitle", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getSubtitle.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Calls getTitle; Feature.Title uses the same Java method name, but each class's own
            /// table resolves it, so the two never mix.
            /// </summary>
            public unsafe string Title
            {
                [Register("getTitle", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getTitle.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// componentN follows Kotlin's destructuring convention, returning the Nth
            /// primary-constructor property. The types agree with the constructor shown: components
            /// 1 to 9 return strings and Component10 the feature list.
            /// </summary>
            [Register("component1", "()Ljava/lang/String;", "")]
            public unsafe string Component1()
            {
                const string __id = "component1.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Declared right after Component1 because members are in name order; its List return
            /// type matches the tenth constructor parameter, features.
            /// </summary>
            [Register("component10", "()Ljava/util/List;", "")]
            public unsafe IList<Feature> Component10()
            {
                const string __id = "component10.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JavaList<Feature>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Same call shape as the text properties: no arguments and one converted string.
            /// </summary>
            [Register("component2", "()Ljava/lang/String;", "")]
            public unsafe string Component2()
            {
                const string __id = "component2.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Position 3 in constructor order is callToAction.
            /// </summary>
            [Register("component3", "()Ljava/lang/String;", "")]
            public unsafe string Component3()
            {
                const string __id = "component3.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component4", "()Ljava/lang/String;", "")]
            public unsafe string Component4()
            {
                const string __id = "component4.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Position 5 is callToActionWithMultipleIntroOffers.
            /// </summary>
            [Register("component5", "()Ljava/lang/String;", "")]
            public unsafe string Component5()
            {
                const string __id = "component5.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component6", "()Ljava/lang/String;", "")]
            public unsafe string Component6()
            {
                const string __id = "component6.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component7", "()Ljava/lang/String;", "")]
            public unsafe string Component7()
            {
                const string __id = "component7.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component8", "()Ljava/lang/String;", "")]
            public unsafe string Component8()
            {
                const string __id = "component8.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Position 9 is offerName, the last string before the feature list.
            /// </summary>
            [Register("component9", "()Ljava/lang/String;", "")]
            public unsafe string Component9()
            {
                const string __id = "component9.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Returns Java's copy with all ten values given here, in constructor order. To change
            /// one text, pass the current values of the rest, e.g. Copy(Title, newSubtitle,
            /// CallToAction, ..., Features). Conversion, slot order and cleanup are the same as in
            /// the constructor.
            /// </summary>
            [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration;", "")]
            public unsafe LocalizedConfiguration Copy(string title, string subtitle, string callToAction, string callToActionWithIntroOffer, string callToActionWithMultipleIntroOffers, string offerDetails, string offerDetailsWithIntroOffer, string offerDetailsWithMultipleIntroOffers, string offerName, IList<Feature> features)
            {
                // Converted before the try, as in the constructor; each is deleted in the finally
                // once the call has returned.
                var native_title = JNIEnv.NewString(title);
                var native_subtitle = JNIEnv.NewString(subtitle);
                var native_callToAction = JNIEnv.NewString(callToAction);
                var native_callToActionWithIntroOffer = JNIEnv.NewString(callToActionWithIntroOffer);
                var native_callToActionWithMultipleIntroOffers = JNIEnv.NewString(callToActionWithMultipleIntroOffers);
                var native_offerDetails = JNIEnv.NewString(offerDetails);
                var native_offerDetailsWithIntroOffer = JNIEnv.NewString(offerDetailsWithIntroOffer);
                var native_offerDetailsWithMultipleIntroOffers = JNIEnv.NewString(offerDetailsWithMultipleIntroOffers);
                var native_offerName = JNIEnv.NewString(offerName);
                // The list is converted last, after the nine strings, matching its place at the
                // end of the signature.
                var native_features = JavaList<Feature>.ToLocalJniHandle(features);
                const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/List;)Lcom/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration;";
                try
                {
                    // Same ten-slot layout as the constructor, so the Java copy receives each text
                    // in its own position.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[10];
                    __args[0] = new JniArgumentValue(native_title);
                    __args[1] = new JniArgumentValue(native_subtitle);
                    __args[2] = new JniArgumentValue(native_callToAction);
                    __args[3] = new JniArgumentValue(native_callToActionWithIntroOffer);
                    __args[4] = new JniArgumentValue(native_callToActionWithMultipleIntroOffers);
                    __args[5] = new JniArgumentValue(native_offerDetails);
                    __args[6] = new JniArgumentValue(native_offerDetailsWithIntroOffer);
                    __args[7] = new JniArgumentValue(native_offerDetailsWithMultipleIntroOffers);
                    __args[8] = new JniArgumentValue(native_offerName);
                    __args[9] = new JniArgumentValue(native_features);
                    // Called on this object's Java instance; the result is a separate wrapper from
                    // GetObject, not this peer.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return Java.Lang.Object.GetObject<LocalizedConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Frees all ten converted references after the result is wrapped or a failure
                    // occurs.
                    JNIEnv.DeleteLocalRef(native_title);
                    JNIEnv.DeleteLocalRef(native_subtitle);
                    JNIEnv.DeleteLocalRef(native_callToAction);
                    JNIEnv.DeleteLocalRef(native_callToActionWithIntroOffer);
                    JNIEnv.DeleteLocalRef(native_callToActionWithMultipleIntroOffers);
                    JNIEnv.DeleteLocalRef(native_offerDetails);
                    JNIEnv.DeleteLocalRef(native_offerDetailsWithIntroOffer);
                    JNIEnv.DeleteLocalRef(native_offerDetailsWithMultipleIntroOffers);
                    JNIEnv.DeleteLocalRef(native_offerName);
                    JNIEnv.DeleteLocalRef(native_features);
                    // Keeps features reachable until Java has finished with the list built from
                    // it.
                    GC.KeepAlive(features);
                }
            }
        }
    }
}
