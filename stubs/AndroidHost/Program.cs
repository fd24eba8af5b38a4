// The start: stands in for the Android device that runs the app. It makes the application context (with a data folder
// of its own), starts the activity marked MainLauncher in TZCompanion.Droid on a UI thread and runs its lifecycle, then
// shows the current Xamarin.Forms page as text and reads the user's commands on standard input, one a line:
//   tap N, type N TEXT, toggle N, pick N CHOICE, back, sleep, resume, wait SECONDS, quit
// (N is an element's number in the last page shown). A script piped into it works the same; its end quits.
// Settings: see HostSettings.cs. Example:
//   dotnet run --project stubs/AndroidHost -- --data /tmp/phone --cloud http://127.0.0.1:5080/ --gps 43.6,7.1
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;

namespace AndroidHost
{
    static class Program
    {
        static readonly string[] _CloudOverrideSettings = { "Login.Url.Override", "Files.Url.Override", "UserData.Url.Override", "Extranet.Url.Override", "Connectivity.Url.Override" };

        static UiLoop _Ui;
        static Screen _Screen;
        static Activity _Activity;
        static bool _Resumed;

        static int Main(string[] args)
        {
            HostSettings settings;
            try
            {
                settings = HostSettings.Parse(args);
                PrepareDevice(settings);
            }
            catch (Exception e) when (e is ArgumentException || e is IOException || e is System.Text.Json.JsonException)
            {
                Console.Error.WriteLine(e.Message);
                return 2;
            }

            _Ui = new UiLoop();
            _Ui.Crashed += e =>
            {
                Console.Out.Flush();
                Console.Error.WriteLine("[crash] the app stopped: " + e);
                Environment.Exit(1);
            };
            _Ui.Start();

            // The application context comes first, on the UI thread, as the system makes it before any activity.
            var filesDir = _Ui.Invoke(() => new Application().FilesDir.Path);
            // On Android the app's documents folder and working folder are its files folder.
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", filesDir);
            Environment.CurrentDirectory = filesDir;
            Console.WriteLine("[device] data folder " + filesDir);

            if (settings["cloud"] != null)
                WriteCloudSettings(settings["cloud"]);

            var launcher = FindMainLauncher();
            _Screen = new Screen();
            _Ui.Run(() =>
            {
                _Activity = (Activity)Activator.CreateInstance(launcher);
                Call("OnCreate", new object[] { null });
                _Screen.Attach();
            });
            Resume();
            Show();

            var echo = Console.IsInputRedirected;
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                    continue;
                if (echo)
                    Console.WriteLine("> " + line);
                if (!Execute(line))
                    break;
            }
            Quit();
            return 0;
        }

        /// <summary>The device's folders and the host settings the device stand-ins read.</summary>
        static void PrepareDevice(HostSettings settings)
        {
            var data = Path.GetFullPath(settings["data"] ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "AndroidHost"));
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("ANDROID_DATA", data);

            // The shared storage: its Pictures folder is the one given (linked in), else a folder of its own.
            var sdcard = Path.Combine(data, "sdcard");
            Directory.CreateDirectory(Path.Combine(sdcard, Android.OS.Environment.DirectoryDcim));
            Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", sdcard);
            var pictures = new DirectoryInfo(Path.Combine(sdcard, Android.OS.Environment.DirectoryPictures));
            if (pictures.LinkTarget != null)
                pictures.Delete();
            if (settings["pictures"] != null)
            {
                if (Directory.Exists(pictures.FullName))
                {
                    if (Directory.EnumerateFileSystemEntries(pictures.FullName).Any())
                        throw new IOException(pictures.FullName + " holds pictures of its own: move them away to use " + settings["pictures"]);
                    pictures.Delete();
                }
                Directory.CreateSymbolicLink(pictures.FullName, Path.GetFullPath(settings["pictures"]));
            }
            else
            {
                pictures.Create();
            }

            SetHostSetting("HOST_GPS", settings["gps"]);
            SetHostSetting("HOST_PRESSURE_HPA", settings["pressure"]);
            SetHostSetting("HOST_PERMISSIONS", settings["permissions"]);
            SetHostSetting("HOST_NETWORK", settings["network"]);
            SetHostSetting("HOST_DEVICE_NAME", settings["device-name"]);
            SetHostSetting("HOST_DISPLAY", settings["display"]);
            SetHostSetting("HOST_GALLERY_PICK", settings["gallery-pick"]);
        }

        static void SetHostSetting(string name, string value)
        {
            if (value != null)
                Environment.SetEnvironmentVariable(name, value);
        }

        /// <summary>
        /// Points the app's fixed cloud hosts at the given address by writing their override settings into the
        /// app's own settings storage (the cloud client's platform storage), as a configured device would hold them.
        /// </summary>
        static void WriteCloudSettings(string cloud)
        {
            var address = new Uri(cloud, UriKind.Absolute).AbsoluteUri;
            var platform = Assembly.Load(new AssemblyName("BradeZo.Azure")).GetType("BradeZo.Azure.Client.Platform", true);
            var storage = platform.GetProperty("ApplicationStorage", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var write = storage.GetType().GetMethod("WriteSetting", new[] { typeof(string), typeof(string) });
            _Ui.Invoke(() =>
            {
                foreach (var name in _CloudOverrideSettings)
                    write.Invoke(storage, new object[] { name, address });
                return 0;
            });
            Console.WriteLine("[device] cloud " + address);
        }

        static Type FindMainLauncher()
        {
            var assembly = Assembly.Load(new AssemblyName("TZCompanion.Droid"));
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("No activity of " + assembly.GetName().Name + " is marked MainLauncher");
        }

        /// <summary>Calls one of the activity's lifecycle methods (protected, as on Android: the system calls them).</summary>
        static void Call(string name, params object[] args)
        {
            var method = _Activity.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .First(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                method.Invoke(_Activity, args);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        static void Resume()
        {
            if (_Resumed)
                return;
            _Ui.Run(() => Call("OnStart"));
            _Ui.Run(() => Call("OnResume"));
            _Resumed = true;
        }

        static void Sleep()
        {
            if (!_Resumed)
                return;
            _Ui.Run(() => Call("OnPause"));
            _Ui.Run(() => Call("OnStop"));
            _Resumed = false;
        }

        static void Quit()
        {
            Sleep();
            _Ui.Run(() => Call("OnDestroy"));
            Console.WriteLine("[device] the app was closed");
            Console.Out.Flush();
            Environment.Exit(0);
        }

        /// <summary>Shows the current page once the UI thread has settled.</summary>
        static void Show()
        {
            _Ui.WaitUntilQuiet(TimeSpan.FromMilliseconds(200), TimeSpan.FromSeconds(2));
            Console.Write(_Ui.Invoke(() => _Screen.Render()));
            Console.Out.Flush();
        }

        /// <summary>Runs one command; false when the app is to be closed.</summary>
        static bool Execute(string line)
        {
            var parts = line.Split(new[] { ' ', '\t' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var command = parts[0].ToLowerInvariant();
            int number = 0;
            if ((command == "tap" || command == "type" || command == "toggle" || command == "pick")
                && (parts.Length < 2 || !int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out number)))
            {
                Console.WriteLine("! " + command + " needs an element number");
                return true;
            }
            var text = parts.Length > 2 ? parts[2] : string.Empty;

            string error = null;
            switch (command)
            {
                case "tap":
                    error = _Ui.Invoke(() => _Screen.Tap(number));
                    break;
                case "type":
                    error = _Ui.Invoke(() => _Screen.Type(number, text));
                    break;
                case "toggle":
                    error = _Ui.Invoke(() => _Screen.Toggle(number));
                    break;
                case "pick":
                    error = _Ui.Invoke(() => _Screen.Pick(number, text));
                    break;
                case "back":
                    if (!_Ui.Invoke(() => _Screen.Back()))
                        return false;
                    break;
                case "sleep":
                    Sleep();
                    Console.WriteLine("[device] the app is in the background");
                    return true;
                case "resume":
                    Resume();
                    break;
                case "wait":
                    if (parts.Length < 2 || !double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds) || seconds < 0)
                    {
                        Console.WriteLine("! wait needs a number of seconds");
                        return true;
                    }
                    Thread.Sleep(TimeSpan.FromSeconds(seconds));
                    break;
                case "quit":
                    return false;
                default:
                    Console.WriteLine("! unknown command: " + command + " (tap N, type N TEXT, toggle N, pick N CHOICE, back, sleep, resume, wait SECONDS, quit)");
                    return true;
            }
            if (error != null)
                Console.WriteLine("! " + error);
            Show();
            return true;
        }
    }
}
