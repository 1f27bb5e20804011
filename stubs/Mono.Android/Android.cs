// Stand-in for Mono.Android (the Android and Java API): the Java runtime doesn't run here; the device's calls work on the host's folders.
#nullable enable
using System;
using System.IO;
using System.Linq;
using SkiaSharp;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Rendering.Skia;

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
        public virtual bool IsFinishing { get; private set; }
        protected virtual void OnCreate(Android.OS.Bundle? savedInstanceState) { }
        protected virtual void OnResume() { }
        protected virtual void OnNewIntent(Android.Content.Intent? intent) { }
        /// <summary>
        /// Only sets IsFinishing in this stub, unlike Android, where Finish also closes the
        /// activity and runs its pause, stop and destroy callbacks.
        /// </summary>
        public virtual void Finish() => IsFinishing = true;
        internal void PerformCreate(Android.OS.Bundle? savedInstanceState) => OnCreate(savedInstanceState);
        internal void PerformResume() => OnResume();
    }
    public class Application : Android.Content.Context
    {
        protected Application(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { Context = this; }
        public static Android.Content.Context Context { get; private set; } = null!;
        public virtual void OnCreate() { }
    }
    // What the system does to start an activity: the host (the device) calls these.
    public class Instrumentation : Java.Lang.Object
    {
        public virtual void CallActivityOnCreate(Activity activity, Android.OS.Bundle? icicle) => activity.PerformCreate(icicle);
        public virtual void CallActivityOnResume(Activity activity) => activity.PerformResume();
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
        protected Context() { }
        protected Context(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
        public const string InputMethodService = "input_method";
        public virtual ContentResolver? ContentResolver { get; } = new();
        /// <summary>
        /// A fixed package name here, unlike Android, which gives the package declared for the
        /// installed app.
        /// </summary>
        public virtual string? PackageName => "com.companyname.pdfcreator";
        /// <summary>
        /// Only the input method service exists in this stub: any other name gives null, unlike
        /// Android, which has many system services.
        /// </summary>
        public virtual Java.Lang.Object? GetSystemService(string name) => name == InputMethodService ? new Android.Views.InputMethods.InputMethodManager() : null;
        // Another app's screen (e.g. the system settings) would open: the device shows what was asked.
        public virtual void StartActivity(Intent? intent) => Console.WriteLine($"[Android] start activity {intent?.Action} {intent?.Data}");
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
        /// <summary>
        /// Ignores the flags and returns the intent unchanged, unlike Android, which stores them on
        /// the intent.
        /// </summary>
        public virtual Intent SetFlags(ActivityFlags flags) => this;
    }
    [Flags]
    public enum ActivityFlags
    {
        NewTask = 268435456,
    }
    // Files of the device's shared storage (Environment.ExternalStorageDirectory, a host folder); a content URI
    // names a file by its path in that folder, the MediaStore files URI lists the folder.
    public class ContentResolver : Java.Lang.Object
    {
        public const string SchemeContent = "content";
        public const string SchemeFile = "file";
        static readonly string[] Columns = ["_display_name", Android.Provider.MediaStore.IMediaColumns.Data, Android.Provider.MediaStore.IMediaColumns.Size, Android.Provider.MediaStore.Files.FileColumns.DateModified];
        public Stream? OpenInputStream(Android.Net.Uri uri) => File.OpenRead(FilePath(uri));
        // The app's only selection is "mime_type IN (?,...)" (or "=?"): the arguments are the MIME types wanted.
        public Android.Database.ICursor? Query(Android.Net.Uri uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder)
        {
            // Projection and sort order are ignored in this stub and the selection text is only
            // tested for null, unlike Android's provider, which applies all three.
            if (uri.ToString() != Android.Provider.MediaStore.Files.GetContentUri("external")!.ToString())
                return new Cursor([new FileInfo(FilePath(uri))]);
            var folder = Android.OS.Environment.ExternalStorageDirectory!.Path;
            return new Cursor(Directory.EnumerateFiles(folder, "*", SearchOption.AllDirectories)
                .Where(f => selection == null || selectionArgs!.Contains(MimeType(f))).Select(f => new FileInfo(f)).ToList());
        }
        static string FilePath(Android.Net.Uri uri) => uri.Scheme == SchemeContent
            ? Path.Join(Android.OS.Environment.ExternalStorageDirectory!.Path, uri.Path) : uri.Path!;
        static string? MimeType(string file) => Path.GetExtension(file).ToLowerInvariant() switch
        {
            ".pdf" => "application/pdf",
            ".doc" => "application/msword",
            ".docx" => "application/vnd.openxmlformats-officedocument.wordprocessingml.document",
            ".xls" => "application/vnd.ms-excel",
            ".xlsx" => "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet",
            ".pptx" => "application/vnd.openxmlformats-officedocument.presentationml.presentation",
            _ => null,
        };
        sealed class Cursor(System.Collections.Generic.List<FileInfo> rows) : Java.Lang.Object, Android.Database.ICursor
        {
            int position = -1;
            public bool MoveToFirst() { position = 0; return rows.Count > 0; }
            public bool MoveToNext() => ++position < rows.Count;
            public int GetColumnIndex(string? columnName) => Array.IndexOf(Columns, columnName);
            public string? GetString(int columnIndex) => columnIndex switch
            {
                0 => rows[position].Name,
                1 => rows[position].FullName,
                2 => rows[position].Length.ToString(),
                3 => new DateTimeOffset(rows[position].LastWriteTimeUtc).ToUnixTimeSeconds().ToString(),
                _ => throw new IndexOutOfRangeException(),
            };
            /// <summary>
            /// Does nothing here, since the rows are plain FileInfo objects with no resource behind
            /// them.
            /// </summary>
            public void Close() { }
        }
    }
}
namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        /// <summary>
        /// Throws in this stub, unlike Android, which returns a colour list holding the one colour.
        /// </summary>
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
        public static Uri? Parse(string? uriString) => uriString == null ? null : new StringUri(uriString);
        public abstract string? Scheme { get; }
        public abstract string? Path { get; }
        sealed class StringUri(string text) : Uri
        {
            /// <summary>
            /// System.Uri throws UriFormatException on a relative or malformed string, unlike
            /// Android's Uri.parse, which accepts any text without validating it.
            /// </summary>
            readonly System.Uri uri = new(text);
            public override string? Scheme => uri.Scheme;
            public override string? Path => System.Uri.UnescapeDataString(uri.AbsolutePath);
            public override string ToString() => text;
        }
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
            // The device's Android version (settable; a recent one by default).
            public static BuildVersionCodes SdkInt { get; set; } = (BuildVersionCodes)34;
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
        internal string FilePath = "";
        /// <summary>
        /// The mode is ignored in this stub, and no file handle is opened: only the path is kept
        /// for PdfRenderer.
        /// </summary>
        public static ParcelFileDescriptor? Open(Java.IO.File? file, ParcelFileMode mode) =>
            File.Exists(file!.Path) ? new() { FilePath = file.Path } : throw new FileNotFoundException(file.Path);
    }
    public static class Environment
    {
        // The device's shared storage: a host folder the host sets. "All files access" is granted unless set otherwise.
        public static Java.IO.File? ExternalStorageDirectory { get; set; }
        /// <summary>
        /// Settable here and true unless the host sets it false, unlike Android, where it reflects
        /// whether the user granted all-files access.
        /// </summary>
        public static bool IsExternalStorageManager { get; set; } = true;
    }
}
namespace Android.Graphics
{
    public struct Color
    {
        /// <summary>
        /// The components are discarded in this stub, so no colour value survives, unlike Android's
        /// Color.
        /// </summary>
        public Color(int r, int g, int b, int a) { }
    }
    public sealed class Bitmap : Java.Lang.Object
    {
        internal readonly SKBitmap Pixels;
        Bitmap(SKBitmap pixels) { Pixels = pixels; }
        /// <summary>
        /// The config is ignored in this stub and SkiaSharp's default pixel format is used.
        /// </summary>
        public static Bitmap? CreateBitmap(int width, int height, Config? config) => new(new SKBitmap(width, height));
        // PNG is the only format the app asks for.
        public bool Compress(CompressFormat? format, int quality, Stream? stream)
        {
            // Always writes PNG whatever format is passed, and always reports success.
            using var data = SKImage.FromBitmap(Pixels).Encode(SKEncodedImageFormat.Png, quality);
            data.SaveTo(stream!);
            return true;
        }
        protected override void Dispose(bool disposing) => Pixels.Dispose();
        public sealed class Config : Java.Lang.Object
        {
            public static Config? Argb8888 { get; } = new();
        }
        public sealed class CompressFormat : Java.Lang.Object
        {
            public static CompressFormat? Png { get; } = new();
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
    // Pages drawn by PdfPig's Skia renderer, at the page's size in points as on a device.
    public sealed class PdfRenderer : Java.Lang.Object
    {
        readonly PdfDocument document;
        public PdfRenderer(Android.OS.ParcelFileDescriptor? input)
        {
            document = PdfDocument.Open(input!.FilePath);
            document.AddSkiaPageFactory();
        }
        /// <summary>
        /// No check here that another page is still open, which Android's renderer refuses.
        /// </summary>
        public Page? OpenPage(int index) => new(document, index + 1);
        protected override void Dispose(bool disposing) => document.Dispose();
        public sealed class Page : Java.Lang.Object
        {
            readonly PdfDocument document;
            readonly int number;
            internal Page(PdfDocument document, int number)
            {
                this.document = document;
                this.number = number;
                var size = document.GetPageSize(number);
                Width = (int)size.Width;
                Height = (int)size.Height;
            }
            public int Width { get; }
            public int Height { get; }
            /// <summary>
            /// Clip, transform and mode are ignored in this stub: the page is drawn at 1 pixel per
            /// point from the bitmap's top-left corner. With no transform, Android instead scales
            /// the page to fit the bitmap.
            /// </summary>
            public void Render(Android.Graphics.Bitmap? destination, Android.Graphics.Rect? destClip, Android.Graphics.Matrix? transform, PdfRenderMode renderMode)
            {
                using var picture = document.GetPageAsSKPicture(number);
                using var canvas = new SKCanvas(destination!.Pixels);
                canvas.DrawPicture(picture);
            }
            public void Close() { }
        }
    }
}
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object { }
    public class RippleDrawable : Drawable
    {
        /// <summary>
        /// Throws in this stub, unlike Android, where it sets the ripple's colour.
        /// </summary>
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
            public static Android.Net.Uri? GetContentUri(string? volumeName) => Android.Net.Uri.Parse($"content://media/{volumeName}/file");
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
    // The device's keyboard is English (US).
    public sealed class InputMethodManager : Java.Lang.Object
    {
        public InputMethodSubtype? CurrentInputMethodSubtype { get; } = new();
    }
    public sealed class InputMethodSubtype : Java.Lang.Object
    {
        /// <summary>
        /// A fixed tag here, whatever the host's locale, unlike Android, which gives the active
        /// keyboard's language.
        /// </summary>
        public string LanguageTag => "en-US";
        public string Locale => "en_US";
    }
}
namespace Android.Webkit { internal sealed class MimeTypeMap : Java.Lang.Object { } }
namespace Android.Media { internal sealed class MediaScannerConnection : Java.Lang.Object { } }
