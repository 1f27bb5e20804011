// Stand-in for Mono.Android (the Android and Java API): the Java runtime and the device don't run here.
#nullable enable
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        public Object() { }
        public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; private set; }
        public virtual JniPeerMembers JniPeerMembers => throw new NotSupportedException();
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType();
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }
        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => throw new NotSupportedException();
        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => throw new NotSupportedException();
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
        /// <summary>
        /// Empty here; in Mono.Android, disposing a Java.Lang.Object releases its JNI reference.
        /// </summary>
        protected virtual void Dispose(bool disposing) { }
    }

    public abstract class Enum : Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class Throwable : Exception, IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// Always IntPtr.Zero in this stub, with no Java exception behind it, unlike Mono.Android's
        /// Throwable.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
    }

    public sealed class Boolean : Object { }
    public sealed class Double : Object { }
}

namespace Java.Net { public class URL : Java.Lang.Object { } }
namespace Java.Util { public sealed class Locale : Java.Lang.Object { } }
namespace Java.Util { public class Date : Java.Lang.Object { } }
namespace Java.Util.Concurrent { public interface IExecutorService : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable { } }
namespace Java.IO { public class File : Java.Lang.Object { public File(string pathname) { Path = pathname; } public string Path { get; } } }
namespace Org.Json { public class JSONObject : Java.Lang.Object { } }
namespace Kotlin { public sealed class Pair : Java.Lang.Object { } }
namespace KotlinX.Serialization { public interface IKSerializer : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable { } }
namespace Android.BillingClient.Api { public sealed class ProductDetails : Java.Lang.Object { } }
