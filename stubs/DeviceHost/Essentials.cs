// Stand-in for what Android and MAUI's Android build give the app's Essentials calls and its main thread.
using System.Collections.Concurrent;
using System.Reflection;
using System.Text.Json;
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace DeviceHost;

static class Essentials
{
    // net10.0 Essentials throws for these; their implementations sit in private static fields.
    public static IFileSystem Plug(PhoneOptions options)
    {
        var files = new Folders(Path.GetFullPath(options.DataFolder));
        var picker = new UserPicker(options, files.CacheDirectory);
        Set(typeof(Preferences), "defaultImplementation", new JsonPreferences(Path.Combine(files.AppDataDirectory, "preferences.json")));
        Set(typeof(FileSystem), "currentImplementation", files);
        Set(typeof(Connectivity), "currentImplementation", new Online());
        Set(typeof(FilePicker), "defaultImplementation", picker);
        Set(typeof(MediaPicker), "defaultImplementation", picker);
        Set(typeof(Share), "defaultImplementation", new PrintedShare(options.Output));
        return files;
    }

    static void Set(Type type, string field, object value) =>
        type.GetField(field, BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, value);

    sealed class JsonPreferences(string file) : IPreferences
    {
        readonly Dictionary<string, JsonElement> values = File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(file))! : [];
        static string Key(string key, string? sharedName) => sharedName == null ? key : $"{sharedName}/{key}";
        public bool ContainsKey(string key, string? sharedName) { lock (values) return values.ContainsKey(Key(key, sharedName)); }
        public void Remove(string key, string? sharedName) => Change(() => values.Remove(Key(key, sharedName)));
        /// <summary>
        /// Clear empties every key, including those under other shared names, whereas MAUI clears
        /// only the preferences kept under the given shared name.
        /// </summary>
        public void Clear(string? sharedName) => Change(() => values.Clear());
        public void Set<T>(string key, T value, string? sharedName) => Change(() => values[Key(key, sharedName)] = JsonSerializer.SerializeToElement(value));
        public T Get<T>(string key, T defaultValue, string? sharedName)
        {
            lock (values) return values.TryGetValue(Key(key, sharedName), out var value) ? value.Deserialize<T>()! : defaultValue;
        }
        void Change(Action change)
        {
            lock (values)
            {
                change();
                File.WriteAllText(file, JsonSerializer.Serialize(values));
            }
        }
    }

    sealed class Folders(string data) : IFileSystem
    {
        public string CacheDirectory { get; } = Directory.CreateDirectory(Path.Combine(data, "cache")).FullName;
        public string AppDataDirectory { get; } = Directory.CreateDirectory(Path.Combine(data, "files")).FullName;
        /// <summary>
        /// Package files are read from the program's base folder here, while MAUI on Android reads
        /// them from the app package's assets.
        /// </summary>
        public Task<Stream> OpenAppPackageFileAsync(string filename) => Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));
        public Task<bool> AppPackageFileExistsAsync(string filename) => Task.FromResult(File.Exists(Path.Combine(AppContext.BaseDirectory, filename)));
    }

    /// <summary>
    /// Always reports Internet over WiFi and never raises ConnectivityChanged, unlike MAUI, which
    /// follows the device's real network state and raises the event when it changes.
    /// </summary>
    sealed class Online : IConnectivity
    {
        public IEnumerable<ConnectionProfile> ConnectionProfiles => [ConnectionProfile.WiFi];
        public NetworkAccess NetworkAccess => NetworkAccess.Internet;
        public event EventHandler<ConnectivityChangedEventArgs>? ConnectivityChanged { add { } remove { } }
    }

    // The user answers a picker with paths (relative ones are in the storage folder), several separated by ';'. As
    // Android's pickers do, the app gets a copy of each file in a folder of its own in the cache.
    sealed class UserPicker(PhoneOptions options, string cache) : IFilePicker, IMediaPicker
    {
        List<FileResult> Ask(string what) => (options.Ask($"[{what}] path (empty: cancel):") ?? "")
            .Split(';', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(path => Path.GetFullPath(path, Path.GetFullPath(options.StorageFolder))).Where(File.Exists)
            .Select(path => new FileResult(Copy(path))).ToList();
        string Copy(string path)
        {
            var copy = Path.Combine(Directory.CreateDirectory(Path.Combine(cache, Guid.NewGuid().ToString("N"))).FullName, Path.GetFileName(path));
            File.Copy(path, copy);
            return copy;
        }
        Task<FileResult?> One(string what) => Task.FromResult(Ask(what).FirstOrDefault());
        public Task<FileResult?> PickAsync(PickOptions? options) => One(options?.PickerTitle ?? "pick a file");
        public Task<IEnumerable<FileResult>?> PickMultipleAsync(PickOptions? options) => Task.FromResult<IEnumerable<FileResult>?>(Ask(options?.PickerTitle ?? "pick files"));
        /// <summary>
        /// Always true in this stub, whereas in MAUI it depends on the device having a camera.
        /// </summary>
        public bool IsCaptureSupported => true;
        public Task<FileResult?> PickPhotoAsync(MediaPickerOptions? options) => One("pick a photo");
        public Task<List<FileResult>> PickPhotosAsync(MediaPickerOptions? options) => Task.FromResult(Ask("pick photos"));
        public Task<FileResult?> CapturePhotoAsync(MediaPickerOptions? options) => One("take a photo");
        public Task<FileResult?> PickVideoAsync(MediaPickerOptions? options) => One("pick a video");
        public Task<List<FileResult>> PickVideosAsync(MediaPickerOptions? options) => Task.FromResult(Ask("pick videos"));
        public Task<FileResult?> CaptureVideoAsync(MediaPickerOptions? options) => One("record a video");
    }

    sealed class PrintedShare(TextWriter output) : IShare
    {
        /// <summary>
        /// Sharing prints what is shared to the output instead of opening the system share sheet as
        /// MAUI does.
        /// </summary>
        public Task RequestAsync(ShareTextRequest request) => Print(request.Text ?? request.Uri);
        public Task RequestAsync(ShareFileRequest request) => Print(request.File?.FullPath);
        public Task RequestAsync(ShareMultipleFilesRequest request) => Print(string.Join("; ", request.Files?.Select(f => f.FullPath) ?? []));
        Task Print(string? what)
        {
            output.WriteLine($"[share] {what}");
            return Task.CompletedTask;
        }
    }
}

// The app's main thread: what it posts runs when the device pumps; the dispatcher MAUI asks for is this loop.
sealed class MainLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> queue = new();
    readonly Thread thread = Thread.CurrentThread;

    public override void Post(SendOrPostCallback callback, object? state) => queue.Add(() => callback(state));
    public override SynchronizationContext CreateCopy() => this;
    public IDispatcher? GetForCurrentThread() => this;
    public bool IsDispatchRequired => Thread.CurrentThread != thread;
    public bool Dispatch(Action action)
    {
        queue.Add(action);
        return true;
    }
    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => queue.Add(action));
        return true;
    }
    public IDispatcherTimer CreateTimer() => new Timer(this);

    // Until nothing came for `quiet`, or at most ten seconds (a running timer never goes quiet); after work, the next
    // frame (at most one each 16 ms) lays the page out.
    public void Pump(TimeSpan quiet, TextWriter output, Action frame)
    {
        var (end, frameTime) = (DateTime.UtcNow.AddSeconds(10), TimeSpan.FromMilliseconds(16));
        var (quietSince, lastFrame, changed) = (DateTime.UtcNow, DateTime.MinValue, false);
        while (DateTime.UtcNow < end && DateTime.UtcNow - quietSince < quiet)
        {
            if (changed && DateTime.UtcNow - lastFrame >= frameTime)
            {
                (lastFrame, changed) = (DateTime.UtcNow, false);
                Run(frame, output);
            }
            if (queue.TryTake(out var action, frameTime < quiet ? frameTime : quiet))
            {
                Run(action, output);
                (quietSince, changed) = (DateTime.UtcNow, true);
            }
        }
    }

    static void Run(Action action, TextWriter output)
    {
        try
        {
            action();
        }
        catch (Exception e)
        {
            output.WriteLine($"[app error] {e}");
        }
    }

    sealed class Timer(MainLoop loop) : IDispatcherTimer
    {
        System.Threading.Timer? timer;
        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => timer != null;
        public event EventHandler? Tick;
        public void Start() => timer ??= new(_ => loop.Dispatch(() =>
        {
            if (!IsRepeating)
                Stop();
            Tick?.Invoke(this, EventArgs.Empty);
        }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        public void Stop()
        {
            timer?.Dispose();
            timer = null;
        }
    }
}
