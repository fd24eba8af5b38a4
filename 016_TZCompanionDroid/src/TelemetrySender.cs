/*
 * Forwards telemetry events to Firebase Analytics through the main activity, mapping ScreenView
 * events to the current-screen call and all other events to logged events with string parameters.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Gms.Extensions;
using Android.OS;
using Firebase.Analytics;
using BradeZo.Core.Telemetry;

namespace TZCompanion.Droid
{
	class TelemetrySender : TelemertrySenderBase
	{
		/// <summary>
		/// Replaces every character outside ASCII letters, digits and underscore, e.g. "Home
		/// Page-1" becomes "Home_Page_1".
		/// </summary>
		static readonly Regex FirebaseValuesFormaterRegex = new Regex("[^a-zA-Z0-9_]");

		Android.App.Activity _MainActivity;

		public TelemetrySender(Android.App.Activity mainActivity)
		{
			_MainActivity = mainActivity;
		}

		protected override void Configure()
		{
			FirebaseAnalytics.GetInstance(_MainActivity).SetUserProperty("store_env", "production");
		}

		protected override void ConfigureUserId(string userId)
		{
			FirebaseAnalytics.GetInstance(_MainActivity).SetUserId(userId);
		}

		protected override void SendEvent(TelemetryEvent @event)
		{
			var fa = FirebaseAnalytics.GetInstance(_MainActivity);
			// Special event : ScreenView
			if (@event.Name == "ScreenView")
			{
				// ScreenName and ScreenClass properties are read from the event and cleaned the
				// same way.
				fa.SetCurrentScreen(_MainActivity, FirebaseValuesFormaterRegex.Replace(@event["ScreenName"], "_"), FirebaseValuesFormaterRegex.Replace(@event["ScreenClass"], "_"));
			}
			// Other events
			else
			{
				// Each property's key and value are cleaned by the regex before being added as
				// strings.
				var eventBundle = new Bundle();
				foreach (KeyValuePair<string, string> item in @event.Properties)
				{
					eventBundle.PutString(FirebaseValuesFormaterRegex.Replace(item.Key, "_"), FirebaseValuesFormaterRegex.Replace(item.Value, "_"));
				}
				fa.LogEvent(@event.Name, eventBundle);
			}
		}
	}
}
