// Stand-in for CommunityToolkit.Maui (+ .Core): Toast, FileSaver, DrawingView with DrawingViewService, Expander; only what PdfCreator uses.
// Host hooks: Toast.Shown gets each toast's text (nobody listening: it is written to the console);
// FileSaver.DownloadFolder is the device's Download folder that SaveAsync copies into.
using System.Collections.ObjectModel;
using CommunityToolkit.Maui.Core;
using SkiaSharp;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/dotnet/2022/maui/toolkit", "CommunityToolkit.Maui.Views")]

namespace CommunityToolkit.Maui
{
    public static class AppBuilderExtensions
    {
        /// <summary>
        /// Returns the builder untouched, unlike the toolkit's method, which registers its handlers
        /// and services.
        /// </summary>
        public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
    }
}

namespace CommunityToolkit.Maui.Core
{
    public enum ToastDuration { Short, Long }

    public interface IDrawingLine
    {
        int Granularity { get; set; }
        Color LineColor { get; set; }
        float LineWidth { get; set; }
        ObservableCollection<PointF> Points { get; set; }
    }

    public sealed class ImageLineOptions
    {
        internal IEnumerable<IDrawingLine> Lines = [];
        internal Size DesiredSize;
        internal Paint? Background;

        /// <summary>An image of the lines alone: cropped to them, shrunk to fit desiredSize when larger.</summary>
        public static ImageLineOptions JustLines(IEnumerable<IDrawingLine> lines, Size desiredSize, Paint? background) =>
            new() { Lines = lines, DesiredSize = desiredSize, Background = background };
    }
}

namespace CommunityToolkit.Maui.Core.Extensions
{
    public static class EnumerableExtensions
    {
        public static ObservableCollection<T> ToObservableCollection<T>(this IEnumerable<T> source) => new(source);
    }
}

namespace CommunityToolkit.Maui.Core.Views
{
    public class DrawingLine : IDrawingLine
    {
        public int Granularity { get; set; }
        public Color LineColor { get; set; } = Colors.Black;
        public float LineWidth { get; set; } = 5;
        public ObservableCollection<PointF> Points { get; set; } = [];
    }

    public static class DrawingViewService
    {
        /// <summary>Draws the lines with SkiaSharp and returns them as a PNG stream.</summary>
        public static ValueTask<Stream> GetImageStream(ImageLineOptions options, CancellationToken token = default)
        {
            // Lines with no points are left out, where the toolkit's version skips the token
            // entirely.
            var lines = options.Lines.Where(l => l.Points.Count > 0).ToList();
            var points = lines.SelectMany(l => l.Points).ToList();
            var bounds = new RectF(0, 0, 1, 1);
            if (points.Count > 0)
            {
                float pad = lines.Max(l => l.LineWidth) / 2, left = points.Min(p => p.X) - pad, top = points.Min(p => p.Y) - pad;
                bounds = new RectF(left, top, points.Max(p => p.X) + pad - left, points.Max(p => p.Y) + pad - top);
            }
            var size = options.DesiredSize;
            float scale = size.Width > 0 && size.Height > 0 ? (float)Math.Min(1, Math.Min(size.Width / bounds.Width, size.Height / bounds.Height)) : 1;

            using var bitmap = new SKBitmap(Math.Max(1, (int)Math.Ceiling(bounds.Width * scale)), Math.Max(1, (int)Math.Ceiling(bounds.Height * scale)));
            using (var canvas = new SKCanvas(bitmap))
            {
                canvas.Clear(options.Background is SolidPaint { Color: { } back } ? ToSk(back) : SKColors.Transparent);
                canvas.Scale(scale);
                canvas.Translate(-bounds.Left, -bounds.Top);
                foreach (var line in lines)
                {
                    using var paint = new SKPaint { Color = ToSk(line.LineColor), StrokeWidth = line.LineWidth, IsStroke = true, IsAntialias = true, StrokeCap = SKStrokeCap.Round, StrokeJoin = SKStrokeJoin.Round };
                    using var path = new SKPath();
                    path.MoveTo(line.Points[0].X, line.Points[0].Y);
                    // A one-point line is drawn as a dot (zero-length segment with round caps).
                    foreach (var p in line.Points.Count == 1 ? line.Points : line.Points.Skip(1))
                        path.LineTo(p.X, p.Y);
                    canvas.DrawPath(path, paint);
                }
            }
            var stream = new MemoryStream();
            using (var image = SKImage.FromBitmap(bitmap))
            using (var data = image.Encode(SKEncodedImageFormat.Png, 100))
                data.SaveTo(stream);
            stream.Position = 0;
            return ValueTask.FromResult<Stream>(stream);
        }

        static SKColor ToSk(Color c)
        {
            c.ToRgba(out byte r, out byte g, out byte b, out byte a);
            return new SKColor(r, g, b, a);
        }
    }
}

namespace CommunityToolkit.Maui.Views
{
    /// <summary>The drawing pad; headless, its lines come from the app (loaded strokes) or from the finger (DeviceHost: a stroke added as a line in LineColor and LineWidth).</summary>
    public class DrawingView : View
    {
        public static readonly BindableProperty LinesProperty = BindableProperty.Create(nameof(Lines), typeof(ObservableCollection<IDrawingLine>), typeof(DrawingView), defaultValueCreator: _ => new ObservableCollection<IDrawingLine>());
        public static readonly BindableProperty LineColorProperty = BindableProperty.Create(nameof(LineColor), typeof(Color), typeof(DrawingView), Colors.Black);
        public static readonly BindableProperty LineWidthProperty = BindableProperty.Create(nameof(LineWidth), typeof(float), typeof(DrawingView), 5f);
        public static readonly BindableProperty IsMultiLineModeEnabledProperty = BindableProperty.Create(nameof(IsMultiLineModeEnabled), typeof(bool), typeof(DrawingView), false);
        public static readonly BindableProperty ShouldClearOnFinishProperty = BindableProperty.Create(nameof(ShouldClearOnFinish), typeof(bool), typeof(DrawingView), false);

        public ObservableCollection<IDrawingLine> Lines { get => (ObservableCollection<IDrawingLine>)GetValue(LinesProperty); set => SetValue(LinesProperty, value); }
        public Color LineColor { get => (Color)GetValue(LineColorProperty); set => SetValue(LineColorProperty, value); }
        public float LineWidth { get => (float)GetValue(LineWidthProperty); set => SetValue(LineWidthProperty, value); }
        public bool IsMultiLineModeEnabled { get => (bool)GetValue(IsMultiLineModeEnabledProperty); set => SetValue(IsMultiLineModeEnabledProperty, value); }
        public bool ShouldClearOnFinish { get => (bool)GetValue(ShouldClearOnFinishProperty); set => SetValue(ShouldClearOnFinishProperty, value); }
    }

    /// <summary>A header that shows or hides its content when tapped; starts collapsed.</summary>
    public class Expander : ContentView
    {
        /// <summary>
        /// Has no IsExpanded property or expansion events, unlike the toolkit's Expander, so the
        /// open state can be changed only by tapping the header.
        /// </summary>
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), propertyChanged: Rebuild);
        public static new readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), propertyChanged: Rebuild);

        readonly VerticalStackLayout stack = new();
        bool isExpanded;

        public Expander() => base.Content = stack;

        public View? Header { get => (View?)GetValue(HeaderProperty); set => SetValue(HeaderProperty, value); }
        public new View? Content { get => (View?)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

        static void Rebuild(BindableObject bindable, object oldValue, object newValue)
        {
            var expander = (Expander)bindable;
            if (newValue is View header && ReferenceEquals(newValue, expander.Header))
                header.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(expander.Toggle) });
            expander.stack.Clear();
            if (expander.Header is { } h) expander.stack.Add(h);
            if (expander.Content is { } c) { c.IsVisible = expander.isExpanded; expander.stack.Add(c); }
        }

        void Toggle()
        {
            isExpanded = !isExpanded;
            if (Content is { } c) c.IsVisible = isExpanded;
        }
    }
}

namespace CommunityToolkit.Maui.Alerts
{
    public sealed class Toast
    {
        /// <summary>Host hook: receives the text of every toast shown.</summary>
        public static event Action<string>? Shown;

        string text = "";

        /// <summary>
        /// The duration and textSize are ignored here. The toolkit shows a native toast for the
        /// chosen duration at that size.
        /// </summary>
        public static Toast Make(string message, ToastDuration duration = ToastDuration.Short, double textSize = 14) => new() { text = message };

        public Task Show(CancellationToken token = default)
        {
            if (Shown is { } shown) shown(text);
            else Console.WriteLine(text);
            return Task.CompletedTask;
        }
    }
}

namespace CommunityToolkit.Maui.Storage
{
    public sealed record FileSaverResult(string? FilePath, Exception? Exception);

    public sealed class FileSaver
    {
        public static FileSaver Default { get; } = new();

        /// <summary>Host setting: the device's Download folder.</summary>
        public static string DownloadFolder { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Download");

        /// <summary>Copies the stream to DownloadFolder/fileName; like the real saver it reports failure in the result.</summary>
        public async Task<FileSaverResult> SaveAsync(string fileName, Stream stream, CancellationToken token = default)
        {
            try
            {
                Directory.CreateDirectory(DownloadFolder);
                var path = Path.Combine(DownloadFolder, fileName);
                await using (var file = File.Create(path))
                    await stream.CopyToAsync(file, token);
                return new(path, null);
            }
            catch (Exception ex)
            {
                return new(null, ex);
            }
        }
    }
}

// Namespaces the app imports without using anything from them.
namespace CommunityToolkit.Maui.Converters { internal static class NamespaceMarker { } }
namespace CommunityToolkit.Maui.Extensions { internal static class NamespaceMarker { } }
