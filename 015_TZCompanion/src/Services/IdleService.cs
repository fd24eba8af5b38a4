/*
 * Runs registered idle work each time PulseIdle is called: plain handlers first, then time-stamped
 * handlers that each receive their own accumulated elapsed time, then queued one-off actions.
 * Time-stamped clients are tracked in a dictionary keyed by the handler delegate, which both
 * blocks duplicate registration and holds each client's argument object.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using BradeZo.Core.Threading;
using BradeZo.Framework;

namespace TZCompanion.Services
{
    public class IdleService: IIdleService
    {
        /// <summary>
        /// One argument object per time-stamped handler. The same object is passed on every pulse,
        /// so its ElapsedTimeInMs keeps growing unless something else resets it.
        /// </summary>
        Dictionary<Delegate, TimeStampedEventEventArgs> _TimeStamps;
        Stopwatch _TicTacTimeStamped;
        ConcurrentQueue<Action> _ActionQueue;

        public IdleService()
        {
            _TimeStamps = new Dictionary<Delegate, TimeStampedEventEventArgs>();
            _TicTacTimeStamped = Stopwatch.StartNew();
            _ActionQueue = new ConcurrentQueue<Action>();
        }

        event EventHandler<EventArgs> SuperIdle;
        event EventHandler<TimeStampedEventEventArgs> TimeStampedIdle;

        public void PulseIdle()
        {
            SuperIdle?.Invoke(this, EventArgs.Empty);

            if (TimeStampedIdle != null)
            {
                // This is the time since the previous pulse that had time-stamped handlers. With
                // none subscribed the stopwatch is not restarted, so the next such pulse carries
                // the whole gap. Example: pulses 100 ms apart add 100 to every client each time.
                var memoryTicTac = _TicTacTimeStamped.ElapsedMilliseconds;
                _TicTacTimeStamped.Restart();

                foreach (var handler in TimeStampedIdle.GetInvocationList())
                {
                    TimeStampedEventEventArgs timeStampedEventEventArgs;
                    // Handlers without an entry here are skipped.
                    if (_TimeStamps.TryGetValue(handler, out timeStampedEventEventArgs))
                    {
                        timeStampedEventEventArgs.ElapsedTimeInMs += memoryTicTac;
                        handler.DynamicInvoke(this, timeStampedEventEventArgs);
                    }
                }
            }

            // The count is taken first, so actions enqueued during this loop, including those
            // enqueued by the actions themselves, run on the next pulse instead of extending this
            // one.
            var loop = _ActionQueue.Count;
            for (int i = 0; i < loop; i++)
            {
                Action action;
                if(!_ActionQueue.TryDequeue(out action))
                {
                    continue;
                }

                action();


            }
        }

        public void EnqueueAction(Action action)
        {
           _ActionQueue.Enqueue(action);
        }
            

        public void AddBackGroundIdleClient(EventHandler<TimeStampedEventEventArgs> handler, string id)
        {
            AddTimeStampedClient(handler, id);
        }

        /// <summary>
        /// There is no duplicate check here, unlike AddTimeStampedClient, so a handler added twice
        /// runs twice per pulse.
        /// </summary>
        public void AddSuperIdleClient(EventHandler<EventArgs> handler, string id)
        {
            SuperIdle += handler;
        }

        public void AddTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler, string id)
        {
            // Delegates compare by target and method, so adding the same handler again is skipped
            // rather than invoking it twice.
            if (!_TimeStamps.ContainsKey(handler))
            {
                TimeStampedIdle += handler;
                _TimeStamps.Add(handler, new TimeStampedEventEventArgs());
            }
            else Logger.Debug("TimeStampedClient already added. Skipping.");
            
        }

        public void RemoveSuperIdleClient(EventHandler<EventArgs> handler)
        {
            SuperIdle -= handler;
        }

        public void RemoveTimeStampedClient(EventHandler<TimeStampedEventEventArgs> handler)
        {
            TimeStampedIdle -= handler;
            _TimeStamps.Remove(handler);
        }
    }
}
