/*
 * Wraps a concrete sender so that nothing is sent until Configure succeeds inside Initialize. Any
 * failure in setup, user-id setup or sending is logged rather than thrown. Events marked
 * OneTimePerRuntime are sent at most once per name for the life of the instance.
 */
using System;
using System.Collections.Generic;
using BradeZo.Framework;
namespace BradeZo.Core.Telemetry
{
	public abstract class TelemertrySenderBase
	{
		private readonly Dictionary<string, bool> _OneTimePerRuntimeSendedEvents;
		private bool _IsInitialized;

		protected abstract void Configure();
		protected abstract void ConfigureUserId(string userId);
		protected abstract void SendEvent(TelemetryEvent @event);

		public TelemertrySenderBase()
		{
			_IsInitialized = false;
			_OneTimePerRuntimeSendedEvents = new Dictionary<string, bool>();
		}

		public void Initialize()
		{
			try
			{
				Configure();

				_IsInitialized = true;
			}
			catch (Exception exc)
			{
				Logger.Error("TelemertrySender init error", exc);
			}
		}

		public void InitializeUserId(string userId)
		{
			try
			{
				ConfigureUserId(userId);
			}
			catch (Exception exc)
			{
				Logger.Error("TelemertrySender init userId error", exc);
			}
		}

		public void TrackEvent(TelemetryEvent @event)
		{
			if (!_IsInitialized)
			{
				return;
			}

			bool sendTracking = true;
			if (@event.Behavior == TelemetryEventBehavior.OneTimePerRuntime)
			{
				lock (_OneTimePerRuntimeSendedEvents)
				{
					// The name is recorded before SendEvent runs, so an event whose send throws is
					// not tried again. For example, a second "Startup" event with this behavior is
					// dropped.
					if (sendTracking = !_OneTimePerRuntimeSendedEvents.ContainsKey(@event.Name))
					{
						_OneTimePerRuntimeSendedEvents[@event.Name] = true;
					}
				}
			}

			if (sendTracking)
			{
				try
				{
					SendEvent(@event);
				}
				catch (Exception exc)
				{
					Logger.Error("TelemertrySend error", exc);
				}
			}
		}

	}
}
