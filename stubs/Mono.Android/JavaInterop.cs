// Stand-in for Mono.Android: the Java.Interop surface that the generated bindings in ComAmazonDevice and ComFenmevelPurchases call.
// Nothing here talks to a JVM: every call that would cross into Java throws NotSupportedException.
#nullable enable
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable { }

    public struct JniObjectReference
    {
        /// <summary>
        /// Never set in this stub, so it stays IntPtr.Zero; in Java.Interop it holds the JNI handle
        /// of the referenced Java object.
        /// </summary>
        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        /// <summary>
        /// Each constructor here drops its value, unlike Java.Interop, where the struct keeps it to
        /// pass as a JNI call argument.
        /// </summary>
        public JniArgumentValue(IntPtr value) { }
        public JniArgumentValue(int value) { }
        public JniArgumentValue(long value) { }
        public JniArgumentValue(bool value) { }
    }

    public sealed class JniType
    {
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        /// <summary>
        /// The JNI type name is dropped here, while Java.Interop keeps it as JniPeerTypeName.
        /// </summary>
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) { ManagedPeerType = managedPeerType; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; } = new JniType();
        public JniInstanceMethods InstanceMethods { get; } = new JniInstanceMethods();
        public JniStaticMethods StaticMethods { get; } = new JniStaticMethods();
        public JniStaticFields StaticFields { get; } = new JniStaticFields();

        public sealed class JniInstanceMethods
        {
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw new NotSupportedException();
        }

        public sealed class JniStaticMethods
        {
            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => throw new NotSupportedException();
            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => throw new NotSupportedException();
        }

        public sealed class JniStaticFields
        {
            public JniObjectReference GetObjectValue(string encodedMember) => throw new NotSupportedException();
        }
    }

    // Only needed by the *.2.cs duplicates; harmless to keep.
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) { }
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
            => throw new NotSupportedException();
        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
            => throw new NotSupportedException();
    }

    public static class TypeManager
    {
        public static void RegisterPackages(string[] packages, Converter<string, Type?>[] lookups) { }
        /// <summary>
        /// Gives null whatever the mappings hold, so no Java type name maps to a managed type;
        /// Mono.Android's version looks javaType up in the array.
        /// </summary>
        public static string? LookupTypeMapping(string[] mappings, string javaType) => null;
    }
}
