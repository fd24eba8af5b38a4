// Stands in for Xamarin.Essentials.Connectivity: network access from the host's HOST_NETWORK setting, else from this
// machine's network interfaces (Internet when one is up with a gateway); changes are watched while anyone listens and
// reported on the main thread.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        static readonly object _Lock = new object();
        static EventHandler<ConnectivityChangedEventArgs> _ConnectivityChanged;
        static Timer _Watcher;
        static NetworkAccess _LastAccess;

        public static NetworkAccess NetworkAccess
        {
            get
            {
                if (Enum.TryParse(Platform.GetHostSetting("HOST_NETWORK"), true, out NetworkAccess access))
                    return access;

                var up = NetworkInterface.GetAllNetworkInterfaces()
                    .Where(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    .ToList();
                if (up.Any(n => n.GetIPProperties().GatewayAddresses.Count > 0))
                    return NetworkAccess.Internet;
                return up.Count > 0 ? NetworkAccess.Local : NetworkAccess.None;
            }
        }

        public static event EventHandler<ConnectivityChangedEventArgs> ConnectivityChanged
        {
            add
            {
                lock (_Lock)
                {
                    if (_ConnectivityChanged == null)
                    {
                        _LastAccess = NetworkAccess;
                        // Changes are found by a poll every two seconds, so one can be reported up
                        // to two seconds late; Xamarin.Essentials reacts to Android's connectivity
                        // broadcast instead.
                        _Watcher = new Timer(_ => CheckForChange(), null, TimeSpan.FromSeconds(2), TimeSpan.FromSeconds(2));
                    }
                    _ConnectivityChanged += value;
                }
            }
            remove
            {
                lock (_Lock)
                {
                    _ConnectivityChanged -= value;
                    if (_ConnectivityChanged == null)
                    {
                        _Watcher?.Dispose();
                        _Watcher = null;
                    }
                }
            }
        }

        static void CheckForChange()
        {
            EventHandler<ConnectivityChangedEventArgs> handler;
            var access = NetworkAccess;
            lock (_Lock)
            {
                if (access == _LastAccess)
                    return;
                _LastAccess = access;
                handler = _ConnectivityChanged;
            }
            if (handler != null)
                MainThread.BeginInvokeOnMainThread(() => handler(null, new ConnectivityChangedEventArgs(access)));
        }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    /// <summary>
    /// Carries only the access; in Xamarin.Essentials these event arguments, like Connectivity
    /// itself, also give ConnectionProfiles.
    /// </summary>
    public class ConnectivityChangedEventArgs : EventArgs
    {
        public ConnectivityChangedEventArgs(NetworkAccess access)
        {
            NetworkAccess = access;
        }

        public NetworkAccess NetworkAccess { get; }
    }
}
