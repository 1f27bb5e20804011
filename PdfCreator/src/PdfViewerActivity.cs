/*
 * Receives PDFs that other apps open with this one. The two intent filters match VIEW intents for
 * application/pdf on content and file URIs. Each arriving intent is read fully into memory and
 * passed with its display name to App.EditPageInstance.LoadPdf. An intent can arrive at creation
 * or later through OnNewIntent, because the activity is single-instance. App.IsPDFActivity is
 * raised before the base MAUI setup runs in both paths.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Views;
using Microsoft.Maui;
using System;
using System.IO;
using Uri = Android.Net.Uri;

namespace PdfCreator
{
    /// <summary>
    /// SingleInstance makes a second PDF open reuse this activity, so it arrives through
    /// OnNewIntent instead of OnCreate.
    /// </summary>
    [Activity(Theme = "@style/Maui.SplashTheme", Exported = true, LaunchMode = LaunchMode.SingleInstance)]
    [IntentFilter(new[] {
        Intent.ActionView
    }, Categories = new[]{
        Intent.CategoryDefault,
        Intent.CategoryBrowsable
    }, DataScheme = ContentResolver.SchemeContent,
        DataHost = "*", DataMimeType = "application/pdf")]
    [IntentFilter(new[] {
        Intent.ActionView
    }, Categories = new[] {
        Intent.CategoryDefault,
        Intent.CategoryBrowsable
    }, DataScheme = ContentResolver.SchemeFile,
        DataHost = "*", DataMimeType = "application/pdf")]
    public class PdfViewerActivity : MauiAppCompatActivity
    {
        public static PdfViewerActivity Instance;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before base.OnCreate, so code run during MAUI startup already sees the flag.
            App.IsPDFActivity = true;
            base.OnCreate(savedInstanceState);

            HandleIntent(Intent);
            // Assigned only after HandleIntent returns, so while the first PDF loads the static
            // still holds its earlier value (null on first launch).
            Instance = this;
        }
        protected override void OnNewIntent(Intent intent)
        {
            App.IsPDFActivity = true;
            base.OnNewIntent(intent);
            HandleIntent(intent);
        }
        private void HandleIntent(Intent intent)
        {
            // Anything other than a VIEW intent with a data URI is ignored without feedback.
            if (intent == null) return;
            if (intent.Action != Intent.ActionView) return;
            if (intent.Data == null) return;
            if (ContentResolver == null) return;

            try
            {
                using var pdfStream = ContentResolver.OpenInputStream(intent.Data);
                // Resolved before the stream null check; it can be null for schemes other than
                // content and file.
                string pdfName = GetFileNameFromUri(intent.Data);

                if (pdfStream is null) return;
                // The whole PDF is buffered into a byte array, so its full size is held in memory
                // while LoadPdf runs.
                using var memoryStream = new MemoryStream();
                pdfStream.CopyTo(memoryStream);
                // Any exception from opening, copying or loading falls into the empty catch below,
                // so a failed open shows nothing to the user.
                App.EditPageInstance.LoadPdf(memoryStream.ToArray(), pdfName);
            }
            catch
            {
            }
        }
        public string GetFileNameFromUri(Uri uri)
        {
            if (uri.Scheme.Equals("content"))
            {
                using var cursor = ContentResolver.Query(uri, null, null, null, null);
                if (cursor != null && cursor.MoveToFirst())
                {
                    return cursor.GetString(cursor.GetColumnIndex("_display_name"));
                }
            }
            else if (uri.Scheme.Equals("file"))
            {
                return Path.GetFileName(uri.Path);
            }
            return null;
        }
    }
}
