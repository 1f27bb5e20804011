/*
 * Builds the Java-side PresentedOfferingContext through JNI from two nullable strings and an
 * optional targeting context, then binds this managed wrapper to the new Java object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Fenmevel.Purchases
{
    public partial class PresentedOfferingContext
			
    {

        // manually added because the metadata file is not currently generated correctly due to this issue:
        // https://github.com/xamarin/xamarin-android/issues/8272
        // constructor PresentedOfferingContext(String offeringIdentifier, String placementIdentifier, TargetingContext targetingContext)
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext$TargetingContext;)V", "")]
        public unsafe PresentedOfferingContext(string? offeringIdentifier, string? placementIdentifier, PresentedOfferingContext.TargetingContext? targetingContext)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set, so a Java instance already exists and creating another
            // would orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // These Java strings are local references that must be freed in the finally block.
            var __p0 = JNIEnv.NewString(offeringIdentifier);
            var __p1 = JNIEnv.NewString(placementIdentifier);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(__p0);
                __args[1] = new JniArgumentValue(__p1);
                // A null targeting context is passed as a null Java reference.
                __args[2] = new JniArgumentValue(targetingContext == null ? IntPtr.Zero : targetingContext.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext$TargetingContext;)V", ((object)this).GetType(), __args);
                // The handle is bound before FinishCreateInstance, and the wrapper takes ownership
                // of the returned local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Lcom/fenmevel/purchases/PresentedOfferingContext$TargetingContext;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(__p0);
                JNIEnv.DeleteLocalRef(__p1);
                // Keeps the targeting context's wrapper alive until the native call has used its
                // handle.
                GC.KeepAlive(targetingContext);
            }
        }
    }
}
