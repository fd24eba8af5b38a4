/*
 * Runs named background loops, keeps track of them by name, and posts work to the idle service or
 * the UI thread. StartWhileTrueTask starts a long-running task that calls the action over and
 * over, sleeping between calls. The loop ends once its cancellation source is signalled, either by
 * StopTask or by a later start under the same name. _SuperTasks and _SuperThreads map names to
 * running work, and _LivingSuperTasks is a list of names that raises LivingSuperTasksListChanged
 * on every add and remove. Initialize must be given the idle service before PostOnIdleThread is
 * used.
 */
using BradeZo.Framework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace TZCompanion.Services
{
    internal class SuperTask
    {
        public Task Task { get; set; }
        public CancellationTokenSource CancellationTokenSource { get; set; }
    }

    internal class SuperThread
    {
        public Thread Thread { get; set; }
        public CancellationTokenSource CancellationTokenSource { get; set; }
    }


    public class SuperTaskInfo
    {
        public SuperTaskInfo(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    public static class SuperTasker
    {
        /// <summary>
        /// Concurrent maps keyed by name; at most one task and one thread per name.
        /// </summary>
        private static ConcurrentDictionary<string, SuperTask> _SuperTasks = new ConcurrentDictionary<string, SuperTask>();
        private static ConcurrentDictionary<string, SuperThread> _SuperThreads = new ConcurrentDictionary<string, SuperThread>();

        /// <summary>
        /// Guarded by locking the list itself. Restarting a name adds a second entry, because
        /// adding never checks for an existing one.
        /// </summary>
        private static List<SuperTaskInfo> _LivingSuperTasks = new List<SuperTaskInfo>();

        /// <summary>
        /// Raised inside the list lock, on whichever thread changed the list, with a null sender.
        /// </summary>
        public static event EventHandler LivingSuperTasksListChanged;

        private static IdleService _IdleService;

        public static void Initialize(IdleService idleService)
        {
            _IdleService = idleService;
        }

        public static void StartWhileTrueTask(string name, Action action, int sleepDuration)
        {
            var currentScheduler = TaskScheduler.Default;
            SuperTask superTask = new SuperTask();

            superTask.CancellationTokenSource = new CancellationTokenSource();

            var task = Task.Factory.StartNew(() =>
            {
                // The token is checked only between iterations, so an action that is running
                // finishes before the loop stops.
                while (!superTask.CancellationTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        // An exception from the action is logged, and the loop goes on to the next
                        // iteration.
                        action();
                    }
                    catch (Exception ex)
                    {
                        Logger.Error("Task[" + name + "] has exited", ex);
                    }

                    // A sleep of 0 becomes 1 ms, so the loop still gives up the CPU between calls.
                    if (sleepDuration != 0) { Thread.Sleep(sleepDuration); }
                    else { Thread.Sleep(1); }

                }
            }, superTask.CancellationTokenSource.Token, TaskCreationOptions.LongRunning, currentScheduler);
            // Set after StartNew returns; the loop body does not read it.
            superTask.Task = task;

            AddSuperTaskToList(name, superTask);
        }

        /// <summary>
        /// With the default of -1, the task is cancelled and unregistered without waiting; any
        /// other value waits up to that many milliseconds.
        /// </summary>
        public static void StopTask(string name, int millisecondsTimeout = -1)
        {
            SuperTask superTask = GetSuperTask(name);
            if (superTask != null)
            {
                superTask.CancellationTokenSource.Cancel();

                SuperTask oldSuperTask; //out
                _SuperTasks.TryRemove(name, out oldSuperTask);

                lock (_LivingSuperTasks)
                {
                    // Removes the first entry with this name; if there is none, Remove(null)
                    // changes nothing, but the event is raised anyway.
                    var superTaskInfo = _LivingSuperTasks.FirstOrDefault(s => s.Name == name);
                    _LivingSuperTasks.Remove(superTaskInfo);
                    RaiseLivingSuperTasksListChanged();

                }
                if (millisecondsTimeout != -1)
                {
                    try
                    {
                        if (!superTask.Task.Wait(millisecondsTimeout))
                        {
                            superTask.Task.Dispose();
                        }

                    }
                    catch (Exception ex)
                    {
                        Logger.Error("SuperTasker.StopTask", ex);
                    }
                }
            }
        }

        public static void StopThread(string name, int joinTimeOut = -1)
        {
            SuperThread superThread = GetSuperThread(name);
            if (superThread != null)
            {
                superThread.CancellationTokenSource.Cancel();

                SuperThread oldSuperThread; //out
                _SuperThreads.TryRemove(name, out oldSuperThread);

                lock (_LivingSuperTasks)
                {
                    var superTaskInfo = _LivingSuperTasks.FirstOrDefault(s => s.Name == name);
                    _LivingSuperTasks.Remove(superTaskInfo);
                    RaiseLivingSuperTasksListChanged();

                }
                // Joins only when a timeout is given; otherwise cancellation is signalled and the
                // method returns at once.
                if (joinTimeOut != -1)
                {
                    if (!superThread.Thread.Join(joinTimeOut))
                    {
                        superThread.Thread.Abort();
                    }
                }
            }
        }

        public static void PostOnIdleThread(Action action)
        {
            _IdleService.EnqueueAction(action);
        }

        public static void PostOnUIThread(Action action)
        {
            // Returns without waiting for the action to run.
            MainThread.BeginInvokeOnMainThread(action);
        }

        public static async Task PostOnUIThreadAsync(Action action)
        {
            // Completes only after the action has run on the main thread.
            await MainThread.InvokeOnMainThreadAsync(action);
        }

        public static async Task PostOnUIThreadAsync(Func<Task> task)
        {
            await MainThread.InvokeOnMainThreadAsync(task);
        }

        private static void AddSuperTaskToList(string name, SuperTask superTask)
        {
            // A task already running under the same name is cancelled and replaced. Starting "Gps"
            // twice leaves the first loop to stop at its next check, and the second one is
            // registered.
            _SuperTasks.AddOrUpdate(name, superTask, (key, existing) =>
            {
                existing.CancellationTokenSource.Cancel();
                return superTask;
            });

            lock (_LivingSuperTasks)
            {
                _LivingSuperTasks.Add(new SuperTaskInfo(name));
                RaiseLivingSuperTasksListChanged();
            }
        }

        private static void AddSuperThreadToList(string name, SuperThread superThread)
        {
            // Replaces any thread under this name without cancelling it.
            _SuperThreads[name] = superThread;

            lock (_LivingSuperTasks)
            {
                _LivingSuperTasks.Add(new SuperTaskInfo(name));
                RaiseLivingSuperTasksListChanged();
            }
        }

        private static SuperTask GetSuperTask(string name)
        {
            SuperTask superTask;
            if (!_SuperTasks.TryGetValue(name, out superTask))
            {
                superTask = null;
            }
            return superTask;
        }

        private static SuperThread GetSuperThread(string name)
        {
            SuperThread superThread;
            if (!_SuperThreads.TryGetValue(name, out superThread))
            {
                superThread = null;
            }
            return superThread;
        }

        private static void RaiseLivingSuperTasksListChanged()
        {
            LivingSuperTasksListChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
