/*
 * Lists the IPv4 unicast addresses of Ethernet and Wi-Fi interfaces that are up, leaving out
 * 169.254.x.x addresses, and derives subnet broadcast addresses from them. The interface array is
 * cached, and the first call fetches it synchronously. Once more than ten seconds have passed
 * since construction or the last refresh, a background task replaces the array while the current
 * call keeps using the old one. The async variants run the same work on the thread pool, and
 * failures are logged and turn into empty lists.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading.Tasks;

namespace BradeZo.Core
{
    public class NetworkUtility
    {
        private const int CacheDurationInMilliseconds = 10000;
        private Stopwatch _CacheTimer;
        private NetworkInterface[] _NetworkInterfacesCache;
        public NetworkUtility()
        {
            _CacheTimer = Stopwatch.StartNew();
        }

        public IEnumerable<IPAddress> GetAllEthernetOrWifiAdresses()
        {
            return from a in GetAllEthernetOrWifiInformation() select a.Address;

        }


        public Task<List<IPAddress>> GetAllEthernetOrWifiAdressesAsync()
        {
            return Task.Run(() => (from a in GetAllEthernetOrWifiInformation() select a.Address).ToList());
        }


        public List<IPAddress> GetAllEthernetOrWifiBroadcastAdresses()
        {
            try
            {
                // The HashSet drops duplicate broadcasts when several local addresses share a
                // subnet. An exception from any single address, such as a length mismatch,
                // discards the whole result and returns an empty list.
                var hashSet = new HashSet<IPAddress>(from a in GetAllEthernetOrWifiInformation() select GetBroadcastAddress(a.Address, a.IPv4Mask));
                return hashSet.ToList();
            }
            catch (Exception ex)
            {
                BradeZo.Framework.Logger.Error("GetAllBroadcastAdresses", ex);
                return new List<IPAddress>();
            }
        }

        public Task<List<IPAddress>> GetAllEthernetOrWifiBroadcastAdressesAsync()
        {
            return Task.Run(() => GetAllEthernetOrWifiBroadcastAdresses());
        }

         
        List<UnicastIPAddressInformation> GetAllEthernetOrWifiInformation()
        {
            var retour = new List<UnicastIPAddressInformation>();
            try
            {
                if (_NetworkInterfacesCache == null)
                {
                    _NetworkInterfacesCache = SafeGetAllNetworkInterfaces();
                }
                else if (_CacheTimer.ElapsedMilliseconds > CacheDurationInMilliseconds)// seems that use a cache create unstable issue
                {
                    // The timer restarts right away, so a refresh starts at most once per ten
                    // seconds. The array assigned by the task is seen only on later calls.
                    Task.Run(() => _NetworkInterfacesCache = SafeGetAllNetworkInterfaces());
                    _CacheTimer.Restart();
                }
                foreach (NetworkInterface networkInterface in _NetworkInterfacesCache)
                {
                    if (networkInterface.NetworkInterfaceType == NetworkInterfaceType.Wireless80211 ||
                        networkInterface.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    {
                        if (networkInterface.OperationalStatus == OperationalStatus.Up)
                        {
                            foreach (UnicastIPAddressInformation info in networkInterface.GetIPProperties().UnicastAddresses)
                            {
                                if (info.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                                {
                                    if (!IsSelfAssignedAddress(info.Address))
                                        retour.Add(info);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Addresses collected before the exception are still returned.
                BradeZo.Framework.Logger.Error("GetAllBroadcastAdresses", ex);
            }
            return retour;
        }


        /// <summary>
        /// Returns an empty array on any failure, so a failed fetch reads as no interfaces and the
        /// scan finds nothing.
        /// </summary>
        static NetworkInterface[] SafeGetAllNetworkInterfaces()
        {
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces(); // ça plante une fois sur 20 sur p20, je ne vois pas pourquoi ^^
            }
            catch
            {
                return new NetworkInterface[0];
            }
        }



        public static List<IPAddress> GetBroadcastAdresses(List<IPAddress> localAddresses, IPAddress subnetMask)
        {
            // Each address is combined with the same mask, and duplicates collapse through the
            // HashSet.
            var broadcastAddresses = new HashSet<IPAddress>(from a in localAddresses select GetBroadcastAddress(a, subnetMask));
            return broadcastAddresses.ToList();
        }

        /// <summary>
        /// A null mask is treated as 255.255.255.0. An IPv6 address with a null or IPv4 mask fails
        /// the length check and throws.
        /// </summary>
        public static IPAddress GetBroadcastAddress(IPAddress address, IPAddress subnetMask)
        {
            byte[] ip = address.GetAddressBytes();
            byte[] subnetBytes;
            if (subnetMask != null)
                subnetBytes = subnetMask.GetAddressBytes();
            else
                subnetBytes = new byte[] { 255, 255, 255, 0 };

            if (ip.Length != subnetBytes.Length)
                throw new ArgumentException("Lengths of IP address and subnet mask do not match.");
            //Hack for wired and wifi......
            if (ip.Length == 4 &&
                ip[0] == 172 &&
                ip[1] == 20 &&
                ip[2] == 10 &&
                ip[3] > 1 &&
                ip[3] < 15 &&
                subnetBytes[0] == 255 &&
                subnetBytes[1] == 255 &&
                subnetBytes[2] == 255 &&
                subnetBytes[3] == 0)
            {
                subnetBytes[3] = 240;
            }
            //fin du hack
            byte[] broadcast = new byte[ip.Length];

            for (int i = 0; i < broadcast.Length; i++)
            {
                broadcast[i] = (byte)(ip[i] | (subnetBytes[i] ^ 255));
            }
            return new IPAddress(broadcast);
        }

        public static bool IsSelfAssignedAddress(IPAddress address)
        {
            byte[] ipAddress = address.GetAddressBytes();

            if (ipAddress[0] == 169 && ipAddress[1] == 254)
                return true;

            return false;
        }
    }
}
