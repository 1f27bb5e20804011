/*
 * Wraps a Java object holding two Colors sets, named light and dark, so managed code can build
 * one, read each set back and derive a changed copy. Every member forwards through the shared
 * member table to the Java method named by its id string. Object arguments cross as raw handles,
 * with a null wrapper becoming a Java null, and each returned reference is wrapped in a managed
 * peer that takes it over. The constructor and Copy keep their argument wrappers alive until Java
 * has returned.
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
            [Register("com/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation", DoNotGenerateAcw = true)]
            public sealed partial class ColorInformation : Java.Lang.Object
            {
                /// <summary>
                /// Resolves the constructor and instance methods of the Java class named here, and
                /// is shared by all instances of this wrapper.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation", typeof(PaywallData.Configuration.ColorInformation));

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                /// <summary>
                /// Returns this type's own table so members inherited from Java.Lang.Object look up
                /// methods on the right Java class.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

                /// <summary>
                /// ThresholdClass and ThresholdType report the Java class and managed type that
                /// this wrapper binds, for the base class to compare against the object's actual
                /// type.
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
                /// Wraps an existing Java instance; the runtime reaches it, for example, when
                /// GetObject turns a returned handle into a ColorInformation.
                /// </summary>
                internal ColorInformation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Builds a new Java instance from the two sets. The base call starts the peer with
                /// no handle; if one is already bound when the body runs, the body returns so a
                /// second Java object is not created.
                /// </summary>
                [Register(".ctor", "(Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;)V", "")]
                public unsafe ColorInformation(Colors light, Colors dark) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;
                    const string __id = "(Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;)V";
                    try
                    {
                        // Two slots in signature order, light then dark; a null wrapper is sent as
                        // IntPtr.Zero.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                        __args[0] = new JniArgumentValue((light == null) ? IntPtr.Zero : ((Java.Lang.Object)light).Handle);
                        __args[1] = new JniArgumentValue((dark == null) ? IntPtr.Zero : ((Java.Lang.Object)dark).Handle);
                        // Start creates the Java instance, SetHandle binds it to this peer and
                        // takes over the local reference, and Finish completes construction
                        // against that handle, so the three must stay in this order.
                        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                    }
                    finally
                    {
                        // Java received only raw handles, so both wrappers are kept reachable
                        // until the call is over. Otherwise a collection in between could release
                        // the references Java is still reading.
                        GC.KeepAlive(light);
                        GC.KeepAlive(dark);
                    }
                }

                public unsafe Colors Dark
                {
                    [Register("getDark", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;", "")]
                    get
                    {
                        // Java is asked on every read and nothing is cached on this wrapper, so
                        // each read reflects whatever getDark returns at that moment.
                        const string __id = "getDark.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<Colors>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                public unsafe Colors Light
                {
                    [Register("getLight", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;", "")]
                    get
                    {
                        const string __id = "getLight.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<Colors>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Component1 and Component2 follow Kotlin's destructuring convention; their return
                /// types match the constructor's two Colors parameters, light then dark.
                /// </summary>
                [Register("component1", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;", "")]
                public unsafe Colors Component1()
                {
                    const string __id = "component1.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<Colors>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component2", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;", "")]
                public unsafe Colors Component2()
                {
                    const string __id = "component2.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<Colors>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("copy", "(Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;", "")]
                public unsafe ColorInformation Copy(Colors light, Colors dark)
                {
                    // Asks Java for a copy with both sets given here; this wrapper's own object is
                    // the receiver. To change only one set, pass the current value of the other,
                    // e.g. Copy(Light, newDark).
                    const string __id = "copy.(Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Colors;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;";
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                        __args[0] = new JniArgumentValue((light == null) ? IntPtr.Zero : ((Java.Lang.Object)light).Handle);
                        __args[1] = new JniArgumentValue((dark == null) ? IntPtr.Zero : ((Java.Lang.Object)dark).Handle);
                        // Unlike the constructor, this is an ordinary instance call, so its result
                        // comes back as a return value and is wrapped by GetObject rather than
                        // bound to this peer.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                        return Java.Lang.Object.GetObject<ColorInformation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        GC.KeepAlive(light);
                        GC.KeepAlive(dark);
                    }
                }
            }
        }
    }
}
