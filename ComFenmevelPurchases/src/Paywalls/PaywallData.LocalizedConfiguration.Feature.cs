/*
 * Wraps a Java feature entry made of three strings, title, content and iconID, so managed code can
 * create one, read each string and ask Java for a copy with new strings. Strings are sent as new
 * local Java strings that each call deletes in its finally block. Results come back through
 * GetString, which converts the Java string and frees its local reference. Instances also arrive
 * wrapped from Java, for example inside LocalizedConfiguration.Features.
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
        public partial class LocalizedConfiguration
        {
            [Register("com/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration$Feature", DoNotGenerateAcw = true)]
            public sealed partial class Feature : Java.Lang.Object
            {
                /// <summary>
                /// Table that finds Feature's constructor and getters by name and JNI signature;
                /// shared by all instances.
                /// </summary>
                static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration$Feature", typeof(PaywallData.LocalizedConfiguration.Feature));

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
                /// Used when the runtime wraps a Feature reference Java returns, as in Copy.
                /// </summary>
                internal Feature(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                {
                }

                /// <summary>
                /// Creates a Java Feature from three strings in signature order: title, content,
                /// iconID. If a handle is already bound when the body runs, it returns before
                /// converting any string, so nothing is allocated.
                /// </summary>
                [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
                public unsafe Feature(string title, string content, string iconID) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                    if (Handle != IntPtr.Zero)
                        return;
                    // Three new local references owned by this method; the finally below deletes
                    // each, also when construction throws.
                    var native_title = JNIEnv.NewString(title);
                    var native_content = JNIEnv.NewString(content);
                    var native_iconID = JNIEnv.NewString(iconID);
                    const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
                    try
                    {
                        // Three slots in signature order; swapping two would swap the strings on
                        // the Java side without any error, since all three share one type.
                        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                        __args[0] = new JniArgumentValue(native_title);
                        __args[1] = new JniArgumentValue(native_content);
                        __args[2] = new JniArgumentValue(native_iconID);
                        // Start creates the Java object, SetHandle binds it and takes over the
                        // local reference, and Finish completes construction; this order is
                        // required.
                        var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                        _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                    }
                    finally
                    {
                        // Only the converted strings need releasing; no GC.KeepAlive is needed
                        // because Java never saw a handle owned by a managed wrapper.
                        JNIEnv.DeleteLocalRef(native_title);
                        JNIEnv.DeleteLocalRef(native_content);
                        JNIEnv.DeleteLocalRef(native_iconID);
                    }
                }

                /// <summary>
                /// Each string property calls its Java getter with no arguments and converts the
                /// result with GetString, so every read is a new JNI call and a new .NET string.
                /// </summary>
                public unsafe string Content
                {
                    [Register("getContent", "()Ljava/lang/String;", "")]
                    get
                    {
                        const string __id = "getContent.()Ljava/lang/String;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

                /// <summary>
                /// Calls getIconID; the Java name must match exactly, including case, for the
                /// lookup to succeed.
                /// </summary>
                public unsafe string IconID
                {
                    [Register("getIconID", "()Ljava/lang/String;", "")]
                    get
                    {
                        const string __id = "getIconID.()Ljava/lang/String;";
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }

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
                /// Component1 to Component3 follow Kotlin's destructuring convention; by that
                /// convention componentN returns the Nth primary-constructor property, here all
                /// strings.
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
                /// Returns Java's copy with all three strings replaced; to change one, pass the
                /// current values of the others, e.g. Copy(Title, newContent, IconID).
                /// </summary>
                [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration$Feature;", "")]
                public unsafe Feature Copy(string title, string content, string iconID)
                {
                    var native_title = JNIEnv.NewString(title);
                    var native_content = JNIEnv.NewString(content);
                    var native_iconID = JNIEnv.NewString(iconID);
                    const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration$Feature;";
                    try
                    {
                        JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                        __args[0] = new JniArgumentValue(native_title);
                        __args[1] = new JniArgumentValue(native_content);
                        __args[2] = new JniArgumentValue(native_iconID);
                        // Called on this object's Java instance; GetObject wraps the returned
                        // Feature, which is not bound to this peer.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                        return Java.Lang.Object.GetObject<Feature>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                    finally
                    {
                        // Frees the three converted strings after the result has been wrapped, or
                        // after a failure.
                        JNIEnv.DeleteLocalRef(native_title);
                        JNIEnv.DeleteLocalRef(native_content);
                        JNIEnv.DeleteLocalRef(native_iconID);
                    }
                }
            }
        }
    }
}
