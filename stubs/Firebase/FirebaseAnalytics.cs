// Stands in for Firebase.Analytics.FirebaseAnalytics: there is no analytics service here, so each event, screen view,
// user id and user property is written to the device log (standard error), one line each.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics : Java.Lang.Object
    {
        static readonly object _Lock = new object();
        static FirebaseAnalytics _Instance;

        FirebaseAnalytics()
        {
        }

        public static FirebaseAnalytics GetInstance(Context context)
        {
            lock (_Lock)
            {
                return _Instance ?? (_Instance = new FirebaseAnalytics());
            }
        }

        public void SetUserProperty(string name, string value)
        {
            Write("user property " + name + "=" + value);
        }

        public void SetUserId(string id)
        {
            Write("user id " + id);
        }

        public void SetCurrentScreen(Activity activity, string screenName, string screenClassOverride)
        {
            Write("screen " + screenName + " (" + (screenClassOverride ?? activity?.GetType().Name) + ")");
        }

        public void LogEvent(string name, Bundle parameters)
        {
            var values = parameters == null ? string.Empty
                : string.Concat(parameters.KeySet().OrderBy(k => k, StringComparer.Ordinal).Select(k => " " + k + "=" + parameters.GetString(k)));
            Write("event " + name + values);
        }

        static void Write(string line)
        {
            Console.Error.WriteLine("[analytics] " + line);
        }
    }
}
