// Stand-in for the phone: Android starts the app (MainApplication, then MainActivity or, for a PDF opened from another
// app, PdfViewerActivity); MAUI's Android platform part is played by headless handlers; the screen is text.
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Runtime;
using CommunityToolkit.Maui.Alerts;
using CommunityToolkit.Maui.Storage;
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
        loop.Pump(TimeSpan.FromMilliseconds(quietMilliseconds), options.Output);
        AttachHandlers();
        // The platform lays the page out on a phone-sized screen; views added while sizes change are laid out too.
        for (var i = 0; i < 3; i++)
        {
            ((IView)Page).Measure(400, 800);
            ((IView)Page).Arrange(new Rect(0, 0, 400, 800));
            AttachHandlers();
        }
    });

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

    public void Tap(int number)
    {
        var tap = shown[number - 1].Tap ?? throw new InvalidOperationException($"{number} can't be tapped");
        OnMainThread(tap);
        Pump();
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
            // A tappable row shows its texts; a tappable area around other controls (e.g. a menu's backdrop) shows them too.
            case View view when view is not IButton && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                var around = view.GetVisualTreeDescendants().Skip(1).Any(e => e is IButton or InputView or View { GestureRecognizers.Count: > 0 });
                Show($"[tap] {(around ? "(around)" : Texts(view) is { Length: > 0 } texts ? texts : "(area)")}", view, () => Tapped(view));
                if (around)
                    break;
                return;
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
                Show($"[entry] \"{input.Text}\" ({input.Placeholder})", input, null);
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

    static void Tapped(View view)
    {
        foreach (var recognizer in view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList())
            SendTapped.Invoke(recognizer, [view, null]);
    }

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
        foreach (var element in ((IVisualTreeElement)Window).GetVisualTreeDescendants().Concat(((IVisualTreeElement)Page).GetVisualTreeDescendants()))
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

    sealed class HeadlessViewHandler() : ViewHandler<IView, object>(new PropertyMapper<IView, HeadlessViewHandler>(), Commands)
    {
        static readonly CommandMapper<IView, HeadlessViewHandler> Commands = new()
        {
            ["RequestScrollTo"] = (handler, view, args) => ((IScrollView)view).ScrollFinished(),
            ["EvaluateJavaScriptAsync"] = (handler, view, args) => ((EvaluateJavaScriptAsyncRequest)args!).SetResult("null"),
            ["Focus"] = (handler, view, args) => ((RetrievePlatformValueRequest<bool>)args!).SetResult(true),
        };
        protected override object CreatePlatformView() => new();

        // Layouts measure and place their children; a text takes about half its font size per letter.
        public override Size GetDesiredSize(double widthConstraint, double heightConstraint)
        {
            var view = VirtualView;
            var size = view switch
            {
                ICrossPlatformLayout layout => layout.CrossPlatformMeasure(view.Width >= 0 ? view.Width : widthConstraint, view.Height >= 0 ? view.Height : heightConstraint),
                IText { Text.Length: > 0 } text => TextSize(text.Text.Split('\n'), text is ITextStyle { Font.Size: > 0 } style ? style.Font.Size : 14),
                _ => Size.Zero,
            };
            return new Size(view.Width >= 0 ? view.Width : Math.Min(size.Width, widthConstraint), view.Height >= 0 ? view.Height : Math.Min(size.Height, heightConstraint));
        }

        static Size TextSize(string[] lines, double fontSize) => new(lines.Max(l => l.Length) * fontSize * 0.55, lines.Length * fontSize * 1.3);

        public override void PlatformArrange(Rect frame)
        {
            if (VirtualView is ICrossPlatformLayout layout)
                layout.CrossPlatformArrange(new Rect(Point.Zero, frame.Size));
        }
    }
}
