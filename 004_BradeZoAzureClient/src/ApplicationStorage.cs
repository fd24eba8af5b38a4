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

        public bool TryReadSetting(string name, out string value)
        {
            value = null;
            return false;
        }

        public void WriteSetting(string name, string value)
        {
        }
    }
}
