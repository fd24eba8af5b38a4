/*
 * Holds the client's identity and endpoint settings, backed by the platform's application storage.
 * The constructor pushes the settings and account paths into the shared Platform storages, so
 * those paths are process-wide rather than per instance. The installation id is read from storage,
 * or generated and saved on first use, with a temporary id when storage fails. Static helpers let
 * stored override settings replace the login address, the connectivity check target and the fixed
 * cloud hosts, and they fall back to the built-in value on any error.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BradeZo.Azure.Client
{
    public class BradeZoAzureClientConfiguration
    {
        private const string _ApplicationIdSettingKey = "Application.Installation.Id";
        private const string _LoginUrl = "https://login.service.example/";
        private const string _LoginUrlOverrideKey  = "Login.Url.Override";
        private const string _ConnectivityUrlOverrideKey = "Connectivity.Url.Override";
        /// <summary>
        /// Settings that point the other fixed cloud hosts elsewhere, as Login.Url.Override does for the login host.
        /// </summary>
        private static readonly Dictionary<string, string> _HostUrlOverrideKeys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "files.example", "Files.Url.Override" },
            { "userdata.example", "UserData.Url.Override" },
            { "extranet.example", "Extranet.Url.Override" },
        };

        /// <summary>
        /// Every parameter may be null. Null paths are still assigned to the Platform storages and
        /// replace whatever an earlier instance set there. The first use of Platform loads its
        /// implementations.
        /// </summary>
        public BradeZoAzureClientConfiguration(string applicationInstallationId = null, string applicationVersion = null, string settingsPath = null, string userAccountPath = null)
        {
            _ApplicationInstallationId = applicationInstallationId;
            ApplicationVersion = applicationVersion;
            Platform.ApplicationStorage.SerializationPath = settingsPath;
            Platform.AccountStorage.SerializationPath = userAccountPath;
        }

        /// <summary>
        /// A name set explicitly takes precedence; setting it back to null restores the
        /// platform-reported device name.
        /// </summary>
        public string DeviceName 
        {
            get { return _DeviceName ?? Platform.PlatformInformation.DeviceName; } 
            internal set { _DeviceName = value; }
        }

        public string ApplicationInstallationId 
        {
            // An id given to the constructor or setter is returned as is. Otherwise storage is
            // consulted on every get, because the stored or generated id is not kept in the field.
            // If storage fails, a "temp_" plus new-GUID id is kept in the field, so later gets
            // return that same id without retrying storage.
            get
            {
                try
                {
                    return _ApplicationInstallationId ?? GetOrGenerateApplicationInstallationId();
                }
                catch (InvalidOperationException)
                {
                    _ApplicationInstallationId = string.Format(CultureInfo.InvariantCulture, "temp_{0}", Guid.NewGuid());
                }

                return _ApplicationInstallationId;
            }
            internal set
            {
                try
                {
                    // Storage is written only when the value changes. A storage failure is
                    // swallowed after the field has already been updated, so the new id still
                    // holds for this process.
                    if (_ApplicationInstallationId != value)
                    {
                        _ApplicationInstallationId = value;
                        Platform.ApplicationStorage.WriteSetting(_ApplicationIdSettingKey, _ApplicationInstallationId );
                    }
                }
                catch 
                {
                }
            }
        }

        public string ApplicationVersion { get; internal set; }

        public string SettingsPath => Platform.ApplicationStorage.SerializationPath;

        public string UserAccountPath => Platform.AccountStorage.SerializationPath;

        /// <summary>
        /// Returns the stored id, or writes a fresh GUID under the setting key so later runs reuse
        /// it. Every failure leaves as InvalidOperationException, including one raised while
        /// Platform initializes, and the ApplicationInstallationId getter depends on that.
        /// </summary>
        private static string GetOrGenerateApplicationInstallationId()
        {
            string id;
            try
            {
                IApplicationStorage info = Platform.ApplicationStorage;
                if ( !info.TryReadSetting(_ApplicationIdSettingKey, out id) )
                {
                    id = Guid.NewGuid().ToString();
                    info.WriteSetting( _ApplicationIdSettingKey, id );
                }
            }
            catch (InvalidOperationException)
            {
                throw;
            }
            catch (Exception ex) 
            {
                throw new InvalidOperationException( "Initialization of Application Installation Id Error", ex );
            }

            return id;
        }

        /// <summary>
        /// A stored override is used only if it parses as a URI. An empty or malformed value, like
        /// a storage error, yields the default login address.
        /// </summary>
        internal static Uri GetLoginUrl() 
        {
            try 
            {
                if ( Platform.ApplicationStorage.TryReadSetting(_LoginUrlOverrideKey, out string value ) )
                {
                    return new Uri(value);
                }
            }
            catch {}

            return new Uri(_LoginUrl);
        }

        /// <summary>
        /// A readable override setting points the internet connectivity check at that address instead of its
        /// built-in servers; a missing setting, storage failure or malformed URI leaves the check as it is.
        /// </summary>
        internal static void ApplyConnectivityUrlOverride()
        {
            try
            {
                if (Platform.ApplicationStorage.TryReadSetting(_ConnectivityUrlOverrideKey, out string value))
                {
                    BradeZo.Core.Web.InternetConnectivityChecker.UseServerToCheck(new Uri(value));
                }
            }
            catch {}
        }

        /// <summary>
        /// A readable override setting of the address's host replaces its scheme, host and port; its path and query
        /// are kept. A missing setting, storage failure or malformed URI leaves the address as it is.
        /// </summary>
        internal static Uri GetHostUrl(Uri url)
        {
            try
            {
                if (_HostUrlOverrideKeys.TryGetValue(url.Host, out string key) && Platform.ApplicationStorage.TryReadSetting(key, out string value))
                {
                    return new Uri(new Uri(value), url.PathAndQuery);
                }
            }
            catch {}

            return url;
        }

        /// <summary>
        /// Stays null until it is set explicitly or until storage fails and a temporary id is made.
        /// </summary>
        private string _ApplicationInstallationId;
        private string _DeviceName;
    }
}
