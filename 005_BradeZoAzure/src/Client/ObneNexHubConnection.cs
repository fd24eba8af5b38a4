/*System*/
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Threading.Channels;

/*Microsoft*/
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.AspNetCore.Http.Connections;
using Microsoft.AspNetCore.Http.Connections.Client;

/*EvbeNex*/
using BradeZo.Core.Web;
using BradeZo.Framework;
using BradeZo.Azure;
using BradeZo.Azure.Client;

namespace BradeZo.Azure.Client
{ 
	public enum ConnectionState { Disconnected, Connected }
	
	/// <summary>
	/// The flag values equal SignalR's HttpTransportType values, which lets the builder cast one to
	/// the other directly.
	/// </summary>
	[Flags]
	public enum TransportKind
	{
		None = 0b0000_0000,
		WebSockets = 0b0000_0001,
		ServerSentEvents = 0b0000_0010,
		LongPolling = 0b0000_0100,
		/// <summary>
		/// ~0 is all ones; shifting left by 3 clears the low three bits, and inverting leaves 0b111
		/// = 7, the union of WebSockets, ServerSentEvents and LongPolling.
		/// </summary>
		Best = ~(~0 << 3)
	}

	public sealed class ObneNexHubConnection
	{
		/// <summary>
		/// Static and set to false here, so the extra debug traces in sending, invoking and
		/// starting are off for every instance.
		/// </summary>
		private static bool VerboseLogging = false;

		#region Private Fields

		private readonly BradeZoAzureClient	_BradeZoAzureClient		= default;
		private readonly HubConnection		_Connection				= default;
		/// <summary>
		/// Cancelled by DisposeASync; its token goes to every send and invoke, is linked into start
		/// and stop, and cancels the retry and reconnect delays.
		/// </summary>
		private readonly CancellationTokenSource
											_DisposeCancellationToken = default;
		/// <summary>
		/// One subscription per hub method name; adding through IDictionary on a
		/// ConcurrentDictionary throws ArgumentException when the name is already present.
		/// </summary>
		private IDictionary<string, IDisposable>
											_EventSubscriptions		= default;
		#endregion

		#region Constructors

		/// <summary>
		/// Only stores its parts; the connection stays stopped until StartAsync.
		/// </summary>
		internal ObneNexHubConnection(BradeZoAzureClient bradeZoAzureClient, HubConnection connection)
		{
			_BradeZoAzureClient				= bradeZoAzureClient;
			_Connection						= connection;
			_DisposeCancellationToken		= new CancellationTokenSource();

			Init();
		}
		#endregion

		#region Public Methods

		/// <summary>
		/// Order matters: the close handler is removed first so that closing the connection does
		/// not schedule a reconnect, then subscriptions are disposed and pending calls cancelled,
		/// and the token source is disposed last, after which any call that reads its Token throws
		/// ObjectDisposedException.
		/// </summary>
		public async Task DisposeASync()
		{
			_Connection.Closed -= ManageConnectionStateOnClosed;

			PartialDispose();
			_DisposeCancellationToken.Cancel();
			await _Connection.DisposeAsync().ConfigureAwait(false);
			_DisposeCancellationToken.Dispose();
		}

		/// <summary>
		/// Completes once the message is sent, without waiting for the hub method to finish;
		/// InvokeAsync below waits for the server's completion or result.
		/// </summary>
		public Task SendAsync(string methodName, params object[] args)
		{
			if (VerboseLogging) Logger.Debug("Sending message " + methodName);
			return _Connection.SendCoreAsync(methodName, args, _DisposeCancellationToken.Token);
		}

		public Task InvokeAsync(string methodName, params object[] args)
		{
			if (VerboseLogging) Logger.Debug("Invoking message " + methodName);
			return _Connection.InvokeCoreAsync(methodName, args, _DisposeCancellationToken.Token);
		}

		public Task<TResult> InvokeAsync<TResult>(string methodName, params object[] args)
		{
			if (VerboseLogging) Logger.Debug("Invoking message " + methodName);
			return _Connection.InvokeCoreAsync<TResult>(methodName, args, _DisposeCancellationToken.Token);
		}

		/// <summary>
		/// Handlers attach straight to the underlying connection and run alongside the internal
		/// reconnect handler.
		/// </summary>
		public event Func<Exception, Task> Closed
		{
			add => _Connection.Closed += value;
			remove => _Connection.Closed -= value;
		}

		/// <summary>
		/// Changed only in this class: Connected after a successful start, Disconnected after
		/// StopAsync or a close.
		/// </summary>
		public ConnectionState State { get; private set; } = default;

		/// <summary>
		/// Returns at once when already Connected. The caller's token is checked only between
		/// attempts, so cancelling it ends the loop after the current 10 s wait, while disposing
		/// ends that wait with a TaskCanceledException thrown from this method.
		/// </summary>
		public async Task StartAsync(CancellationToken cancellationToken = default)
		{
			if (VerboseLogging) Logger.Debug("Starting SignalR connection");
			using (var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(_DisposeCancellationToken.Token, cancellationToken))
			{
				// Retries every 10 s until connected. Each pass skips the attempt while no user is
				// signed in or connectivity is not Connected.
				while (State != ConnectionState.Connected && !linkedCts.IsCancellationRequested)
				{
					try
					{
						if (_BradeZoAzureClient.CurrentUser is not null && await WebService.Instance.InternetConnectivityStatus == ConnectivityStatus.Connected)
						{
							// Removing before adding keeps exactly one close handler attached when
							// StartAsync runs again from that handler; removing an absent delegate
							// does nothing.
							_Connection.Closed -= ManageConnectionStateOnClosed;
							await _BradeZoAzureClient.RefreshTokenIfNeededAsync("???");
							await _Connection.StartAsync(linkedCts.Token);
							_Connection.Closed += ManageConnectionStateOnClosed;
							State = ConnectionState.Connected;
							Logger.Information("SignalR connection started!");
							// Leaving by return also disposes the linked token source.
							return;
						}
					}
					catch (OperationCanceledException)
					{
						// A cancelled attempt is logged and, like any other error below, falls
						// through to the wait and the next loop check.
						Logger.Information("Starting SignalR connection cancelled");
					}
					catch (Exception ex)
					{
						// Only the innermost exception's message is logged.
						Logger.Error("Starting SignalR connection error : " + ex.GetBaseException().Message);
					}
					if (VerboseLogging) Logger.Debug("Starting SignalR connection. Waiting 10s for next attempt.");
					await Task.Delay(10000, _DisposeCancellationToken.Token);
				}
			}
		}

		/// <summary>
		/// The close handler is detached first, so this stop is not followed by an automatic
		/// reconnect, and none happens until StartAsync runs again; if the underlying stop throws,
		/// State stays as it was.
		/// </summary>
		public async Task StopAsync(CancellationToken cancellationToken = default)
		{
			Logger.Information("Stopping SignalR connection");
			using (var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(_DisposeCancellationToken.Token, cancellationToken))
			{
				_Connection.Closed -= ManageConnectionStateOnClosed;
				await _Connection.StopAsync(linkedCts.Token);
				State = ConnectionState.Disconnected;
				Logger.Information("SignalR connection stopped!");
			}
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// The map is created once here and reused; PartialDispose empties it but does not replace
		/// it.
		/// </summary>
		private void Init()
		{
			_EventSubscriptions		= new ConcurrentDictionary<string, IDisposable>();
		}

		private void PartialDispose()
		{
			// ConcurrentDictionary.Keys returns a snapshot, so the loop is not affected by the
			// later Clear or by concurrent changes.
			foreach (var methodName in _EventSubscriptions.Keys)
			{
				_EventSubscriptions[methodName].Dispose();
			}
			_EventSubscriptions.Clear();
		}

		/// <summary>
		/// Runs when a started connection closes: it marks the state Disconnected, waits a random 2
		/// to 9 seconds (Next excludes its upper bound, and Next returning 5 gives 5000 ms), then
		/// restarts with no caller token so only disposal can stop the retries.
		/// </summary>
		private async Task ManageConnectionStateOnClosed(Exception ex)
		{
			Logger.Error("SignalR connection Closed! (" + (ex?.GetBaseException()?.Message ?? "No errors") + ")");
			State = ConnectionState.Disconnected;
			await Task.Delay(new Random().Next(2, 10) * 1000, _DisposeCancellationToken.Token);
			await StartAsync(default);
		}

		public void UnregisterEvent(string methodName)
		{
			Logger.Debug("Unregister from event " + methodName);
			// An unknown name is ignored; disposing the subscription removes the handler from the
			// connection before the entry is dropped.
			if (_EventSubscriptions.TryGetValue(methodName, out IDisposable methodSubscriber))
			{
				methodSubscriber.Dispose();
				_EventSubscriptions.Remove(methodName);
			}
		}

		/// <summary>
		/// Each name holds one handler; registering a name that is already present throws, so
		/// UnregisterEvent must come first to replace it.
		/// </summary>
		public void RegisterToEvent(string methodName, Type[] parameterTypes, Func<object[], object, Task> handler, object state)
		{
			Logger.Debug("Register to event " + methodName);
			// state is handed back unchanged as the handler's second argument on every call.
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, parameterTypes, handler, state));	
		}
		
		public void RegisterToEvent(string methodName, Type[] parameterTypes, Func<object[], Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, parameterTypes, handler));
		}

		/// <summary>
		/// The typed overloads below let SignalR take the argument types from the delegate's
		/// generic parameters.
		/// </summary>
		public void RegisterToEvent(string methodName, Action handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}
		
		public void RegisterToEvent<T1>(string methodName, Action<T1> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On<T1>(methodName, handler));
		}
		
		public void RegisterToEvent<T1, T2>(string methodName, Action<T1, T2> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}
		
		public void RegisterToEvent<T1, T2, T3>(string methodName, Action<T1, T2, T3> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}

		public void RegisterToEvent<T1, T2, T3, T4>(string methodName, Action<T1, T2, T3, T4> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}

		public void RegisterToEvent<T1, T2, T3, T4, T5>(string methodName, Action<T1, T2, T3, T4, T5> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}

		public void RegisterToEvent<T1, T2, T3, T4, T5, T6>(string methodName, Action<T1, T2, T3, T4, T5, T6> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}

		public void RegisterToEvent<T1, T2, T3, T4, T5, T6, T7>(string methodName, Action<T1, T2, T3, T4, T5, T6, T7> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}

		public void RegisterToEvent<T1, T2, T3, T4, T5, T6, T7, T8>(string methodName, Action<T1, T2, T3, T4, T5, T6, T7, T8> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, handler));
		}

		/// <summary>
		/// The async overloads pass the handler itself as the state object; the shared lambda casts
		/// it back and invokes it, so the lambda captures nothing.
		/// </summary>
		public void RegisterToAsyncEvent(string methodName, Func<Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, Type.EmptyTypes, (parameters, state) => ((Func<Task>)state).Invoke(), handler));
		}
		
		public void RegisterToAsyncEvent<T1>(string methodName, Func<T1, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			// The type array tells SignalR how to read each argument in order, and parameters are
			// cast by the same position: for T1 = int the array is { typeof(int) } and
			// parameters[0] is cast to int.
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1) }, (parameters, state) => ((Func<T1, Task>)state).Invoke((T1)parameters[0]), handler));
		}
		
		public void RegisterToAsyncEvent<T1, T2>(string methodName, Func<T1, T2, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			// Same pattern with two arguments: T1 = int, T2 = string gives { int, string }, read
			// back as parameters[0] and parameters[1].
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2) }, (parameters, state) => ((Func<T1, T2, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1]), handler));
		}
		
		public void RegisterToAsyncEvent<T1, T2, T3>(string methodName, Func<T1, T2, T3, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2), typeof(T3) }, (parameters, state) => ((Func<T1, T2, T3, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1], (T3)parameters[2]), handler));
		}
		
		public void RegisterToAsyncEvent<T1, T2, T3, T4>(string methodName, Func<T1, T2, T3, T4, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4) }, (parameters, state) => ((Func<T1, T2, T3, T4, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1], (T3)parameters[2], (T4)parameters[3]), handler));
		}
		
		public void RegisterToAsyncEvent<T1, T2, T3, T4, T5>(string methodName, Func<T1, T2, T3, T4, T5, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5) }, (parameters, state) => ((Func<T1, T2, T3, T4, T5, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1], (T3)parameters[2], (T4)parameters[3], (T5)parameters[4]), handler));
		}

		public void RegisterToAsyncEvent<T1, T2, T3, T4, T5, T6>(string methodName, Func<T1, T2, T3, T4, T5, T6, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6) }, (parameters, state) => ((Func<T1, T2, T3, T4, T5, T6, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1], (T3)parameters[2], (T4)parameters[3], (T5)parameters[4], (T6)parameters[5]), handler));
		}

		public void RegisterToAsyncEvent<T1, T2, T3, T4, T5, T6, T7>(string methodName, Func<T1, T2, T3, T4, T5, T6, T7, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7) }, (parameters, state) => ((Func<T1, T2, T3, T4, T5, T6, T7, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1], (T3)parameters[2], (T4)parameters[3], (T5)parameters[4], (T6)parameters[5], (T7)parameters[6]), handler));
		}

		public void RegisterToAsyncEvent<T1, T2, T3, T4, T5, T6, T7, T8>(string methodName, Func<T1, T2, T3, T4, T5, T6, T7, T8, Task> handler)
		{
			Logger.Debug("Register to event " + methodName);
			// Up to eight arguments are supported; each count needs its own overload with matching
			// array length and indices.
			_EventSubscriptions.Add(methodName, _Connection.On(methodName, new Type[] { typeof(T1), typeof(T2), typeof(T3), typeof(T4), typeof(T5), typeof(T6), typeof(T7), typeof(T8) }, (parameters, state) => ((Func<T1, T2, T3, T4, T5, T6, T7, T8, Task>)state).Invoke((T1)parameters[0], (T2)parameters[1], (T3)parameters[2], (T4)parameters[3], (T5)parameters[4], (T6)parameters[5], (T7)parameters[6], (T8)parameters[7]), handler));
		}
		#endregion
		#region StreamData

		/// <summary>
		/// Only the caller's token is used here, not the dispose token. The outer wait returns
		/// false once the server completes the stream; the inner loop drains all buffered items,
		/// and each callback is awaited before the next item is read, so items are handled in
		/// order, one at a time.
		/// </summary>
		public async Task ReadStreamingData<TResult>(string methodName, CancellationToken cancellationToken, Func<TResult, Task> streamDataReceived, params object[] args)
		{
			Logger.Debug("Opening stream channel " + methodName);
			ChannelReader<TResult> channel = await _Connection.StreamAsChannelCoreAsync<TResult>(methodName, args, cancellationToken).ConfigureAwait(false);
			Logger.Debug("Reading stream " + methodName);
			while (await channel.WaitToReadAsync().ConfigureAwait(false))
			{
				Logger.Debug("Data received from stream " + methodName);
				// TryRead returns false when the buffer is empty, sending control back to the
				// outer wait.
				while (channel.TryRead(out TResult data))
				{
					await streamDataReceived(data).ConfigureAwait(false);
				}
			}
			Logger.Debug("Stream " + methodName + " read done!");
		}
		#endregion
	}
}
