// Stand-in for the phone: Android starts the app (MainApplication, then MainActivity or, for a PDF opened from another
// app, PdfViewerActivity); MAUI's Android platform part is played by headless handlers; the screen is text.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Core.Views;
using CommunityToolkit.Maui.Storage;
using CommunityToolkit.Maui.Views;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Handlers;
using PdfCreator;
using Plugin.Maui.AppRating;
using Plugin.MauiMTAdmob;
using Syncfusion.Maui.PdfViewer;

namespace DeviceHost;

public sealed class PhoneOptions
{
    public required string StorageFolder { get; init; }
    public required string DataFolder { get; init; }
    // A PDF opened from another app (Intent ACTION_VIEW with its file URI).
    public string? OpenFile { get; init; }
    // The user's answer to what the device asks (alerts, action sheets, pickers); null or empty cancels.
    public Func<string, string?> Ask { get; init; } = _ => null;
    public TextWriter Output { get; init; } = TextWriter.Null;
}

public sealed class Phone
{
    readonly PhoneOptions options;
    readonly MainLoop loop = new();
    readonly Instrumentation system = new();
    Activity activity = null!;
    IMauiContext context = null!;
    List<(string Text, Element Element, Action? Tap)> shown = [];
    VisualElement? focused;
    int gestures;

    Phone(PhoneOptions options) => this.options = options;

    // What shows outside the page (toasts, ads, review requests, printing) goes to the output of the phone running.
    static Phone? current;
    static Phone()
    {
        Action<string> show = line => current?.options.Output.WriteLine(line);
        Toast.Shown += text => show($"[toast] {text}");
        CrossMauiMTAdmob.Shown += show;
        AppRating.Shown += show;
        SfPdfViewer.Printer = show;
    }

    public bool IsClosed => activity.IsFinishing;

    public static Phone Start(PhoneOptions options)
    {
        var phone = new Phone(options);
        phone.Boot();
        return phone;
    }

    void Boot()
    {
        current = this;
        SynchronizationContext.SetSynchronizationContext(loop);
        DispatcherProvider.SetCurrent(loop);
        var files = Essentials.Plug(options);
        // On Android, LocalApplicationData is the app's files folder.
        System.Environment.SetEnvironmentVariable("XDG_DATA_HOME", files.AppDataDirectory);
        var storage = Directory.CreateDirectory(options.StorageFolder).FullName;
        Android.OS.Environment.ExternalStorageDirectory = new Java.IO.File(storage);
        FileSaver.DownloadFolder = Path.Combine(storage, "Download");

        var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        application.OnCreate();
        context = new MauiContext(new Services(application.Services, this));
        Attach(application.Application, new HeadlessElementHandler());

        activity = options.OpenFile == null ? new MainActivity() : new PdfViewerActivity
        {
            Intent = new Intent(Intent.ActionView).SetData(Android.Net.Uri.Parse(new Uri(Path.GetFullPath(options.OpenFile)).AbsoluteUri)),
        };
        system.CallActivityOnCreate(activity, null);
        AttachHandlers();
        system.CallActivityOnResume(activity);
        Pump();
    }

    Window Window => (Window)Microsoft.Maui.Controls.Application.Current!.Windows[0];

    // The page on top: the last modal page, else the shell's or navigation page's current page.
    public Page Page
    {
        get
        {
            var root = Window.Page!;
            return root.Navigation.ModalStack.LastOrDefault() ?? root switch
            {
                Shell shell => shell.CurrentPage,
                NavigationPage navigation => navigation.CurrentPage,
                _ => root,
            };
        }
    }

    // Runs what the app queued on its main thread until it has been quiet for a while.
    public void Pump(int quietMilliseconds = 300) => OnMainThread(() =>
    {
        // A phone lays the page out at each frame while the app works, not only when it is done.
        loop.Pump(TimeSpan.FromMilliseconds(quietMilliseconds), options.Output, LayOut);
        // Views added while sizes change are laid out too, and those the last pass added get their handlers.
        for (var i = 0; i < 3; i++)
            LayOut();
        AttachHandlers();
    });

    // The platform lays the page out on a phone-sized screen; views added since the last frame get their handlers first.
    void LayOut()
    {
        AttachHandlers();
        ((IView)Page).Measure(400, 800);
        ((IView)Page).Arrange(new Rect(0, 0, 400, 800));
    }

    // What the finger starts runs on the phone's main thread, whose loop its awaits come back to.
    void OnMainThread(Action action)
    {
        var own = SynchronizationContext.Current;
        SynchronizationContext.SetSynchronizationContext(loop);
        try { action(); }
        finally { SynchronizationContext.SetSynchronizationContext(own); }
    }

    public string Render()
    {
        var page = Page;
        shown = [];
        foreach (var item in Window.Page!.ToolbarItems.Concat(page == Window.Page ? [] : page.ToolbarItems))
            shown.Add(($"[toolbar] {(string.IsNullOrEmpty(item.Text) ? "(icon)" : item.Text)}", item, ((IMenuItemController)item).Activate));
        Walk(page);
        return $"== {page.Title} ==\n" + string.Join("\n", shown.Select((s, i) => $"{i + 1,3} {s.Text}"));
    }

    // One tap, or a double tap (taps 2), which raises only the recognizers that want two.
    public void Tap(int number, int taps = 1)
    {
        var tap = (taps == 1 ? shown[number - 1].Tap : Gesture<TapGestureRecognizer>(number, t => t.NumberOfTapsRequired == taps) is { } view ? () => Tapped(view, taps) : null)
            ?? throw new InvalidOperationException($"{number} can't be tapped{(taps == 1 ? "" : $" {taps} times")}");
        OnMainThread(tap);
        Pump();
    }

    // One finger stroke on a drawing pad, through the points (the pad's own units); the pad keeps it as a line in its
    // colour and width when the finger lifts.
    public void Draw(int number, IEnumerable<Point> points)
    {
        var pad = shown[number - 1].Element as DrawingView ?? throw new InvalidOperationException($"{number} is no drawing pad");
        OnMainThread(() => pad.Lines.Add(new DrawingLine { LineColor = pad.LineColor, LineWidth = pad.LineWidth, Points = new(points.Select(p => new PointF((float)p.X, (float)p.Y))) }));
        Pump();
    }

    // A finger put on the middle of the view, moved by (dx, dy) on the screen in a few frames, lifted. As on Android,
    // the totals are where the finger is in the view's own units now (the view may have moved, turned or grown since)
    // less where it was put down.
    public void Drag(int number, double dx, double dy)
    {
        var view = Gesture<PanGestureRecognizer>(number) ?? throw new InvalidOperationException($"{number} can't be dragged");
        var pans = view.GestureRecognizers.OfType<IPanGestureController>().ToList();
        var (start, id) = (new Point(view.Width / 2, view.Height / 2), ++gestures);
        var finger = ToScreen(view, start);
        Frames(() => pans.ForEach(p => p.SendPanStarted(view, id)), step =>
        {
            var at = FromScreen(view, finger.Offset(dx * step, dy * step));
            pans.ForEach(p => p.SendPan(view, at.X - start.X, at.Y - start.Y, id));
        }, () => pans.ForEach(p => p.SendPanCompleted(view, id)));
    }

    // Two fingers on the view's middle spread (scale above 1) or closed in a few frames; each update has the change
    // since the one before, as MAUI reports it.
    public void Pinch(int number, double scale)
    {
        var view = Gesture<PinchGestureRecognizer>(number) ?? throw new InvalidOperationException($"{number} can't be pinched");
        var pinches = view.GestureRecognizers.OfType<IPinchGestureController>().ToList();
        var middle = new Point(0.5, 0.5);
        Frames(() => pinches.ForEach(p => p.SendPinchStarted(view, middle)),
            _ => pinches.ForEach(p => p.SendPinch(view, Math.Pow(scale, 1.0 / Steps), middle)),
            () => pinches.ForEach(p => p.SendPinchEnded(view)));
    }

    const int Steps = 8;

    // A gesture's start, its steps (the share of the way done) and its end, each in a frame of its own.
    void Frames(Action start, Action<double> step, Action end)
    {
        OnMainThread(start);
        Pump(16);
        for (var i = 1; i <= Steps; i++)
        {
            var done = (double)i / Steps;
            OnMainThread(() => step(done));
            Pump(16);
        }
        OnMainThread(end);
        Pump();
    }

    // The shown view if it is enabled and has a recognizer of that kind.
    View? Gesture<T>(int number, Func<T, bool>? which = null) =>
        shown[number - 1].Element is View { IsEnabled: true } view && view.GestureRecognizers.OfType<T>().Any(which ?? (_ => true)) ? view : null;

    // A point of the view on the screen: through each view up to the page, its scale and turn about its anchor, then
    // its place and translation.
    static Point ToScreen(VisualElement view, Point point)
    {
        for (Element? e = view; e is VisualElement v; e = e.Parent)
            point = Turn(v, point, v.Rotation, v.Scale).Offset(v.X + v.TranslationX, v.Y + v.TranslationY);
        return point;
    }

    static Point FromScreen(VisualElement view, Point point)
    {
        var chain = new List<VisualElement>();
        for (Element? e = view; e is VisualElement v; e = e.Parent)
            chain.Insert(0, v);
        foreach (var v in chain)
            point = Turn(v, point.Offset(-v.X - v.TranslationX, -v.Y - v.TranslationY), -v.Rotation, 1 / v.Scale);
        return point;
    }

    static Point Turn(VisualElement v, Point point, double degrees, double scale)
    {
        var (anchor, angle) = (new Point(v.AnchorX * v.Width, v.AnchorY * v.Height), degrees * Math.PI / 180);
        var (x, y) = ((point.X - anchor.X) * scale, (point.Y - anchor.Y) * scale);
        return new(anchor.X + x * Math.Cos(angle) - y * Math.Sin(angle), anchor.Y + x * Math.Sin(angle) + y * Math.Cos(angle));
    }

    public void Type(int number, string text)
    {
        OnMainThread(() =>
        {
            switch (shown[number - 1].Element)
            {
                case InputView input: input.Text = text; break;
                case Slider slider: slider.Value = double.Parse(text); break;
                default: throw new InvalidOperationException($"{number} takes no text");
            }
        });
        Pump();
    }

    // Android's back button: the page may handle it, else the stack is popped, else the activity finishes.
    public void Back()
    {
        OnMainThread(() =>
        {
            var modal = Window.Page!.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                if (!modal.SendBackButtonPressed())
                    _ = Window.Page.Navigation.PopModalAsync();
            }
            else if (!((IWindow)Window).BackButtonClicked())
                activity.Finish();
        });
        Pump();
    }

    void Walk(Element element)
    {
        if (element is VisualElement { IsVisible: false })
            return;
        switch (element)
        {
            // A tappable (or draggable) row shows its texts; an area around other controls (e.g. a menu's backdrop) shows
            // them too. What else a finger can do there follows in braces.
            case View view when view is not IButton && view.GestureRecognizers.Any(g => g is TapGestureRecognizer or PanGestureRecognizer or PinchGestureRecognizer):
                var around = view.GetVisualTreeDescendants().Skip(1).Any(e => e is IButton or InputView or View { GestureRecognizers.Count: > 0 } && Visible((Element)e, view));
                var tap = view.GestureRecognizers.Any(g => g is TapGestureRecognizer);
                var more = view.GestureRecognizers.Select(g => g switch { TapGestureRecognizer { NumberOfTapsRequired: 2 } => "double tap", PanGestureRecognizer when tap => "drag", PinchGestureRecognizer => "pinch", _ => null }).OfType<string>().Distinct().ToList();
                Show($"[{(tap ? "tap" : "drag")}] {(around ? "(around)" : Texts(view) is { Length: > 0 } texts ? texts : "(area)")}{(more.Count > 0 ? $" {{{string.Join(", ", more)}}}" : "")}",
                    view, tap ? () => Tapped(view, 1) : null);
                if (around)
                    break;
                return;
            case DrawingView pad:
                Show($"[drawing] {pad.Lines.Count} lines", pad, null);
                return;
            // A pull on the list refreshes it: the platform sets IsRefreshing.
            case RefreshView refresh:
                Show("[refresh] (pull)", refresh, () => refresh.IsRefreshing = true);
                break;
            case Label label:
                var text = Clean(label.FormattedText?.ToString() ?? label.Text);
                if (text.Length > 0)
                    Show(text, label, null);
                return;
            case Button button:
                Show($"[button] {(Clean(button.Text) is { Length: > 0 } caption ? caption : "(icon)")}", button, ((IButton)button).Clicked);
                return;
            case ImageButton button:
                Show("[image button]", button, ((IButton)button).Clicked);
                return;
            case InputView input:
                Show($"[entry] \"{input.Text}\" ({input.Placeholder})", input, () => Focus(input));
                return;
            case CheckBox box:
                Show($"[{(box.IsChecked ? "x" : " ")}] check box", box, () => box.IsChecked = !box.IsChecked);
                return;
            case Switch toggle:
                Show($"[switch {(toggle.IsToggled ? "on" : "off")}]", toggle, () => toggle.IsToggled = !toggle.IsToggled);
                return;
            case RadioButton radio:
                Show($"({(radio.IsChecked ? "o" : " ")}) {radio.Content}", radio, () => radio.IsChecked = true);
                return;
            case Picker picker:
                Show($"[picker] {picker.Title}: {picker.SelectedItem}", picker, () => Choose(picker));
                return;
            case Slider slider:
                Show($"[slider] {slider.Value}", slider, null);
                return;
            case ItemsView items:
                WalkItems(items);
                return;
        }
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren())
            Walk((Element)child);
    }

    // Without a platform, a CollectionView makes no item views: each item's view is made from its template here.
    void WalkItems(ItemsView items)
    {
        var source = items.ItemsSource?.Cast<object>().ToList() ?? [];
        if (source.Count == 0)
        {
            if (items.EmptyView is View empty)
                Walk(empty);
            else if (items.EmptyView != null)
                Show($"{items.EmptyView}", items, null);
        }
        foreach (var item in source)
        {
            var template = items.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : items.ItemTemplate;
            if (template?.CreateContent() is not View view)
                view = new Label { Text = item.ToString() };
            view.BindingContext = item;
            view.Parent = items;
            if (items is SelectableItemsView { SelectionMode: not SelectionMode.None } selectable)
            {
                var selected = selectable.SelectedItem == item || selectable.SelectedItems.Contains(item);
                Show($"[item{(selected ? "*" : "")}] {Texts(view)}", view, () => Select(selectable, item));
                // What can be tapped inside the item (e.g. a remove mark, an options button) is shown after it.
                if (view.GetVisualTreeDescendants().OfType<View>().Any(v => v is IButton || v.GestureRecognizers.Count > 0))
                    Walk(view);
            }
            else
                Walk(view);
        }
    }

    static void Select(SelectableItemsView items, object item)
    {
        if (items.SelectionMode == SelectionMode.Single)
            items.SelectedItem = item;
        else if (!items.SelectedItems.Remove(item))
            items.SelectedItems.Add(item);
    }

    void Choose(Picker picker)
    {
        var answer = options.Ask($"[picker] {picker.Title}\n" + string.Join("\n", picker.Items.Select((s, i) => $"  {i + 1} {s}")) + "\nnumber:");
        if (int.TryParse(answer, out var n) && n >= 1 && n <= picker.Items.Count)
            picker.SelectedIndex = n - 1;
    }

    static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.NonPublic | BindingFlags.Instance)!;

    static void Tapped(View view, int taps)
    {
        foreach (var recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>().Where(t => t.NumberOfTapsRequired == taps).ToList())
            SendTapped.Invoke(recognizer, [view, null]);
    }

    // A tapped (or focused) text box takes the focus from the one that had it.
    void Focus(VisualElement input)
    {
        if (focused != input && focused is IView { IsFocused: true } previous)
            previous.IsFocused = false;
        ((IView)(focused = input)).IsFocused = true;
    }

    // Shown: the element and what holds it, up to the view, are visible.
    static bool Visible(Element element, Element view) =>
        element is not VisualElement { IsVisible: false } && (element == view || element.Parent is { } parent && Visible(parent, view));

    void Show(string text, Element element, Action? tap) =>
        shown.Add(element is VisualElement { IsEnabled: false } ? (text + " (disabled)", element, null) : (text, element, tap));

    static string Texts(View view) => string.Join(" | ", view.GetVisualTreeDescendants().Where(e => e is not VisualElement { IsVisible: false })
        .Select(e => e switch { Label l => Clean(l.FormattedText?.ToString() ?? l.Text), Button b => Clean(b.Text), _ => "" }).Where(s => s.Length > 0));

    // Icon fonts put their glyphs in the private use area: they show as nothing here.
    static string Clean(string? text) => new string((text ?? "").Where(c => c < '\uE000' || c > '\uF8FF').ToArray()).Trim();

    // MAUI finds alerts, animations, scrolling and scripts through handlers: the platform's are headless here.
    void AttachHandlers()
    {
        if (Window.Handler == null)
            Attach(Window, new HeadlessElementHandler());
        foreach (var element in Window.GetVisualTreeDescendants().Concat(Page.GetVisualTreeDescendants()))
            if (element is (Microsoft.Maui.Controls.Page or View) and VisualElement { Handler: null })
                Attach((IElement)element, new HeadlessViewHandler());
    }

    void Attach(IElement element, IElementHandler handler)
    {
        handler.SetMauiContext(context);
        element.Handler = handler;
    }

    Task<bool> Alert(Page page, AlertArguments alert)
    {
        if (alert.Accept == null)
        {
            options.Output.WriteLine($"[alert] {alert.Title}: {alert.Message} ({alert.Cancel})");
            return Task.FromResult(false);
        }
        var answer = options.Ask($"[alert] {alert.Title}: {alert.Message}\n  1 {alert.Accept}\n  2 {alert.Cancel}\nnumber:");
        return Task.FromResult(answer?.Trim() == "1");
    }

    Task<string> ActionSheet(Page page, ActionSheetArguments sheet)
    {
        var buttons = sheet.Buttons.Prepend(sheet.Destruction).Where(b => b != null).ToList();
        var answer = options.Ask($"[menu] {sheet.Title}\n" + string.Join("\n", buttons.Select((b, i) => $"  {i + 1} {b}")) + $"\n  (empty) {sheet.Cancel}\nnumber:");
        return Task.FromResult(int.TryParse(answer, out var n) && n >= 1 && n <= buttons.Count ? buttons[n - 1] : sheet.Cancel);
    }

    // The app's services, plus the answers MAUI asks the platform for when a page shows an alert or an action sheet.
    sealed class Services(IServiceProvider services, Phone phone) : IKeyedServiceProvider
    {
        public object? GetService(Type serviceType) => serviceType == typeof(IFontManager) ? new AndroidFonts() : services.GetService(serviceType);
        public object? GetKeyedService(Type serviceType, object? serviceKey) => serviceKey switch
        {
            "Microsoft.Maui.Controls.DisplayAlert" => (Func<Page, AlertArguments, Task<bool>>)phone.Alert,
            "Microsoft.Maui.Controls.DisplayActionSheet" => (Func<Page, ActionSheetArguments, Task<string>>)phone.ActionSheet,
            _ => ((IKeyedServiceProvider)services).GetKeyedService(serviceType, serviceKey),
        };
        public object GetRequiredKeyedService(Type serviceType, object? serviceKey) =>
            GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} for {serviceKey}");
    }

    // Android's default text size (14 sp): what a text view without a size of its own reports.
    sealed class AndroidFonts : IFontManager
    {
        public double DefaultFontSize => 14;
    }

    sealed class HeadlessElementHandler() : ElementHandler<IElement, object>(new PropertyMapper<IElement, HeadlessElementHandler>())
    {
        protected override object CreatePlatformElement() => new();
    }

    sealed class HeadlessViewHandler() : ViewHandler<IView, object>(Properties, Commands)
    {
        // A web view given a page reports it loaded, on the main thread after the change, as Android's does once the page
        // has come; what the page holds is read by the app's PDF service.
        static readonly PropertyMapper<IView, HeadlessViewHandler> Properties = new()
        {
            [nameof(IWebView.Source)] = (handler, view) =>
            {
                if (view is IWebView { Source: { } source } web)
                    Dispatcher.GetForCurrentThread()!.Dispatch(() => web.Navigated(WebNavigationEvent.NewPage,
                        source is UrlWebViewSource url ? url.Url : "about:blank", WebNavigationResult.Success));
            },
        };
        static readonly CommandMapper<IView, HeadlessViewHandler> Commands = new()
        {
            ["RequestScrollTo"] = (handler, view, args) => ((IScrollView)view).ScrollFinished(),
            ["EvaluateJavaScriptAsync"] = (handler, view, args) => ((EvaluateJavaScriptAsyncRequest)args!).SetResult("null"),
            ["Focus"] = (handler, view, args) =>
            {
                current?.Focus((VisualElement)view);
                ((RetrievePlatformValueRequest<bool>)args!).SetResult(true);
            },
        };
        protected override object CreatePlatformView() => new();

        // Layouts measure and place their children; a text takes about half its font size per letter. An image takes its
        // picture's size, a pixel to a point (this screen has no density); with one side set, the other keeps the
        // picture's ratio, as Android's image view does with its bounds adjusted.
        public override Size GetDesiredSize(double widthConstraint, double heightConstraint)
        {
            var view = VirtualView;
            var size = view switch
            {
                ICrossPlatformLayout layout => layout.CrossPlatformMeasure(view.Width >= 0 ? view.Width : widthConstraint, view.Height >= 0 ? view.Height : heightConstraint),
                IText { Text.Length: > 0 } text => TextSize(text.Text.Split('\n'), text is ITextStyle { Font.Size: > 0 } style ? style.Font.Size : 14),
                Microsoft.Maui.IImage { Source: { } source } when Picture(source) is { Height: > 0 } picture => new Size(
                    view.Height >= 0 ? view.Height * picture.Width / picture.Height : picture.Width,
                    view.Width >= 0 ? view.Width * picture.Height / picture.Width : picture.Height),
                _ => Size.Zero,
            };
            return new Size(view.Width >= 0 ? view.Width : Math.Min(size.Width, widthConstraint), view.Height >= 0 ? view.Height : Math.Min(size.Height, heightConstraint));
        }

        static Size TextSize(string[] lines, double fontSize) => new(lines.Max(l => l.Length) * fontSize * 0.55, lines.Length * fontSize * 1.3);

        // The picture's size, read once for each source the view is given: a file, or the stream the app hands over.
        IImageSource? pictureSource;
        Size pictureSize;
        Size Picture(IImageSource source)
        {
            if (source == pictureSource)
                return pictureSize;
            pictureSource = source;
            using var stream = Open(source);
            using var codec = stream == null ? null : SkiaSharp.SKCodec.Create(stream);
            return pictureSize = codec == null ? Size.Zero : new Size(codec.Info.Width, codec.Info.Height);
        }

        static Stream? Open(IImageSource source)
        {
            try
            {
                return source switch
                {
                    FileImageSource { File: var file } when File.Exists(file) => File.OpenRead(file),
                    StreamImageSource { Stream: { } open } => open(CancellationToken.None).Result,
                    _ => null,
                };
            }
            catch (AggregateException) // a stream that fails shows nothing, as on the phone
            {
                return null;
            }
        }

        public override void PlatformArrange(Rect frame)
        {
            if (VirtualView is ICrossPlatformLayout layout)
                layout.CrossPlatformArrange(new Rect(Point.Zero, frame.Size));
        }
    }
}
