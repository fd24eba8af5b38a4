// Stand-in for the platform of another device on the boat LAN: its folders, its idle thread and
// background loops, photo scaling, and plain answers for the host services the user-object store
// asks for but a peer without a chart or sensors does not use.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using SkiaSharp;

namespace LanPeer
{
    /// <summary>
    /// Folders under the peer's data folder, background loops on their own threads, actions posted
    /// to the idle thread, images scaled through Skia. Dialogs do not exist on a peer.
    /// </summary>
    public class PeerCoreApi : INativeCoreApi
    {
        private readonly string _RootPath;
        private readonly string _ModelName;
        private readonly PeerIdleService _IdleService;
        private readonly ConcurrentDictionary<string, CancellationTokenSource> _Tasks = new ConcurrentDictionary<string, CancellationTokenSource>();

        public PeerCoreApi(string rootPath, string modelName, PeerIdleService idleService)
        {
            _RootPath = rootPath;
            _ModelName = modelName;
            _IdleService = idleService;
            Directory.CreateDirectory(rootPath);
        }

        public CoreApi.PlatformAlternatives Platform => CoreApi.PlatformAlternatives.Native;
        public string PathManagerCurrentPath => GetPath(null);
        public string PathManagerTempPath => GetPath("Temp");
        public string PathManagerDataPath => GetPath("Data");
        public string PathManagerWeatherPath => GetPath("Weather");
        public string PathManagerBackupPath => GetPath("Backup");

        private string GetPath(string name)
        {
            string path = name == null ? _RootPath : Path.Combine(_RootPath, name);
            Directory.CreateDirectory(path);
            return path;
        }

        public string GetModelName() => _ModelName;

        public void EnsureIsOnIdleThread()
        {
        }

        public void PostOnIdleThread(Action action) => _IdleService.EnqueueAction(action);

        public void PostOnIdleThreadAndWait(Action action) => _IdleService.Invoke(action);

        public void StartOneShotTask(string name, Action action) => Task.Run(action);

        public void StartWhileTrueTask(string name, Action action, int sleepDuration)
        {
            var cancellation = new CancellationTokenSource();
            _Tasks[name] = cancellation;
            new Thread(() =>
            {
                while (!cancellation.IsCancellationRequested)
                {
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(name, ex);
                    }
                    Thread.Sleep(sleepDuration);
                }
            }) { IsBackground = true, Name = name }.Start();
        }

        public void StartWhileTrueTask(string name, Action action, CoreApi.TaskPriority priority, int sleepDuration) => StartWhileTrueTask(name, action, sleepDuration);

        public void StopTask(string name)
        {
            CancellationTokenSource cancellation;
            if (_Tasks.TryRemove(name, out cancellation))
            {
                cancellation.Cancel();
            }
        }

        public Stream FileCreate(string filePath) => File.Create(filePath);
        public bool FileExists(string filePath) => File.Exists(filePath);
        public Stream FileOpenRead(string filePath) => File.OpenRead(filePath);
        public void FileDelete(string filePath) => File.Delete(filePath);

        public bool FileCopy(string sourceFileName, string destFileName)
        {
            File.Copy(sourceFileName, destFileName, true);
            return true;
        }

        public Stream GetImageData(string imagePath, Size imageSize, CoreImageFormat imageFormat, bool keepAspectRatio = true) => GetImageData(File.ReadAllBytes(imagePath), imageSize, imageFormat, keepAspectRatio);

        /// <summary>
        /// Scales the image to fit in imageSize (never up) and encodes it as JPEG or PNG.
        /// </summary>
        public Stream GetImageData(byte[] imageArray, Size imageSize, CoreImageFormat imageFormat, bool keepAspectRatio = true)
        {
            using (SKBitmap bitmap = SKBitmap.Decode(imageArray))
            {
                if (bitmap == null)
                {
                    throw new ArgumentException("Not an image");
                }
                double scaleX = Math.Min(1.0, (double)imageSize.Width / bitmap.Width);
                double scaleY = Math.Min(1.0, (double)imageSize.Height / bitmap.Height);
                if (keepAspectRatio)
                {
                    scaleX = scaleY = Math.Min(scaleX, scaleY);
                }
                var info = new SKImageInfo(Math.Max(1, (int)(bitmap.Width * scaleX)), Math.Max(1, (int)(bitmap.Height * scaleY)));
                using (SKBitmap scaled = bitmap.Resize(info, new SKSamplingOptions(SKFilterMode.Linear)))
                using (SKData data = scaled.Encode(imageFormat == CoreImageFormat.Png ? SKEncodedImageFormat.Png : SKEncodedImageFormat.Jpeg, 85))
                {
                    return new MemoryStream(data.ToArray());
                }
            }
        }

        public bool FileExistsEmbedded(string filePath) => throw new NotSupportedException();
        public Stream FileOpenReadEmbedded(string fileName) => throw new NotSupportedException();
        public object FromString(string s, Type type) => throw new NotSupportedException();
        public string ToString(object o) => throw new NotSupportedException();
        public void AskYesNo(string message, Action refuseAction, Action okAction) => throw new NotSupportedException();
        public void ShowDialog(string title, string message, bool withCancel, Action okAction, Action cancelAction = null, string okTitle = null, string cancelTitle = null) => throw new NotSupportedException();
        public void ShowErrorBox(string message) => Logger.Error(message);
        public void ShowWaiter(string message, Action toDo) => toDo();

        public void ShowProgressDialog(bool allowAbort, string title, string message, string cancelButtonName, Action onCancelAction, out Action close, out Action<Percentage> setProgress) => throw new NotSupportedException();
    }

    /// <summary>
    /// The idle thread: every 100 ms it calls the super-idle clients, then the time-stamped clients
    /// with the time since the last pulse, then the posted actions.
    /// </summary>
    public class PeerIdleService : IIdleService
    {
        private readonly object _LockObject = new object();
        private readonly List<EventHandler<EventArgs>> _SuperIdleClients = new List<EventHandler<EventArgs>>();
        private readonly Dictionary<EventHandler<TimeStampedEventEventArgs>, TimeStampedEventEventArgs> _TimeStampedClients = new Dictionary<EventHandler<TimeStampedEventEventArgs>, TimeStampedEventEventArgs>();
        private readonly ConcurrentQueue<Action> _Actions = new ConcurrentQueue<Action>();

        public PeerIdleService()
        {
            new Thread(Loop) { IsBackground = true, Name = "Idle" }.Start();
        }

        private void Loop()
        {
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();
            while (true)
            {
                Thread.Sleep(100);
                long elapsed = stopwatch.ElapsedMilliseconds;
                stopwatch.Restart();
                EventHandler<EventArgs>[] superIdleClients;
                KeyValuePair<EventHandler<TimeStampedEventEventArgs>, TimeStampedEventEventArgs>[] timeStampedClients;
                lock (_LockObject)
                {
                    superIdleClients = _SuperIdleClients.ToArray();
                    timeStampedClients = new List<KeyValuePair<EventHandler<TimeStampedEventEventArgs>, TimeStampedEventEventArgs>>(_TimeStampedClients).ToArray();
                }
                foreach (var client in superIdleClients)
                {
                    Run(() => client(this, EventArgs.Empty));
                }
                foreach (var client in timeStampedClients)
                {
                    client.Value.ElapsedTimeInMs += elapsed;
                    Run(() => client.Key(this, client.Value));
                }
                int count = _Actions.Count;
                Action action;
                for (int i = 0; i < count && _Actions.TryDequeue(out action); i++)
                {
                    Run(action);
                }
            }
        }

        private static void Run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                Logger.Error("Idle", ex);
            }
        }

        public void EnqueueAction(Action action) => _Actions.Enqueue(action);

        /// <summary>
        /// Runs the function on the idle thread and waits for its result; its exception is thrown here.
        /// </summary>
        public T Invoke<T>(Func<T> function)
        {
            var completion = new TaskCompletionSource<T>();
            EnqueueAction(() =>
            {
                try
                {
                    completion.SetResult(function());
                }
                catch (Exception ex)
                {
                    completion.SetException(ex);
                }
            });
            return completion.Task.GetAwaiter().GetResult();
        }

        public void Invoke(Action action) => Invoke(() => { action(); return true; });

        public void AddSuperIdleClient(EventHandler<EventArgs> handler, string id)
        {
            lock (_LockObject) _SuperIdleClients.Add(handler);
        }

        public void RemoveSuperIdleClient(EventHandler<EventArgs> handler)
        {
            lock (_LockObject) _SuperIdleClients.Remove(handler);
        }

        public void AddTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler, string id)
        {
            lock (_LockObject)
            {
                if (!_TimeStampedClients.ContainsKey(handler))
                {
                    _TimeStampedClients.Add(handler, new TimeStampedEventEventArgs());
                }
            }
        }

        public void RemoveTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler)
        {
            lock (_LockObject) _TimeStampedClients.Remove(handler);
        }

        public void AddBackGroundIdleClient(EventHandler<TimeStampedEventEventArgs> handler, string id) => AddTimeStampedClient(handler, id);
    }

    /// <summary>
    /// Answers an interface with the given function, else with default values: the host services
    /// (chart devices, own ship, settings storage, licence policy) a peer without them stands in for.
    /// </summary>
    public class Plain : DispatchProxy
    {
        private Func<MethodInfo, object[], object> _Answer;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            object answer = _Answer?.Invoke(targetMethod, args);
            if (answer == null && targetMethod.ReturnType.IsValueType && targetMethod.ReturnType != typeof(void))
            {
                answer = Activator.CreateInstance(targetMethod.ReturnType);
            }
            return answer;
        }

        public static T Of<T>(Func<MethodInfo, object[], object> answer = null)
        {
            T plain = DispatchProxy.Create<T, Plain>();
            ((Plain)(object)plain)._Answer = answer;
            return plain;
        }
    }
}
