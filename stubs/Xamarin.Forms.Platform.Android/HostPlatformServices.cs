// Stands in for Xamarin.Forms' Android platform services (Device.PlatformServices) on this headless host: the UI
// thread is the activity's, timers and the animation ticker run on it, web streams come over HTTP, the app's storage is
// a folder in its files folder, and sizes are estimated since there are no native views to measure.
using System;
using System.Globalization;
using System.IO;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    sealed class HostPlatformServices : IPlatformServices
    {
        static readonly HttpClient _HttpClient = new HttpClient();

        readonly Context _Context;
        readonly SynchronizationContext _UiContext;
        readonly Thread _UiThread;

        public HostPlatformServices(Context context, SynchronizationContext uiContext, Thread uiThread)
        {
            _Context = context;
            _UiContext = uiContext;
            _UiThread = uiThread;
        }

        public bool IsInvokeRequired => Thread.CurrentThread != _UiThread;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        /// <summary>Queues the action on the UI loop (run at once when the host runs no UI loop).</summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            if (_UiContext != null)
                _UiContext.Post(_ => action(), null);
            else if (_Context is Activity activity)
                activity.RunOnUiThread(action);
            else
                action();
        }

        public Ticker CreateTicker() => new HostTicker(this);

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            using (var md5 = MD5.Create())
            {
                var hash = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
                var text = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    text.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                return text.ToString();
            }
        }

        /// <summary>Text sizes in scaled pixels, as Android's text appearances give them.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 96;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            var response = await _HttpClient.GetAsync(uri, cancellationToken).ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                Console.Error.WriteLine("[forms] could not load " + uri + ": " + (int)response.StatusCode + " " + response.ReasonPhrase);
                return null;
            }
            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        public IIsolatedStorageFile GetUserStoreForApplication() =>
            new HostIsolatedStorageFile(Path.Combine(_Context.FilesDir.Path, ".isolated-storage"));

        /// <summary>The browser is the host's: it shows the address as a line.</summary>
        public void OpenUriAction(Uri uri)
        {
            Console.WriteLine("[browser] " + uri);
        }

        /// <summary>Runs the callback on the UI thread after each interval for as long as it returns true.</summary>
        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            timer = new Timer(_ => BeginInvokeOnMainThread(() =>
            {
                if (callback())
                    timer.Change(interval, Timeout.InfiniteTimeSpan);
                else
                    timer.Dispose();
            }), null, Timeout.Infinite, Timeout.Infinite);
            timer.Change(interval, Timeout.InfiniteTimeSpan);
        }

        public void QuitApplication()
        {
            Console.Error.WriteLine("[forms] this platform does not quit the application");
        }

        /// <summary>
        /// No native view measures here: a text element is taken as lines of average glyphs (0.55 of the font size wide,
        /// 1.2 high) wrapped to the width given, a switch or activity indicator as its usual Android size, any other as
        /// empty.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
        {
            string text = null;
            double fontSize = GetNamedSize(NamedSize.Default, view.GetType(), false);
            switch (view)
            {
                case Label label: text = label.FormattedText?.ToString() ?? label.Text; fontSize = label.FontSize; break;
                case Button button: text = button.Text; fontSize = button.FontSize; break;
                case Entry entry: text = string.IsNullOrEmpty(entry.Text) ? entry.Placeholder : entry.Text; fontSize = entry.FontSize; break;
                case Editor editor: text = editor.Text; fontSize = editor.FontSize; break;
                case SearchBar searchBar: text = string.IsNullOrEmpty(searchBar.Text) ? searchBar.Placeholder : searchBar.Text; fontSize = searchBar.FontSize; break;
                case Picker picker: text = picker.SelectedItem?.ToString() ?? picker.Title; fontSize = picker.FontSize; break;
                case Switch _: return new SizeRequest(new Size(48, 32));
                case ActivityIndicator _: return new SizeRequest(new Size(48, 48));
                default: return new SizeRequest(Size.Zero);
            }

            var lineHeight = fontSize * 1.2;
            var textWidth = (text ?? string.Empty).Length * fontSize * 0.55;
            if (view is Button || view is Entry || view is SearchBar || view is Picker)
                return new SizeRequest(new Size(Math.Min(widthConstraint, Math.Max(textWidth, 4 * fontSize) + 32), lineHeight + 24));
            if (textWidth <= widthConstraint || double.IsInfinity(widthConstraint) || widthConstraint <= 0)
                return new SizeRequest(new Size(textWidth, lineHeight));
            return new SizeRequest(new Size(widthConstraint, Math.Ceiling(textWidth / widthConstraint) * lineHeight));
        }
    }

    /// <summary>Drives Forms animations: about 60 signals a second on the UI thread while any animation runs.</summary>
    sealed class HostTicker : Ticker
    {
        readonly HostPlatformServices _Services;
        Timer _Timer;
        int _Pending;

        public HostTicker(HostPlatformServices services)
        {
            _Services = services;
        }

        protected override void EnableTimer()
        {
            _Timer = new Timer(_ =>
            {
                // One signal at a time waits on the UI loop; a busy loop skips frames rather than piling them up.
                if (Interlocked.Exchange(ref _Pending, 1) == 1)
                    return;
                _Services.BeginInvokeOnMainThread(() =>
                {
                    Volatile.Write(ref _Pending, 0);
                    SendSignals(-1);
                });
            }, null, 0, 16);
        }

        protected override void DisableTimer()
        {
            _Timer?.Dispose();
            _Timer = null;
        }
    }

    /// <summary>The app's isolated storage: a folder of its own.</summary>
    sealed class HostIsolatedStorageFile : IIsolatedStorageFile
    {
        readonly string _Root;

        public HostIsolatedStorageFile(string root)
        {
            _Root = root;
            Directory.CreateDirectory(root);
        }

        string Full(string path) => Path.Combine(_Root, path);

        public Task CreateDirectoryAsync(string path)
        {
            Directory.CreateDirectory(Full(path));
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(Full(path)));

        public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(Full(path)));

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(Full(path))));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access));

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
            Task.FromResult<Stream>(new FileStream(Full(path), mode, access, share));
    }

    /// <summary>The host's screen (Xamarin.Essentials' main display) as Forms sees it.</summary>
    sealed class HostDeviceInfo : DeviceInfo
    {
        static Xamarin.Essentials.DisplayInfo Display => Xamarin.Essentials.DeviceDisplay.MainDisplayInfo;

        public override Size PixelScreenSize => new Size(Display.Width, Display.Height);

        public override Size ScaledScreenSize => new Size(Display.Width / Display.Density, Display.Height / Display.Density);

        public override double ScalingFactor => Display.Density;
    }

    /// <summary>The system's resources: the app uses none of the system styles (Device.Styles), so there are none.</summary>
    sealed class HostSystemResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
