// Stand-in for Mono.Android (the Android and Java API): the Java runtime and the device don't run here.
#nullable enable
using System;
using System.IO;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string? Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
        public bool Exported { get; set; }
        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
    }
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute { }
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[]? Categories { get; set; }
        public string? DataScheme { get; set; }
        public string? DataHost { get; set; }
        public string? DataMimeType { get; set; }
    }
    public class Activity : Android.Content.Context
    {
        public virtual Android.Content.Intent? Intent { get; set; }
        protected virtual void OnCreate(Android.OS.Bundle? savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnNewIntent(Android.Content.Intent? intent) { }
        public virtual void Finish() { }
    }
    public class Application : Android.Content.Context
    {
        public static Android.Content.Context Context => throw new NotSupportedException();
    }
}
namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048,
        Density = 4096,
    }
    public enum ScreenOrientation
    {
        Portrait = 1,
    }
    public enum LaunchMode
    {
        SingleInstance = 3,
    }
}
namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public virtual ContentResolver? ContentResolver => throw new NotSupportedException();
        public virtual string? PackageName => throw new NotSupportedException();
        public virtual Java.Lang.Object? GetSystemService(string name) => throw new NotSupportedException();
        public virtual void StartActivity(Intent? intent) => throw new NotSupportedException();
    }
    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public Intent(string? action) { Action = action; }
        public virtual string? Action { get; set; }
        public virtual Android.Net.Uri? Data { get; set; }
        public virtual Intent SetData(Android.Net.Uri? data) { Data = data; return this; }
        public virtual Intent SetFlags(ActivityFlags flags) => this;
    }
    [Flags]
    public enum ActivityFlags
    {
        NewTask = 268435456,
    }
    public abstract class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";
        public const string SchemeFile = "file";
        public Stream? OpenInputStream(Android.Net.Uri uri) => throw new NotSupportedException();
        public Android.Database.ICursor? Query(Android.Net.Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder) => throw new NotSupportedException();
    }
}
namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        public static ColorStateList ValueOf(Android.Graphics.Color color) => throw new NotSupportedException();
    }
}
namespace Android.Database
{
    public interface ICursor : Android.Runtime.IJavaObject, IDisposable
    {
        bool MoveToFirst();
        bool MoveToNext();
        int GetColumnIndex(string? columnName);
        string? GetString(int columnIndex);
        void Close();
    }
}
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri? Parse(string? uriString) => throw new NotSupportedException();
        public abstract string? Scheme { get; }
        public abstract string? Path { get; }
    }
}
namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object { }
    public sealed class Parcel : Java.Lang.Object { }
    [Flags]
    public enum ParcelableWriteFlags
    {
        None = 0,
    }
    public interface IParcelable : Android.Runtime.IJavaObject, Java.Interop.IJavaPeerable
    {
        int DescribeContents();
        void WriteToParcel(Parcel? dest, [Android.Runtime.GeneratedEnum] ParcelableWriteFlags flags);
    }
    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => throw new NotSupportedException();
        }
    }
    public enum BuildVersionCodes
    {
        N = 24,
        R = 30,
    }
    public enum ParcelFileMode
    {
        ReadOnly = 268435456,
    }
    public class ParcelFileDescriptor : Java.Lang.Object
    {
        public static ParcelFileDescriptor? Open(Java.IO.File? file, ParcelFileMode mode) => throw new NotSupportedException();
    }
    public static class Environment
    {
        public static bool IsExternalStorageManager => throw new NotSupportedException();
    }
}
namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a) { }
    }
    public sealed class Bitmap : Java.Lang.Object
    {
        public static Bitmap? CreateBitmap(int width, int height, Config? config) => throw new NotSupportedException();
        public bool Compress(CompressFormat? format, int quality, Stream? stream) => throw new NotSupportedException();
        public sealed class Config : Java.Lang.Object
        {
            public static Config? Argb8888 => throw new NotSupportedException();
        }
        public sealed class CompressFormat : Java.Lang.Object
        {
            public static CompressFormat? Png => throw new NotSupportedException();
        }
    }
    public sealed class Rect : Java.Lang.Object { }
    public class Matrix : Java.Lang.Object { }
}
namespace Android.Graphics.Pdf
{
    public enum PdfRenderMode
    {
        ForDisplay = 1,
    }
    public sealed class PdfRenderer : Java.Lang.Object
    {
        public PdfRenderer(Android.OS.ParcelFileDescriptor? input) { }
        public Page? OpenPage(int index) => throw new NotSupportedException();
        public sealed class Page : Java.Lang.Object
        {
            public int Width => throw new NotSupportedException();
            public int Height => throw new NotSupportedException();
            public void Render(Android.Graphics.Bitmap? destination, Android.Graphics.Rect? destClip, Android.Graphics.Matrix? transform, PdfRenderMode renderMode) => throw new NotSupportedException();
            public void Close() => throw new NotSupportedException();
        }
    }
}
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }
    public class RippleDrawable : Drawable
    {
        public void SetColor(Android.Content.Res.ColorStateList? color) => throw new NotSupportedException();
    }
}
namespace Android.Provider
{
    public sealed class MediaStore : Java.Lang.Object
    {
        public interface IMediaColumns
        {
            public const string Data = "_data";
            public const string Size = "_size";
        }
        public sealed class Files : Java.Lang.Object
        {
            public static Android.Net.Uri? GetContentUri(string? volumeName) => throw new NotSupportedException();
            public sealed class FileColumns : Java.Lang.Object
            {
                public const string DateModified = "date_modified";
                public const string MimeType = "mime_type";
            }
        }
    }
}
// Namespaces that files import and use nothing from: a namespace of a referenced assembly is seen only through a type in it.
namespace Android.Views { internal sealed class View : Java.Lang.Object { } }
namespace Android.Widget { internal sealed class Toast : Java.Lang.Object { } }
namespace Android.Views.InputMethods
{
    public sealed class InputMethodManager : Java.Lang.Object
    {
        public InputMethodSubtype? CurrentInputMethodSubtype => throw new NotSupportedException();
    }
    public sealed class InputMethodSubtype : Java.Lang.Object
    {
        public string LanguageTag => throw new NotSupportedException();
        public string Locale => throw new NotSupportedException();
    }
}
namespace Android.Webkit { internal sealed class MimeTypeMap : Java.Lang.Object { } }
namespace Android.Media { internal sealed class MediaScannerConnection : Java.Lang.Object { } }
