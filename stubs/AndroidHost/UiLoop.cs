// Stands in for the Android main looper: one thread that runs the UI work queued to it, one item at a time. An
// exception left unhandled there goes to AndroidEnvironment's handlers first; when none handles it the app crashes,
// as on a device.
using System;
using System.Collections.Concurrent;
using System.Threading;
using Android.Runtime;

namespace AndroidHost
{
    sealed class UiLoop : SynchronizationContext
    {
        readonly BlockingCollection<Tuple<SendOrPostCallback, object>> _Queue = new BlockingCollection<Tuple<SendOrPostCallback, object>>();
        readonly Thread _Thread;
        int _Busy;

        public UiLoop()
        {
            _Thread = new Thread(Run) { Name = "main", IsBackground = true };
        }

        /// <summary>Called with the exception that crashed the app.</summary>
        public event Action<Exception> Crashed;

        public void Start()
        {
            _Thread.Start();
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            _Queue.Add(Tuple.Create(d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == _Thread)
            {
                d(state);
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(_ =>
                {
                    try { d(state); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }
            if (error != null)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
        }

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs the function on the UI thread and gives its result (its exception is the caller's).</summary>
        public T Invoke<T>(Func<T> function)
        {
            var result = default(T);
            Send(_ => result = function(), null);
            return result;
        }

        /// <summary>Queues the work as the system would (its exceptions are the app's) and waits until it has run.</summary>
        public void Run(Action action)
        {
            using (var done = new ManualResetEventSlim())
            {
                Post(_ =>
                {
                    try { action(); }
                    finally { done.Set(); }
                }, null);
                done.Wait();
            }
        }

        /// <summary>Waits until the UI thread has had nothing to do for the quiet time, or until the longest wait is over.</summary>
        public void WaitUntilQuiet(TimeSpan quiet, TimeSpan longest)
        {
            var end = DateTime.UtcNow + longest;
            var quietSince = DateTime.UtcNow;
            while (DateTime.UtcNow < end)
            {
                if (_Queue.Count > 0 || Volatile.Read(ref _Busy) != 0)
                    quietSince = DateTime.UtcNow;
                else if (DateTime.UtcNow - quietSince >= quiet)
                    return;
                Thread.Sleep(20);
            }
        }

        void Run()
        {
            SetSynchronizationContext(this);
            foreach (var item in _Queue.GetConsumingEnumerable())
            {
                Volatile.Write(ref _Busy, 1);
                try
                {
                    item.Item1(item.Item2);
                }
                catch (Exception e)
                {
                    if (!AndroidEnvironment.RaiseUnhandledException(e))
                        Crashed?.Invoke(e);
                }
                finally
                {
                    Volatile.Write(ref _Busy, 0);
                }
            }
        }
    }
}
