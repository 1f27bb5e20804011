/*
 * Gives managed code the companion object nested in the Java Images class; its single call returns
 * that class's kotlinx serializer wrapped as an IKSerializer. Calls are forwarded by name and
 * signature through a member table built once per type. The wrapper stores nothing but the Java
 * reference it was created around.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Fenmevel.Purchases.Paywalls
{
    public partial class PaywallData
    {
        public partial class Configuration
        {
            public partial class Images
            {
                [Register("com/fenmevel/purchases/paywalls/PaywallData$Configuration$Images$Companion", DoNotGenerateAcw = true)]
                public sealed partial class Companion : Java.Lang.Object
                {
                    /// <summary>
                    /// The class path names Images inside Configuration inside PaywallData, each
                    /// level joined by a dollar sign as JNI expects.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$Configuration$Images$Companion", typeof(PaywallData.Configuration.Images.Companion));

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

                    /// <summary>
                    /// ThresholdClass returns the same class handle as class_ref, read from the
                    /// member table.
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
                    /// Internal: the runtime creates it around an existing reference; callers never
                    /// do.
                    /// </summary>
                    internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
                    {
                    }

                    [Register("serializer", "()Lkotlinx/serialization/KSerializer;", "")]
                    public unsafe KotlinX.Serialization.IKSerializer Serializer()
                    {
                        const string __id = "serializer.()Lkotlinx/serialization/KSerializer;";
                        // Sends no arguments and hands the returned local reference to GetObject,
                        // which wraps it and frees it.
                        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                        return Java.Lang.Object.GetObject<KotlinX.Serialization.IKSerializer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    }
                }
            }
        }
    }
}
