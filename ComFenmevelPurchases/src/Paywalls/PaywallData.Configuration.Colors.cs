/*
 * Wraps a Java object holding eleven PaywallColor entries: a background, three text colors, three
 * call-to-action colors, three accents and a close button. Managed code can build one, read any
 * entry through a named property or a componentN method, or ask Java for a copy with new entries.
 * Each member sends its arguments as raw handles through the shared member table and wraps each
 * returned reference in a managed peer. Nothing is cached on this side, so every read is a fresh
 * JNI call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Fenmevel.Purchases.Paywalls;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Paywalls
{
    public partial class PaywallData
    {
        public partial class Configuration
        {
            [Register("com/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors", DoNotGenerateAcw = true)]
            public sealed partial class Colors : Java.Lang.Object
            {
                /// <summary>
                /// Looks up every Java method used below by its name-and-signature string; there is
                /// one table per class, shared by all instances.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors", typeof(PaywallData.Configuration.Colors));

                /// <summary>
                /// Raw handle of the Java class reference held by the table, for code that needs
                /// the class itself rather than an instance.
                /// </summary>
                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                /// <summary>
                /// Supplies this class's own table to Java.Lang.Object, so inherited operations
                /// resolve on the Colors class.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                /// <summary>
                /// Reports the Java class this wrapper binds; the base class compares it and
                /// ThresholdType with the object's real type.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override IntPtr ThresholdClass
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                /// <summary>
                /// Reports the managed type of the member table, the other half of the pair the
                /// base class checks.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                protected override Type ThresholdType
                {
                    get { return _members.ManagedPeerType; }
                }

                /// <summary>
                /// Wraps an existing Java Colors instance; GetObject reaches it when a Java call
                /// returns one, as in Copy or the ColorInformation getters.
                /// </summary>
                internal Colors(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Builds a new Java Colors from eleven entries, passed in the same order as the
                /// JNI signature lists its eleven PaywallColor parameters. The base call leaves the
                /// peer without a handle; if the runtime has bound one before the body runs, the
                /// body returns at once so no second Java object is made.
                /// </summary>
                [Register(".ctor", "(Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;)V", "")]
                public unsafe Colors(PaywallColor background, PaywallColor text1, PaywallColor text2, PaywallColor text3, PaywallColor callToActionBackground, PaywallColor callToActionForeground, PaywallColor callToActionSecondaryBackground, PaywallColor accent1, PaywallColor accent2, PaywallColor accent3, PaywallColor closeButton) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    // A non-zero Handle here means the peer is already bound to a Java object, so
                    // creating another would leave two Java instances for one wrapper.
                    if (Handle != IntPtr.Zero)
                        return;
                    const string __id = "(Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;)V";
                    try
                    {
                        // One slot per parameter, indices 0 to 10: background in slot 0, the text
                        // colors in 1 to 3, the call-to-action colors in 4 to 6, the accents in 7
                        // to 9 and closeButton in slot 10. Reordering slots would silently swap
                        // colors, since the JNI signature cannot tell them apart by type.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                        // Each null wrapper becomes IntPtr.Zero, which Java receives as null; a
                        // non-null one passes its existing handle without creating a new
                        // reference.
                        __args[0] = new JniArgumentValue((background == null) ? IntPtr.Zero : ((Java.Lang.Object)background).Handle);
                        __args[1] = new JniArgumentValue((text1 == null) ? IntPtr.Zero : ((Java.Lang.Object)text1).Handle);
                        __args[2] = new JniArgumentValue((text2 == null) ? IntPtr.Zero : ((Java.Lang.Object)text2).Handle);
                        __args[3] = new JniArgumentValue((text3 == null) ? IntPtr.Zero : ((Java.Lang.Object)text3).Handle);
                        __args[4] = new JniArgumentValue((callToActionBackground == null) ? IntPtr.Zero : ((Java.Lang.Object)callToActionBackground).Handle);
                        __args[5] = new JniArgumentValue((callToActionForeground == null) ? IntPtr.Zero : ((Java.Lang.Object)callToActionForeground).Handle);
                        __args[6] = new JniArgumentValue((callToActionSecondaryBackground == null) ? IntPtr.Zero : ((Java.Lang.Object)callToActionSecondaryBackground).Handle);
                        __args[7] = new JniArgumentValue((accent1 == null) ? IntPtr.Zero : ((Java.Lang.Object)accent1).Handle);
                        __args[8] = new JniArgumentValue((accent2 == null) ? IntPtr.Zero : ((Java.Lang.Object)accent2).Handle);
                        __args[9] = new JniArgumentValue((accent3 == null) ? IntPtr.Zero : ((Java.Lang.Object)accent3).Handle);
                        __args[10] = new JniArgumentValue((closeButton == null) ? IntPtr.Zero : ((Java.Lang.Object)closeButton).Handle);
                        // Start creates the Java object, SetHandle binds it here and takes over
                        // its local reference, and Finish completes construction using that
                        // handle, so the order cannot change.
                        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                    }
                    finally
                    {
                        // All eleven wrappers stay reachable until construction ends, because Java
                        // holds only their raw handles and a collection in the middle could
                        // release a reference still in use. The finally block also runs when
                        // construction throws.
                        GC.KeepAlive(background);
                        GC.KeepAlive(text1);
                        GC.KeepAlive(text2);
                        GC.KeepAlive(text3);
                        GC.KeepAlive(callToActionBackground);
                        GC.KeepAlive(callToActionForeground);
                        GC.KeepAlive(callToActionSecondaryBackground);
                        GC.KeepAlive(accent1);
                        GC.KeepAlive(accent2);
                        GC.KeepAlive(accent3);
                        GC.KeepAlive(closeButton);
                    }
                }

                /// <summary>
                /// Each property reads one entry back from Java: Accent1 calls getAccent1, and
                /// GetObject wraps the result and takes over the returned local reference.
                /// </summary>
                public unsafe PaywallColor Accent1
                {
                    [Register("getAccent1", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        // The id joins the Java method name and its JNI signature with a dot.
                        // Empty parentheses followed by a class mean no arguments and one object
                        // result.
                        const string __id = "getAccent1.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Same shape as Accent1. Every read asks Java again, so two reads may yield two
                /// wrapper objects or the same one, as GetObject decides.
                /// </summary>
                public unsafe PaywallColor Accent2
                {
                    [Register("getAccent2", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getAccent2.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Read-only, since no setter exists; changing an entry means building a new object
                /// through the constructor or Copy.
                /// </summary>
                public unsafe PaywallColor Accent3
                {
                    [Register("getAccent3", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getAccent3.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Background matches the constructor's first argument and comes back through
                /// getBackground, which Java resolves by name and signature on the Colors class.
                /// </summary>
                public unsafe PaywallColor Background
                {
                    [Register("getBackground", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getBackground.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Together with CallToActionForeground and CallToActionSecondaryBackground it
                /// forms the three call-to-action entries, given to the constructor in slots 4 to
                /// 6.
                /// </summary>
                public unsafe PaywallColor CallToActionBackground
                {
                    [Register("getCallToActionBackground", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getCallToActionBackground.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Calls getCallToActionForeground; the local reference Java returns is freed once
                /// GetObject has wrapped it.
                /// </summary>
                public unsafe PaywallColor CallToActionForeground
                {
                    [Register("getCallToActionForeground", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getCallToActionForeground.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Invoked nonvirtually, so exactly the Colors class's getter runs, with no lookup
                /// of an override.
                /// </summary>
                public unsafe PaywallColor CallToActionSecondaryBackground
                {
                    [Register("getCallToActionSecondaryBackground", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getCallToActionSecondaryBackground.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// The last of the eleven entries, matching the constructor's closeButton parameter
                /// in slot 10.
                /// </summary>
                public unsafe PaywallColor CloseButton
                {
                    [Register("getCloseButton", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getCloseButton.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Text1 to Text3 correspond to constructor slots 1 to 3. Each property is its own
                /// JNI round trip, so code reading all eleven entries makes eleven calls.
                /// </summary>
                public unsafe PaywallColor Text1
                {
                    [Register("getText1", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getText1.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Fetched from getText2; like every getter here it passes no arguments, so the
                /// argument pointer is null.
                /// </summary>
                public unsafe PaywallColor Text2
                {
                    [Register("getText2", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getText2.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Third text entry, the constructor's slot 3; read-only like the rest.
                /// </summary>
                public unsafe PaywallColor Text3
                {
                    [Register("getText3", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                    get
                    {
                        const string __id = "getText3.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// The componentN methods support Kotlin destructuring, and by Kotlin's convention
                /// componentN returns the Nth primary-constructor property. All eleven return
                /// PaywallColor, so the types alone do not show which entry each returns.
                /// </summary>
                [Register("component1", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component1()
                {
                    const string __id = "component1.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Members are declared in name order, so Component10 and Component11 appear before
                /// Component2; the number, not the position in this file, decides what each
                /// returns.
                /// </summary>
                [Register("component10", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component10()
                {
                    const string __id = "component10.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Named component11 on the Java side; the eleven componentN methods match the
                /// eleven constructor parameters in count.
                /// </summary>
                [Register("component11", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component11()
                {
                    const string __id = "component11.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Same call shape as the properties: no arguments and one PaywallColor wrapped
                /// from a transferred local reference.
                /// </summary>
                [Register("component2", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component2()
                {
                    const string __id = "component2.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Component3 through Component9 differ only in the Java method they name, and each
                /// resolves through the member table by its own id string.
                /// </summary>
                [Register("component3", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component3()
                {
                    const string __id = "component3.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component4", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component4()
                {
                    const string __id = "component4.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component5", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component5()
                {
                    const string __id = "component5.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component6", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component6()
                {
                    const string __id = "component6.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component7", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component7()
                {
                    const string __id = "component7.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component8", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component8()
                {
                    const string __id = "component8.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component9", "()Lcom/fenmevel/purchases/paywalls/PaywallColor;", "")]
                public unsafe PaywallColor Component9()
                {
                    const string __id = "component9.()Lcom/fenmevel/purchases/paywalls/PaywallColor;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<PaywallColor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Asks Java for a copy of this object with all eleven entries given here, in
                /// constructor order. To change one entry, pass the current values of the others,
                /// e.g. Copy(Background, Text1, ..., newCloseButton). The receiver is this
                /// wrapper's own Java object.
                /// </summary>
                [Register("copy", "(Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;", "")]
                public unsafe Colors Copy(PaywallColor background, PaywallColor text1, PaywallColor text2, PaywallColor text3, PaywallColor callToActionBackground, PaywallColor callToActionForeground, PaywallColor callToActionSecondaryBackground, PaywallColor accent1, PaywallColor accent2, PaywallColor accent3, PaywallColor closeButton)
                {
                    // The id ends with the Colors class after the closing parenthesis, which JNI
                    // uses to mark the return type; the constructor's id ends in V for void.
                    const string __id = "copy.(Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;Lcom/fenmevel/purchases/paywalls/PaywallColor;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;";
                    try
                    {
                        // The argument block is built exactly as in the constructor, from slot 0
                        // background through slot 10 closeButton.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[11];
                        // A null entry is sent as a Java null, as in the constructor; whether Java
                        // accepts it is decided on the Java side.
                        __args[0] = new JniArgumentValue((background == null) ? IntPtr.Zero : ((Java.Lang.Object)background).Handle);
                        __args[1] = new JniArgumentValue((text1 == null) ? IntPtr.Zero : ((Java.Lang.Object)text1).Handle);
                        __args[2] = new JniArgumentValue((text2 == null) ? IntPtr.Zero : ((Java.Lang.Object)text2).Handle);
                        __args[3] = new JniArgumentValue((text3 == null) ? IntPtr.Zero : ((Java.Lang.Object)text3).Handle);
                        __args[4] = new JniArgumentValue((callToActionBackground == null) ? IntPtr.Zero : ((Java.Lang.Object)callToActionBackground).Handle);
                        __args[5] = new JniArgumentValue((callToActionForeground == null) ? IntPtr.Zero : ((Java.Lang.Object)callToActionForeground).Handle);
                        __args[6] = new JniArgumentValue((callToActionSecondaryBackground == null) ? IntPtr.Zero : ((Java.Lang.Object)callToActionSecondaryBackground).Handle);
                        __args[7] = new JniArgumentValue((accent1 == null) ? IntPtr.Zero : ((Java.Lang.Object)accent1).Handle);
                        __args[8] = new JniArgumentValue((accent2 == null) ? IntPtr.Zero : ((Java.Lang.Object)accent2).Handle);
                        __args[9] = new JniArgumentValue((accent3 == null) ? IntPtr.Zero : ((Java.Lang.Object)accent3).Handle);
                        __args[10] = new JniArgumentValue((closeButton == null) ? IntPtr.Zero : ((Java.Lang.Object)closeButton).Handle);
                        // A plain instance call on this object; GetObject wraps the returned
                        // Colors, which is not bound to this peer.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                        return Java.Lang.Object.GetObject<Colors>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        // Runs after the return value has been wrapped, keeping all eleven
                        // wrappers reachable for the whole JNI call.
                        GC.KeepAlive(background);
                        GC.KeepAlive(text1);
                        GC.KeepAlive(text2);
                        GC.KeepAlive(text3);
                        GC.KeepAlive(callToActionBackground);
                        GC.KeepAlive(callToActionForeground);
                        GC.KeepAlive(callToActionSecondaryBackground);
                        GC.KeepAlive(accent1);
                        GC.KeepAlive(accent2);
                        GC.KeepAlive(accent3);
                        GC.KeepAlive(closeButton);
                    }
                }
            }
        }
    }
}
