/*
 * Wraps the Java paywall configuration: a list of package ids, a default package, image sets, two
 * display flags, terms-of-service and privacy URLs, and color information. Managed code can build
 * one with either of two constructor shapes, read values through properties, componentN methods
 * and two getter methods, or ask Java for a copy. Lists and strings become new local Java
 * references that each call deletes in its finally block. Object arguments pass their existing
 * handles, and wrappers are kept alive until Java returns.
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
        [Register("com/fenmevel/purchases/paywalls/PaywallData$Configuration", DoNotGenerateAcw = true)]
        public sealed partial class Configuration : Java.Lang.Object
        {
            /// <summary>
            /// Member table resolving every Configuration method below by name and JNI signature,
            /// shared across instances.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData$Configuration", typeof(PaywallData.Configuration));

            /// <summary>
            /// Raw handle of the Java class, read from the member table each time.
            /// </summary>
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
            /// ThresholdClass and ThresholdType tell the base class which Java class and managed
            /// type this wrapper binds.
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
            /// Wraps a Configuration Java already holds, as when PaywallData.Config or Copy returns
            /// one.
            /// </summary>
            internal Configuration(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The nine-argument shape takes two Images, imagesWebp and legacyImages, and puts
            /// colors last. In the JNI signature, ZZ marks the two booleans, blurredBackgroundImage
            /// and displayRestorePurchases, in slots 4 and 5. If a handle is already bound when the
            /// body runs, it returns without creating a Java object.
            /// </summary>
            [Register(".ctor", "(Ljava/util/List;Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;ZZLjava/net/URL;Ljava/net/URL;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;)V", "")]
            public unsafe Configuration(IList<string> packageIds, string defaultPackage, Images imagesWebp, Images legacyImages, bool blurredBackgroundImage, bool displayRestorePurchases, Java.Net.URL termsOfServiceURL, Java.Net.URL privacyURL, ColorInformation colors) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                // packageIds becomes a Java List local reference and defaultPackage a Java string;
                // both are owned by this method and deleted in the finally below.
                var native_packageIds = JavaList<string>.ToLocalJniHandle(packageIds);
                var native_defaultPackage = JNIEnv.NewString(defaultPackage);
                const string __id = "(Ljava/util/List;Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;ZZLjava/net/URL;Ljava/net/URL;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;)V";
                try
                {
                    // Nine slots in signature order; each null wrapper becomes IntPtr.Zero, sent
                    // to Java as null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                    __args[0] = new JniArgumentValue(native_packageIds);
                    // Slot 1 takes the converted string, not the .NET string itself; slot 0 holds
                    // the converted list.
                    __args[1] = new JniArgumentValue(native_defaultPackage);
                    __args[2] = new JniArgumentValue((imagesWebp == null) ? IntPtr.Zero : ((Java.Lang.Object)imagesWebp).Handle);
                    __args[3] = new JniArgumentValue((legacyImages == null) ? IntPtr.Zero : ((Java.Lang.Object)legacyImages).Handle);
                    // Booleans travel as JNI booleans, not handles, so they need no cleanup.
                    __args[4] = new JniArgumentValue(blurredBackgroundImage);
                    __args[5] = new JniArgumentValue(displayRestorePurchases);
                    __args[6] = new JniArgumentValue((termsOfServiceURL == null) ? IntPtr.Zero : ((Java.Lang.Object)termsOfServiceURL).Handle);
                    __args[7] = new JniArgumentValue((privacyURL == null) ? IntPtr.Zero : ((Java.Lang.Object)privacyURL).Handle);
                    __args[8] = new JniArgumentValue((colors == null) ? IntPtr.Zero : ((Java.Lang.Object)colors).Handle);
                    // Start creates the Java object, SetHandle binds it to this peer, and Finish
                    // completes construction with that handle, so the order must stay.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    // The two converted references are freed first. Then every managed argument
                    // backed by a Java object, including the list, is kept reachable until this
                    // point so none is collected while Java uses its handle.
                    JNIEnv.DeleteLocalRef(native_packageIds);
                    JNIEnv.DeleteLocalRef(native_defaultPackage);
                    GC.KeepAlive(packageIds);
                    GC.KeepAlive(imagesWebp);
                    GC.KeepAlive(legacyImages);
                    GC.KeepAlive(termsOfServiceURL);
                    GC.KeepAlive(privacyURL);
                    GC.KeepAlive(colors);
                }
            }

            /// <summary>
            /// The eight-argument shape takes a single Images and moves colors to the fourth
            /// position, ahead of the booleans. Which overload runs depends only on the C# argument
            /// types, since the two differ in count and order.
            /// </summary>
            [Register(".ctor", "(Ljava/util/List;Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;ZZLjava/net/URL;Ljava/net/URL;)V", "")]
            public unsafe Configuration(IList<string> packageIds, string defaultPackage, Images images, ColorInformation colors, bool blurredBackgroundImage, bool displayRestorePurchases, Java.Net.URL termsOfServiceURL, Java.Net.URL privacyURL) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                // Same conversions as the nine-argument constructor, made only after the handle
                // check.
                var native_packageIds = JavaList<string>.ToLocalJniHandle(packageIds);
                var native_defaultPackage = JNIEnv.NewString(defaultPackage);
                const string __id = "(Ljava/util/List;Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;ZZLjava/net/URL;Ljava/net/URL;)V";
                try
                {
                    // Eight slots: colors goes in slot 3 here, while the nine-argument form sends
                    // it in slot 8.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                    __args[0] = new JniArgumentValue(native_packageIds);
                    __args[1] = new JniArgumentValue(native_defaultPackage);
                    __args[2] = new JniArgumentValue((images == null) ? IntPtr.Zero : ((Java.Lang.Object)images).Handle);
                    __args[3] = new JniArgumentValue((colors == null) ? IntPtr.Zero : ((Java.Lang.Object)colors).Handle);
                    __args[4] = new JniArgumentValue(blurredBackgroundImage);
                    __args[5] = new JniArgumentValue(displayRestorePurchases);
                    __args[6] = new JniArgumentValue((termsOfServiceURL == null) ? IntPtr.Zero : ((Java.Lang.Object)termsOfServiceURL).Handle);
                    __args[7] = new JniArgumentValue((privacyURL == null) ? IntPtr.Zero : ((Java.Lang.Object)privacyURL).Handle);
                    // The three-step creation is the same as in the nine-argument constructor.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_packageIds);
                    JNIEnv.DeleteLocalRef(native_defaultPackage);
                    // Same cleanup as the other constructor, with images in place of the two image
                    // sets.
                    GC.KeepAlive(packageIds);
                    GC.KeepAlive(images);
                    GC.KeepAlive(colors);
                    GC.KeepAlive(termsOfServiceURL);
                    GC.KeepAlive(privacyURL);
                }
            }

            /// <summary>
            /// Read with a boolean JNI call, so there is no returned reference to wrap or free.
            /// </summary>
            public unsafe bool BlurredBackgroundImage
            {
                [Register("getBlurredBackgroundImage", "()Z", "")]
                get
                {
                    const string __id = "getBlurredBackgroundImage.()Z";
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// GetString converts the returned Java string and takes over and deletes its local
            /// reference.
            /// </summary>
            public unsafe string DefaultPackage
            {
                [Register("getDefaultPackage", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getDefaultPackage.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Like BlurredBackgroundImage, a direct boolean call; each read asks Java again.
            /// </summary>
            public unsafe bool DisplayRestorePurchases
            {
                [Register("getDisplayRestorePurchases", "()Z", "")]
                get
                {
                    const string __id = "getDisplayRestorePurchases.()Z";
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// FromJniHandle wraps the returned Java List as an IList&lt;string&gt;, taking over
            /// its local reference.
            /// </summary>
            public unsafe IList<string> PackageIds
            {
                [Register("getPackageIds", "()Ljava/util/List;", "")]
                get
                {
                    const string __id = "getPackageIds.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the Java URL wrapped as Java.Net.URL; the local reference passes to
            /// GetObject.
            /// </summary>
            public unsafe Java.Net.URL PrivacyURL
            {
                [Register("getPrivacyURL", "()Ljava/net/URL;", "")]
                get
                {
                    const string __id = "getPrivacyURL.()Ljava/net/URL;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same pattern as PrivacyURL, through getTermsOfServiceURL.
            /// </summary>
            public unsafe Java.Net.URL TermsOfServiceURL
            {
                [Register("getTermsOfServiceURL", "()Ljava/net/URL;", "")]
                get
                {
                    const string __id = "getTermsOfServiceURL.()Ljava/net/URL;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// The componentN methods follow Kotlin's destructuring convention, and their return
            /// types line up with the nine-argument constructor. Component1 is a List, 2 a String,
            /// 5 and 6 booleans, 7 and 8 URLs and 9 ColorInformation, the types of packageIds,
            /// defaultPackage, the two flags, the two URLs and colors.
            /// </summary>
            [Register("component1", "()Ljava/util/List;", "")]
            public unsafe IList<string> Component1()
            {
                const string __id = "component1.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Position 2 is defaultPackage, returned as a converted string.
            /// </summary>
            [Register("component2", "()Ljava/lang/String;", "")]
            public unsafe string Component2()
            {
                const string __id = "component2.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// A boolean read like the flag properties; position 5 of the nine-argument order is
            /// blurredBackgroundImage.
            /// </summary>
            [Register("component5", "()Z", "")]
            public unsafe bool Component5()
            {
                const string __id = "component5.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }

            /// <summary>
            /// Position 6 in the nine-argument order is displayRestorePurchases.
            /// </summary>
            [Register("component6", "()Z", "")]
            public unsafe bool Component6()
            {
                const string __id = "component6.()Z";
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }

            /// <summary>
            /// Positions 7 and 8 are the two URLs, termsOfServiceURL then privacyURL.
            /// </summary>
            [Register("component7", "()Ljava/net/URL;", "")]
            public unsafe Java.Net.URL Component7()
            {
                const string __id = "component7.()Ljava/net/URL;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("component8", "()Ljava/net/URL;", "")]
            public unsafe Java.Net.URL Component8()
            {
                const string __id = "component8.()Ljava/net/URL;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// The ninth position exists only in the nine-argument form, where it holds colors; the
            /// eight-argument form has no ninth parameter.
            /// </summary>
            [Register("component9", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;", "")]
            public unsafe ColorInformation Component9()
            {
                const string __id = "component9.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<ColorInformation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Copy uses only the nine-argument shape. To keep a value, pass its current one, e.g.
            /// pass PackageIds and DefaultPackage back unchanged with only a new ColorInformation.
            /// The conversions, slot order and cleanup match the nine-argument constructor, but the
            /// result is a new wrapper from GetObject, not this peer.
            /// </summary>
            [Register("copy", "(Ljava/util/List;Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;ZZLjava/net/URL;Ljava/net/URL;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;", "")]
            public unsafe Configuration Copy(IList<string> packageIds, string defaultPackage, Images imagesWebp, Images legacyImages, bool blurredBackgroundImage, bool displayRestorePurchases, Java.Net.URL termsOfServiceURL, Java.Net.URL privacyURL, ColorInformation colors)
            {
                // Converts packageIds and defaultPackage just as the constructor does; there is no
                // handle check because the receiver already exists.
                var native_packageIds = JavaList<string>.ToLocalJniHandle(packageIds);
                var native_defaultPackage = JNIEnv.NewString(defaultPackage);
                const string __id = "copy.(Ljava/util/List;Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;ZZLjava/net/URL;Ljava/net/URL;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;)Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                    __args[0] = new JniArgumentValue(native_packageIds);
                    __args[1] = new JniArgumentValue(native_defaultPackage);
                    __args[2] = new JniArgumentValue((imagesWebp == null) ? IntPtr.Zero : ((Java.Lang.Object)imagesWebp).Handle);
                    __args[3] = new JniArgumentValue((legacyImages == null) ? IntPtr.Zero : ((Java.Lang.Object)legacyImages).Handle);
                    __args[4] = new JniArgumentValue(blurredBackgroundImage);
                    __args[5] = new JniArgumentValue(displayRestorePurchases);
                    __args[6] = new JniArgumentValue((termsOfServiceURL == null) ? IntPtr.Zero : ((Java.Lang.Object)termsOfServiceURL).Handle);
                    __args[7] = new JniArgumentValue((privacyURL == null) ? IntPtr.Zero : ((Java.Lang.Object)privacyURL).Handle);
                    __args[8] = new JniArgumentValue((colors == null) ? IntPtr.Zero : ((Java.Lang.Object)colors).Handle);
                    // Called on this object's Java instance with the nine-slot block.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                    return Java.Lang.Object.GetObject<Configuration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs after the result has been wrapped, freeing the two converted references
                    // and keeping the other arguments reachable until then.
                    JNIEnv.DeleteLocalRef(native_packageIds);
                    JNIEnv.DeleteLocalRef(native_defaultPackage);
                    GC.KeepAlive(packageIds);
                    GC.KeepAlive(imagesWebp);
                    GC.KeepAlive(legacyImages);
                    GC.KeepAlive(termsOfServiceURL);
                    GC.KeepAlive(privacyURL);
                    GC.KeepAlive(colors);
                }
            }

            /// <summary>
            /// Exposed as a method rather than a property; it calls getColors, and GetObject wraps
            /// the returned ColorInformation.
            /// </summary>
            [Register("getColors", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;", "")]
            public unsafe ColorInformation GetColors()
            {
                const string __id = "getColors.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$ColorInformation;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<ColorInformation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Returns one Images through getImages; the Java side decides which of the
            /// constructor's image arguments it reflects.
            /// </summary>
            [Register("getImages", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;", "")]
            public unsafe Images GetImages()
            {
                const string __id = "getImages.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration$Images;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Images>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
