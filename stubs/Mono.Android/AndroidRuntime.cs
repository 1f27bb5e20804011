// Stand-in for Mono.Android (the Android and Java API): the Java runtime and the device don't run here.
#nullable enable
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class RegisterAttribute : Attribute
    {
        /// <summary>
        /// Both constructors discard their arguments, so no Java name or signature is recorded.
        /// </summary>
        public RegisterAttribute(string name) { }
        public RegisterAttribute(string name, string signature, string connector) { }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public class XAPeerMembers : Java.Interop.JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNIEnv
    {
        /// <summary>
        /// Each JNIEnv call that would reach a Java VM throws NotSupportedException here.
        /// DeleteLocalRef does nothing, because no references exist.
        /// </summary>
        public static IntPtr NewString(string? text) => throw new NotSupportedException();
        public static string? GetString(IntPtr value, JniHandleOwnership transfer) => throw new NotSupportedException();
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject? value) => throw new NotSupportedException();
        public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => throw new NotSupportedException();
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate as given, unlike Xamarin.Android, which wraps it so exceptions are
        /// passed to the runtime's handler.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JavaList<T>
    {
        /// <summary>
        /// The conversions between lists and dictionaries and Java handles throw
        /// NotSupportedException here, since there is no Java VM.
        /// </summary>
        public static IntPtr ToLocalJniHandle(IList<T>? items) => throw new NotSupportedException();
        public static IList<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw new NotSupportedException();
    }

    public static class JavaDictionary<K, V>
    {
        public static IntPtr ToLocalJniHandle(IDictionary<K, V>? dictionary) => throw new NotSupportedException();
        public static IDictionary<K, V>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => throw new NotSupportedException();
    }
}

// Generator-emitted JNI marshal delegate types (the generator normally emits these per binding assembly).
public delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr klass);
public delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr klass);
public delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr klass, IntPtr p0);
public delegate void _JniMarshal_PPLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
public delegate void _JniMarshal_PPLZ_V(IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
public delegate void _JniMarshal_PPLI_V(IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
public delegate void _JniMarshal_PPLLL_V(IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

namespace _Microsoft.Android.Resource.Designer
{
    public partial class Resource { }
}
