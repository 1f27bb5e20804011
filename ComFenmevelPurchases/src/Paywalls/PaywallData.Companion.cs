/*
 * Gives managed code a handle on the Java companion object nested in PaywallData. Its one call,
 * Serializer, asks Java for its serializer and wraps the result as an IKSerializer. No public
 * constructor exists, so instances only arise when the runtime wraps a Java reference it already
 * holds, and every call goes straight to that Java object.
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
        [Register("com/fenmevel/purchases/paywalls/PaywallData$Companion", DoNotGenerateAcw = true)]
        public sealed partial class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Member table tied to the exact Java class name. Every method lookup below goes
            /// through it, so a mismatch between this string and the Java class fails at run time,
            /// not at compile time.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$Companion", typeof(PaywallData.Companion));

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

            internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [Register("serializer", "()Lkotlinx/serialization/KSerializer;", "")]
            public unsafe KotlinX.Serialization.IKSerializer Serializer()
            {
                const string __id = "serializer.()Lkotlinx/serialization/KSerializer;";
                // The null argument pointer matches the empty parameter list in the signature.
                // GetObject then owns the returned local reference, wraps it and frees it.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<KotlinX.Serialization.IKSerializer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
