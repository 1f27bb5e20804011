/*
 * Wraps a Java object holding three strings, header, background and icon, so managed code can
 * create one, read each string back and ask for a copy with new strings. Strings cross JNI as new
 * local Java strings, deleted in a finally block once the call returns. Results are turned back
 * into .NET strings that take over and free the returned local reference. A constructor without
 * arguments also exists and passes nothing to Java.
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
            [Register("com/fenmevel/purchases/paywalls/PaywallData$Configuration$Images", DoNotGenerateAcw = true)]
            public sealed partial class Images : Java.Lang.Object
            {
                /// <summary>
                /// Table that resolves the constructors and getters of the Java Images class by
                /// name and signature.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$Configuration$Images", typeof(PaywallData.Configuration.Images));

                internal static IntPtr class_ref
                {
                    get { return _members.JniPeerType.PeerReference.Handle; }
                }

                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                [EditorBrowsable(EditorBrowsableState.Never)]
                public override JniPeerMembers JniPeerMembers
                {
                    get { return _members; }
                }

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
                /// Wraps an Images instance Java already has; GetObject reaches it, as in Copy or
                /// Configuration.GetImages.
                /// </summary>
                internal Images(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Creates a Java instance with the no-argument constructor, so the argument
                /// pointer is null in both creation steps. If the runtime has already bound a
                /// handle, the body returns without creating another object.
                /// </summary>
                [Register(".ctor", "()V", "")]
                public unsafe Images() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;
                    const string __id = "()V";
                    // Start creates the object, SetHandle binds it to this peer, and Finish
                    // completes construction with that handle, so the order cannot change.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, null);
                }

                /// <summary>
                /// Creates a Java instance from the three strings in signature order: header,
                /// background, icon. Unlike object arguments, strings have no existing handle, so
                /// each is first converted to a new Java string.
                /// </summary>
                [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
                public unsafe Images(string header, string background, string icon) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;
                    // These three local references belong to this method and must be deleted; the
                    // finally below frees them whether construction succeeds or throws.
                    var native_header = JNIEnv.NewString(header);
                    var native_background = JNIEnv.NewString(background);
                    var native_icon = JNIEnv.NewString(icon);
                    const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                        __args[0] = new JniArgumentValue(native_header);
                        __args[1] = new JniArgumentValue(native_background);
                        __args[2] = new JniArgumentValue(native_icon);
                        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                    }
                    finally
                    {
                        // No GC.KeepAlive is needed for the strings: Java received the new string
                        // references made above, not handles owned by managed wrappers.
                        JNIEnv.DeleteLocalRef(native_header);
                        JNIEnv.DeleteLocalRef(native_background);
                        JNIEnv.DeleteLocalRef(native_icon);
                    }
                }

                /// <summary>
                /// Each getter fetches a Java String and converts it with JNIEnv.GetString, which
                /// takes over the returned local reference and deletes it.
                /// </summary>
                public unsafe string Background
                {
                    [Register("getBackground", "()Ljava/lang/String;", "")]
                    get
                    {
                        const string __id = "getBackground.()Ljava/lang/String;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Calls getHeader; each read is a separate JNI round trip and a new .NET string.
                /// </summary>
                public unsafe string Header
                {
                    [Register("getHeader", "()Ljava/lang/String;", "")]
                    get
                    {
                        const string __id = "getHeader.()Ljava/lang/String;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                public unsafe string Icon
                {
                    [Register("getIcon", "()Ljava/lang/String;", "")]
                    get
                    {
                        const string __id = "getIcon.()Ljava/lang/String;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Component1 to Component3 follow Kotlin's destructuring convention and return
                /// strings; by that convention componentN returns the Nth property of the primary
                /// constructor.
                /// </summary>
                [Register("component1", "()Ljava/lang/String;", "")]
                public unsafe string Component1()
                {
                    const string __id = "component1.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component2", "()Ljava/lang/String;", "")]
                public unsafe string Component2()
                {
                    const string __id = "component2.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                [Register("component3", "()Ljava/lang/String;", "")]
                public unsafe string Component3()
                {
                    const string __id = "component3.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }

                /// <summary>
                /// Returns the Java copy result with all three strings replaced; to keep a string,
                /// pass its current value, e.g. Copy(Header, newBackground, Icon). The strings go
                /// through the same create-then-delete cycle as in the constructor.
                /// </summary>
                [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;", "")]
                public unsafe Images Copy(string header, string background, string icon)
                {
                    var native_header = JNIEnv.NewString(header);
                    var native_background = JNIEnv.NewString(background);
                    var native_icon = JNIEnv.NewString(icon);
                    const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;";
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                        __args[0] = new JniArgumentValue(native_header);
                        __args[1] = new JniArgumentValue(native_background);
                        __args[2] = new JniArgumentValue(native_icon);
                        // Called on this object's own Java instance; GetObject wraps the returned
                        // Images, which is not bound to this peer.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                        return Java.Lang.Object.GetObject<Images>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(native_header);
                        JNIEnv.DeleteLocalRef(native_background);
                        JNIEnv.DeleteLocalRef(native_icon);
                    }
                }
            }
        }
    }
}
