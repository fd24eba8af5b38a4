using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BradeZo.Framework;

namespace BradeZo.Core.Threading
{
	/// <summary>
	/// Extend the Idle Service to be able to execute an asynchronous client
	/// </summary>
	public static class IdleServiceExtensions
	{
		/// <summary>
		/// The idle service only knows each wrapper's handler, so wrappers are kept here to find
		/// them again from the caller's delegate on removal. Each list is also its own lock.
		/// </summary>
		private static List<NonReentrantAsyncSuperIdleClient> _AsyncSuperIdleClients;
		private static List<NonReentrantAsyncTimeStampedIdleClient> _AsyncTimeStampedIdleClients;

		static IdleServiceExtensions()
		{
			_AsyncSuperIdleClients = new List<NonReentrantAsyncSuperIdleClient>();
			_AsyncTimeStampedIdleClients = new List<NonReentrantAsyncTimeStampedIdleClient>();
		}

		#region Super Idle

		/// <summary>
		/// Adds the super idle message with an asynchronous method, which will only be executed once at a time. A single instance of idle only client.
		/// </summary>
		/// <param name="idleService">Idle service.</param>
		/// <param name="asyncIdleMethod">Asynchronous method invoked on idle message.</param>
		/// <param name="name">Name of the idle journal.</param>
		public static void AddSuperIdleAsyncClient(this IIdleService idleService, Func<Task> asyncIdleMethod, string name)
		{
			lock (_AsyncSuperIdleClients)
			{
				var client = new NonReentrantAsyncSuperIdleClient(asyncIdleMethod);
				_AsyncSuperIdleClients.Add(client);

				// The registered handler is the wrapper's, not asyncIdleMethod itself.
				idleService.AddSuperIdleClient(client.OnSafeIdle, name);
			}
		}

		/// <summary>
		/// Removes the super idle async client.
		/// </summary>
		/// <param name="idleService">Idle service.</param>
		/// <param name="asyncIdleMethod">Asynchronous idle method.</param>
		public static void RemoveSuperIdleAsyncClient(this IIdleService idleService, Func<Task> asyncIdleMethod)
		{
			lock (_AsyncSuperIdleClients)
			{
				// Matched by delegate equality. If the same method was added twice, one call
				// removes only the first wrapper.
				var client = _AsyncSuperIdleClients.FirstOrDefault(item => item.AsyncAction == asyncIdleMethod);
				if (client != null)
				{
					_AsyncSuperIdleClients.Remove(client);
					idleService.RemoveSuperIdleClient(client.OnSafeIdle);
				}
			}
		}

		#endregion

		#region Time stamped Idle

		/// <summary>
		/// Adds the time stamped idle message with an asynchronous method, which will only be executed once at a time. A single instance of idle client.
		/// </summary>
		/// <param name="idleService">Idle service.</param>
		/// <param name="asyncIdleMethod">Asynchronous method idle method invoked upon idle message.</param>
		/// <param name="intervalMilliseconds">Interval, in milliseconds, at which the async method could be invoked.</param>
		/// <param name="name">Name of the idle journal.</param>
		public static void AddTimeStampedIdleAsyncClient(this IIdleService idleService, Func<Task> asyncIdleMethod, int intervalMilliseconds, string name)
		{
			lock (_AsyncTimeStampedIdleClients)
			{
				var client = new NonReentrantAsyncTimeStampedIdleClient(asyncIdleMethod, intervalMilliseconds);
				_AsyncTimeStampedIdleClients.Add(client);

				idleService.AddTimeStampedClient(client.OnSafeTimeStampedIdle, name);
			}
		}

		/// <summary>
		/// Removes the time stamped idle async client.
		/// </summary>
		/// <param name="idleService">Idle service.</param>
		/// <param name="asyncIdleMethod">Asynchronous client.</param>
		public static void RemoveTimeStampedIdleAsyncClient(this IIdleService idleService, Func<Task> asyncIdleMethod)
		{
			lock (_AsyncTimeStampedIdleClients)
			{
				var client = _AsyncTimeStampedIdleClients.FirstOrDefault(item => item.AsyncAction == asyncIdleMethod);
				if (client != null)
				{
					_AsyncTimeStampedIdleClients.Remove(client);
					idleService.RemoveTimeStampedClient(client.OnSafeTimeStampedIdle);
				}
			}
		}

		#endregion

		/// <summary>
		/// Skips idle messages while the previous run is still pending, so the method never
		/// overlaps itself.
		/// </summary>
		private class NonReentrantAsyncSuperIdleClient
		{
			private bool _AlreadyRunning;

			public Func<Task> AsyncAction { get; private set; }

			public NonReentrantAsyncSuperIdleClient(Func<Task> asyncAction)
			{
				AsyncAction = asyncAction;
			}

			/// <summary>
			/// async void: nothing awaits this handler, so exceptions are caught here instead of
			/// being raised on the synchronization context.
			/// </summary>
			public async void OnSafeIdle(object sender, EventArgs e)
			{
				if (!_AlreadyRunning)
				{
					_AlreadyRunning = true;

					try
					{
						await AsyncAction();
					}
					catch
					{
						// Should be managed from asyncAction (For diagnostic, a report indicates that it's not the case)
					}

					// Cleared after completion or failure, so the next idle message may run the
					// method again.
					_AlreadyRunning = false;
				}
			}
		}

		private class NonReentrantAsyncTimeStampedIdleClient
		{
			private bool _AlreadyRunning;
			private int _IntervalMilliseconds;

			public Func<Task> AsyncAction { get; private set; }

			public NonReentrantAsyncTimeStampedIdleClient(Func<Task> asyncAction, int intervalMilliseconds)
			{
				AsyncAction = asyncAction;
				_IntervalMilliseconds = intervalMilliseconds;
			}

			public async void OnSafeTimeStampedIdle(object sender, TimeStampedEventEventArgs e)
			{
				if (!_AlreadyRunning)
				{
					_AlreadyRunning = true;

					try
					{
						// Runs only when strictly more than the interval has elapsed. With 1000
						// ms, an elapsed time of 1200 runs and one of 1000 is skipped.
						if (e.ElapsedTimeInMs > _IntervalMilliseconds)
						{
							// Reset before awaiting, so the interval counts from the start of the
							// run, not its end.
							e.Reset();
							await AsyncAction();
						}
					}
					catch
					{
						// On failure the timer restarts too, so a failing method is retried after
						// a full interval rather than on the next message.
						e.Reset();
						// should be managed from asyncAction (For diagnostic, a report indicates that it's not the case)
					}

					_AlreadyRunning = false;
				}
			}
		}
	}
}
