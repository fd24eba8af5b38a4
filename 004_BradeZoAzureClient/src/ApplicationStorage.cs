/*
 * Reads and writes named string settings through the application's default shared preferences, and
 * exposes a SerializationPath that is always empty and ignores assignments.
 */
using Newtonsoft.Json;

using Android.Content;
using Android.Preferences;
using Android.App;

namespace BradeZo.Azure.Client
{
    class ApplicationStorage : IApplicationStorage
    {
        private ApplicationStorage() { }

        public string SerializationPath
        {
            get
            {
                 return "";
            }

            set
            {
            }
        }

        /// <summary>
        /// Settings are kept in the application's default shared preferences.
        /// </summary>
        public bool TryReadSetting(string name, out string value)
        {
            value = PreferenceManager.GetDefaultSharedPreferences(Application.Context).GetString(name, null);
            // A missing key comes back as the null default, so false means no value is stored.
            return value != null;
        }

        public void WriteSetting(string name, string value)
        {
            var editor = PreferenceManager.GetDefaultSharedPreferences(Application.Context).Edit();
            editor.PutString(name, value);
            // Commit writes the change before returning.
            editor.Commit();
        }
    }
}
