// Stands in for the device's own settings (its storage, sensors, pictures, permission answers, network), read from a
// JSON settings file (--settings FILE) and the command line (--key value, which wins). Keys:
//   data           the device's data folder (the app's files are in DATA/data/AndroidHost/files); default
//                  ~/.local/share/AndroidHost
//   cloud          the cloud's address, e.g. http://127.0.0.1:5080/ (written as the app's Login.Url.Override,
//                  Files.Url.Override, UserData.Url.Override, Extranet.Url.Override and
//                  Connectivity.Url.Override settings)
//   gps            the phone's position "latitude,longitude" in degrees (no fix when unset)
//   pressure       the phone's barometer in hPa (no barometer when unset)
//   pictures       the phone's pictures folder (default DATA/sdcard/Pictures, empty)
//   gallery-pick   the picture the gallery gives, relative to the pictures folder (default the newest)
//   permissions    answers to the permission prompts, "Name=Answer,..." (Name: LocationWhenInUse, Camera,
//                  StorageRead, StorageWrite, Photos or *; Answer: Granted, Denied, Disabled, Restricted)
//   network        Internet, Local or None (default: this machine's network)
//   device-name    the phone's name (default this machine's)
//   display        the screen, "WIDTHxHEIGHT@DENSITY" (default 1080x1920@2.625)
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace AndroidHost
{
    sealed class HostSettings
    {
        static readonly string[] _Keys = { "data", "cloud", "gps", "pressure", "pictures", "gallery-pick", "permissions", "network", "device-name", "display" };

        readonly Dictionary<string, string> _Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public string this[string key] => _Values.TryGetValue(key, out var value) && !string.IsNullOrWhiteSpace(value) ? value.Trim() : null;

        public static HostSettings Parse(string[] args)
        {
            var settings = new HostSettings();
            var given = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (var i = 0; i < args.Length; i++)
            {
                if (!args[i].StartsWith("--", StringComparison.Ordinal) || i + 1 >= args.Length)
                    throw new ArgumentException("Expected --key value, got: " + args[i]);
                given[args[i].Substring(2)] = args[++i];
            }

            if (given.TryGetValue("settings", out var file))
            {
                using (var json = JsonDocument.Parse(File.ReadAllText(file)))
                {
                    foreach (var property in json.RootElement.EnumerateObject())
                        settings.Set(property.Name, property.Value.ValueKind == JsonValueKind.String ? property.Value.GetString() : property.Value.GetRawText());
                }
                given.Remove("settings");
            }
            foreach (var pair in given)
                settings.Set(pair.Key, pair.Value);
            return settings;
        }

        void Set(string key, string value)
        {
            if (Array.IndexOf(_Keys, key.ToLowerInvariant()) < 0)
                throw new ArgumentException("Unknown setting: " + key + " (known: settings, " + string.Join(", ", _Keys) + ")");
            _Values[key] = value;
        }
    }
}
