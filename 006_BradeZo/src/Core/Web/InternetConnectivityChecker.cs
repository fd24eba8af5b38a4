/*
 * Decides whether the machine can reach the internet by sending a HEAD request to each configured
 * probe server in turn and classifying the answer. Status codes a genuine server might return lead
 * to a DNS lookup of the probe's host name, whose addresses must match an expected list; redirects
 * and authentication challenges are reported as ConnectedWithHotSpot. The public check stops at
 * the first probe that yields anything other than NotConnected, and throws the collected failures
 * only when none did. The probe list is static shared state that UseServerToCheck replaces, and
 * ForceInternetConnection short-circuits every later check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.Core.Web;

namespace BradeZo.Core.Web
{
    /// <summary>
    /// Provides a mean to check if internet connectivity is available.
    /// </summary>
    public static class InternetConnectivityChecker
    {
        /// <summary>
        /// Once set by ForceInternetConnection, nothing in this class clears it, so every later
        /// check reports Connected.
        /// </summary>
        private static bool _ForceInternetConnection = false;

        /// <summary>
        /// Bypasses the internet connectivity check:
        /// <see cref="CheckConnectivityStatus(CancellationToken)"/> then always reports a connection.
        /// </summary>
        public static void ForceInternetConnection() => _ForceInternetConnection = true;

        /// <summary>
        /// Probes the given server instead of the built-in ones: an answer from it, with its name
        /// resolving to the addresses it has now, counts as a connection.
        /// </summary>
        public static void UseServerToCheck(Uri url) => _ServersToCheck = new[] {
            new ConnectivityCheckConfiguration(url.AbsoluteUri, url.Host, Dns.GetHostAddresses(url.Host).Select(ip => ip.ToString()).ToArray())
        };

        /// <summary>
        /// Probes one server: the HTTP status picks a branch, and for the answers a real server
        /// could give, the DNS result decides between Connected, ConnectedWithHotSpot and
        /// NotConnected.
        /// </summary>
        private static async Task<ConnectivityStatus> CheckConnectivityStatus(ConnectivityCheckConfiguration config, CancellationToken token = default)
        {
            BradeZo.Framework.Logger.Debug($"ConnectivityService: Checking internet status on {config.Url.BaseUri.Authority}/{config.DnsHostname}.",
                BradeZo.Framework.LoggerFilter.Web);

            // Only the status code of the HEAD response is used, and redirects are not followed
            // because the configured handler disables them.
            var status = await FluentApi.HttpHead(config.Url)
                                        .WithCancellationToken(token)
                                        .ByPassGlobalInternetRestriction()
                                        .GetStatusCode()
                                        .ConfigureAwait(false);

            BradeZo.Framework.Logger.Debug($"ConnectivityService: status code = {status}", BradeZo.Framework.LoggerFilter.Web);

            switch (status)
            {
                case HttpStatusCode.OK: // 200
                case HttpStatusCode.BadRequest: // 400
                case HttpStatusCode.NotFound: // 404
                case HttpStatusCode.MethodNotAllowed: // 405
                case HttpStatusCode.Conflict: // 409
                case HttpStatusCode.Gone: // 410
                case HttpStatusCode.InternalServerError: // 500
                case HttpStatusCode.NotImplemented: // 501
                case HttpStatusCode.ServiceUnavailable: // 503
                    // Synchronous lookup; any exception it throws propagates to the caller, which
                    // records it as a failed probe.
                    var ipAddresses = System.Net.Dns.GetHostEntry(config.DnsHostname).AddressList;
                    // An empty address list is reported as ConnectedWithHotSpot, not as
                    // NotConnected.
                    if (ipAddresses.Length == 0)
                    {
                        BradeZo.Framework.Logger.Debug($"ConnectivityService: No dns address found");
                        return ConnectivityStatus.ConnectedWithHotSpot;
                    }
                    else if (config.CheckIpAddresses(ipAddresses))
                    {
                        return ConnectivityStatus.Connected;
                    }
                    else
                    {
                        return ConnectivityStatus.NotConnected;
                    }

                case HttpStatusCode.Accepted: // 202
                case HttpStatusCode.Found: // 302 (also Redirect)
                case HttpStatusCode.RedirectKeepVerb: // 307
                case HttpStatusCode.Unauthorized: // 401
                case HttpStatusCode.PaymentRequired: // 402
                case HttpStatusCode.ProxyAuthenticationRequired: // 407
                    return ConnectivityStatus.ConnectedWithHotSpot;

                // Every other code, including other 2xx and 3xx values, counts as NotConnected.
                default:
                    return ConnectivityStatus.NotConnected;
            }
        }

        /// <summary>
        /// Tries the servers in array order and returns the first status other than NotConnected;
        /// exceptions are caught per server so the next one still gets a chance.
        /// </summary>
        public static async Task<ConnectivityStatus> CheckConnectivityStatus(CancellationToken token = default)
        {
            if (_ForceInternetConnection)
            {
                return ConnectivityStatus.Connected;
            }

            var status = ConnectivityStatus.NotConnected;
            List<Exception> exceptions = null;

            foreach (var serverConfig in _ServersToCheck)
            {
                try
                {
                    status = await CheckConnectivityStatus(serverConfig, token);

                    // A cancellation raised here is caught below like any other failure and
                    // recorded, and the loop moves on to the next server.
                    token.ThrowIfCancellationRequested();

                    if (status != ConnectivityStatus.NotConnected)
                    {
                        return status;
                    }
                }
                catch (Exception e)
                {
                    if (exceptions == null)
                    {
                        // Created only on the first failure and sized to the number of probe
                        // servers, the most failures one pass can collect.
                        exceptions = new List<Exception>(_ServersToCheck.Length);
                    }

                    exceptions.Add(e);
                }
            }

            // Failures surface only when the final status is NotConnected: a single one is
            // rethrown as is, several are wrapped in an AggregateException; with no failures
            // NotConnected is returned normally.
            if ((exceptions != null) && (status == ConnectivityStatus.NotConnected))
            {
                if (exceptions.Count == 1)
                {
                    throw exceptions[0];
                }
                else
                {
                    throw new AggregateException(exceptions.ToArray());
                }
            }

            return status;
        }

        /// <summary>
        /// Default probes: each entry gives the URL to request, the host name to resolve and the
        /// addresses that host is expected to resolve to.
        /// </summary>
        private static ConnectivityCheckConfiguration[] _ServersToCheck = new[] {
            new ConnectivityCheckConfiguration("https://weather.marineapp.example/monitor.txt", "weather.marineapp.example", "203.0.113.10"),
            new ConnectivityCheckConfiguration("http://www.msftncsi.com/ncsi.txt", "dns.msftncsi.com", "131.107.255.255", "fd3e:4f5a:5b81::1")
        };

        private class ConnectivityCheckConfiguration
        {
            public HttpClientConfig Url { get; }

            public string DnsHostname { get; }

            public readonly IPAddress[] _ExpectedDnsIps;

            public ConnectivityCheckConfiguration(string url, string dnsHostname, params string[] expectedDnsIps)
            {
                Url = InitializeConfig(url);
                DnsHostname = dnsHostname;
                _ExpectedDnsIps = expectedDnsIps.Select(address =>
                {
                    var ipAddress = IPAddress.Parse(address);

                    // Convert IPv4 to IPv6
                    if (ipAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    {
                        ipAddress = ipAddress.MapToIPv6();
                    }

                    return ipAddress;
                }).ToArray();
            }

            /// <summary>
            /// Returns true when any resolved IPv4 address, mapped to IPv6, equals an expected
            /// entry; only if none does are the resolved IPv6 addresses compared directly, so an
            /// IPv4 expectation matches an IPv4 answer and an IPv6 expectation only an IPv6 answer.
            /// </summary>
            public bool CheckIpAddresses(IPAddress[] adresses)
            {
                if (!adresses.Where(ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                                .Any(ip => Array.Find(_ExpectedDnsIps, expected => ip.MapToIPv6().Equals(expected)) != null))
                {
                    return adresses.Where(ip => ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
                                   .Any(ip => Array.Find(_ExpectedDnsIps, expected => ip.Equals(expected)) != null);
                }

                return true;
            }

            private static HttpClientConfig InitializeConfig(string url)
            {
                var config = new HttpClientConfig(new Uri(url));

                // Automatic redirects are off so 302 and 307 reach the status switch instead of
                // being followed.
                config.SetPrimaryHandler(() => new HttpClientHandler() { AllowAutoRedirect = false });

                // Each probe request gives up after 15 seconds.
                config.Timeout = TimeSpan.FromSeconds(15);

                return config;
            }
        }
    }
}
