/*
 * Wraps the top-level Java paywall description: a template name, a Configuration, an asset base
 * URL, an integer revision and a map from string keys to LocalizedConfiguration. Managed code can
 * build one, read its values, ask Java for a copy, and ask which localized text applies: for one
 * Locale through ConfigForLocale, or for a list of locales through InvokeLocalizedConfiguration,
 * which returns a Kotlin Pair. Strings, the map and the locale list cross as new local Java
 * references freed in each call's finally block. Object arguments pass their existing handles and
 * are kept alive until Java returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Fenmevel.Purchases.Paywalls
{
    [Register("com/fenmevel/purchases/paywalls/PaywallData", DoNotGenerateAcw = true)]
    public sealed partial class PaywallData : Java.Lang.Object
    {
        /// <summary>
        /// Table for the outer PaywallData class; the nested types each keep their own, so lookups
        /// here never reach their methods.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/fenmevel/purchases/paywalls/PaywallData", typeof(PaywallData));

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
        /// Wraps a PaywallData that Java already holds, as when Copy returns one.
        /// </summary>
        internal PaywallData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;Ljava/net/URL;ILjava/util/Map;)V", "")]
        public unsafe PaywallData(string templateName, Configuration config, Java.Net.URL assetBaseURL, int revision, IDictionary<string, LocalizedConfiguration> localization) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            var native_templateName = JNIEnv.NewString(templateName);
            // The dictionary becomes a Java Map local reference and the name a Java string; both
            // are deleted in the finally below.
            var native_localization = JavaDictionary<string, LocalizedConfiguration>.ToLocalJniHandle(localization);
            const string __id = "(Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;Ljava/net/URL;ILjava/util/Map;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_templateName);
                __args[1] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((Java.Lang.Object)config).Handle);
                __args[2] = new JniArgumentValue((assetBaseURL == null) ? IntPtr.Zero : ((Java.Lang.Object)assetBaseURL).Handle);
                // The revision travels as a plain JNI int, with no reference to free.
                __args[3] = new JniArgumentValue(revision);
                __args[4] = new JniArgumentValue(native_localization);
                // Start creates the Java object, SetHandle binds it and takes over the local
                // reference, and Finish completes construction; the order is required.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_templateName);
                JNIEnv.DeleteLocalRef(native_localization);
                // config, assetBaseURL and localization are kept reachable until Java returns,
                // since Java worked with handles taken from or made from them.
                GC.KeepAlive(config);
                GC.KeepAlive(assetBaseURL);
                GC.KeepAlive(localization);
            }
        }

        /// <summary>
        /// Returns the Java URL wrapped by GetObject, which takes over the returned local
        /// reference.
        /// </summary>
        public unsafe Java.Net.URL AssetBaseURL
        {
            [Register("getAssetBaseURL", "()Ljava/net/URL;", "")]
            get
            {
                const string __id = "getAssetBaseURL.()Ljava/net/URL;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps the Configuration Java returns; each read is a new JNI call through getConfig.
        /// </summary>
        public unsafe Configuration Config
        {
            [Register("getConfig", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;", "")]
            get
            {
                const string __id = "getConfig.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<Configuration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read with an int JNI call, so nothing is wrapped or freed.
        /// </summary>
        public unsafe int Revision
        {
            [Register("getRevision", "()I", "")]
            get
            {
                const string __id = "getRevision.()I";
                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
        }

        /// <summary>
        /// GetString converts the returned Java string and frees its local reference.
        /// </summary>
        public unsafe string TemplateName
        {
            [Register("getTemplateName", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getTemplateName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// componentN follows Kotlin's destructuring convention. The return types of components 1
        /// to 4, String, Configuration, URL and int, match the first four constructor parameters in
        /// order.
        /// </summary>
        [Register("component1", "()Ljava/lang/String;", "")]
        public unsafe string Component1()
        {
            const string __id = "component1.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component2", "()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;", "")]
        public unsafe Configuration Component2()
        {
            const string __id = "component2.()Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<Configuration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        [Register("component3", "()Ljava/net/URL;", "")]
        public unsafe Java.Net.URL Component3()
        {
            const string __id = "component3.()Ljava/net/URL;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<Java.Net.URL>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Position 4 is revision, read directly as an int like the Revision property.
        /// </summary>
        [Register("component4", "()I", "")]
        public unsafe int Component4()
        {
            const string __id = "component4.()I";
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
        }

        /// <summary>
        /// Passes one Locale to Java and wraps the LocalizedConfiguration it returns; the Java side
        /// decides how the locale is matched against the localization keys.
        /// </summary>
        [Register("configForLocale", "(Ljava/util/Locale;)Lcom/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration;", "")]
        public unsafe LocalizedConfiguration ConfigForLocale(Java.Util.Locale requiredLocale)
        {
            const string __id = "configForLocale.(Ljava/util/Locale;)Lcom/fenmevel/purchases/paywalls/PaywallData$LocalizedConfiguration;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null locale is sent as IntPtr.Zero.
                __args[0] = new JniArgumentValue((requiredLocale == null) ? IntPtr.Zero : ((Java.Lang.Object)requiredLocale).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<LocalizedConfiguration>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(requiredLocale);
            }
        }

        /// <summary>
        /// Returns Java's copy with all five values given here. To change one, pass the current
        /// values of the others, e.g. Copy(TemplateName, Config, AssetBaseURL, Revision + 1, map).
        /// </summary>
        [Register("copy", "(Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;Ljava/net/URL;ILjava/util/Map;)Lcom/fenmevel/purchases/paywalls/PaywallData;", "")]
        public unsafe PaywallData Copy(string templateName, Configuration config, Java.Net.URL assetBaseURL, int revision, IDictionary<string, LocalizedConfiguration> localization)
        {
            var native_templateName = JNIEnv.NewString(templateName);
            // Same conversions as the constructor; both converted references are deleted in the
            // finally block.
            var native_localization = JavaDictionary<string, LocalizedConfiguration>.ToLocalJniHandle(localization);
            const string __id = "copy.(Ljava/lang/String;Lcom/fenmevel/purchases/paywalls/PaywallData$Configuration;Ljava/net/URL;ILjava/util/Map;)Lcom/fenmevel/purchases/paywalls/PaywallData;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_templateName);
                __args[1] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((Java.Lang.Object)config).Handle);
                __args[2] = new JniArgumentValue((assetBaseURL == null) ? IntPtr.Zero : ((Java.Lang.Object)assetBaseURL).Handle);
                __args[3] = new JniArgumentValue(revision);
                __args[4] = new JniArgumentValue(native_localization);
                // Called on this object's Java instance; GetObject wraps the result as a separate
                // peer.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<PaywallData>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_templateName);
                JNIEnv.DeleteLocalRef(native_localization);
                GC.KeepAlive(config);
                GC.KeepAlive(assetBaseURL);
                GC.KeepAlive(localization);
            }
        }

        /// <summary>
        /// Takes no arguments and returns a Kotlin Pair wrapped by GetObject; the Pair holds
        /// whatever Java puts in it.
        /// </summary>
        [Register("getLocalizedConfiguration", "()Lkotlin/Pair;", "")]
        public unsafe Kotlin.Pair GetLocalizedConfiguration()
        {
            const string __id = "getLocalizedConfiguration.()Lkotlin/Pair;";
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
            return Java.Lang.Object.GetObject<Kotlin.Pair>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes a list of locales, converted into a Java List local reference, and returns a
        /// Kotlin Pair. The finally block frees the list and keeps the managed list alive.
        /// </summary>
        [Register("localizedConfiguration", "(Ljava/util/List;)Lkotlin/Pair;", "")]
        public unsafe Kotlin.Pair InvokeLocalizedConfiguration(IList<Java.Util.Locale> locales)
        {
            var native_locales = JavaList<Java.Util.Locale>.ToLocalJniHandle(locales);
            const string __id = "localizedConfiguration.(Ljava/util/List;)Lkotlin/Pair;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_locales);
                // Called with the one-slot block holding the converted list.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, __args);
                return Java.Lang.Object.GetObject<Kotlin.Pair>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_locales);
                GC.KeepAlive(locales);
            }
        }
    }
}
