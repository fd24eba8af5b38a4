/*
 * Discovers peer devices on the local network by broadcasting a semicolon-separated UDP heartbeat
 * and parsing every heartbeat received, its own included, into Host records keyed by unique ID. A
 * recurring SendAndReceive pass drains pending datagrams, re-sends the heartbeat each second or
 * whenever SetInfo changes local state, drops hosts silent for MaxTimeWithoutHeartbeat, and probes
 * the elected master over HTTP when it goes quiet. Initialize must run before Start, because the
 * pass reads the injected settings and web server. Query methods pick synchronizable peers, the
 * master and the cloud-sync master from the host table.
 */
using BradeZo.Model.UserObject;
using BradeZo.IOC;
using BradeZo.Core;
using BradeZo.Core.Services.WebServer;
using BradeZo.Framework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
namespace BradeZo.UserObject.DataSynchronization
{
	[DebuggerDisplay("{_Hosts}")]
	public class RemoteHostsDiscovery
	{
		private readonly int _DiscoveryPort;
		private UdpClient _UdpClient;
		/// <summary>
		/// Kept below MaxTimeWithoutHeartbeat so that a keep-alive probe started 10 seconds after
		/// the master's last reception can finish before the 15-second expiry.
		/// </summary>
		private readonly TimeSpan _KeepAliveRequestTimeout = TimeSpan.FromSeconds(5);
		private HttpClient _KeepAliveHttpClient;
		/// <summary>
		/// Keyed by the sender's unique ID and filled only by ReceiveHeartBeat, so the local host
		/// appears here only once its own broadcast has come back.
		/// </summary>
		private ConcurrentDictionary<string, Host> _Hosts;
		private Stopwatch _LastHeartBeatTimer;
		private Stopwatch _WarmupTimer;
		private readonly int _HeartBeatFrequencyMilliseconds = 1000;
		private readonly int _WarmupTimeMilliseconds = 5000;
		private string _MyUserID;
		private long _MyCurrentTick;
		private long _MyActiveRouteCurrentTick;
		private long _MyFishItCurrentTick;
		private long _MyAnchorWatchCurrentTick;
		private long _MyLargeDataHash;
		private bool _IsConnectedToCloud;
		private int _MySchemaVersion;
		/// <summary>
		/// Startup rank sent in every heartbeat and used as the tie-break when electing a master;
		/// see BuildMyAgeAtAtartup.
		/// </summary>
		private readonly int _MyAgeAtStartup;
		private string _MyDeviceTypeName;
		private UserObjectSettings _UserObjectSettings;
		private NetworkUtility _NetworkUtility;
		private readonly string SEPARATOR = ";";
		private readonly string LAYERS_FLAG = "Layers";
		private readonly string CLOUD_FLAG = "Cloud";
		private readonly string HEARTBEAT_SIGNATURE = "TZ Sync ";
		private WebServer _WebServer;
		private bool _ForceRebuildSocket;
		private SynchronizationEventLogger _SynchronizationEventLogger;
		/// <summary>
		/// Set while a SendAndReceive pass is running, so a later invocation returns at once
		/// instead of overlapping with a pass that is still awaiting.
		/// </summary>
		private bool _SendingAndReceiving;
		/// <summary>
		/// Set by SetInfo when any value changes; it forces a heartbeat on the next pass instead of
		/// waiting for the one-second timer.
		/// </summary>
		private bool _LocalInfoDirty;

		public RemoteHostsDiscovery(int port)
		{
			_DiscoveryPort = port;
			_MyAgeAtStartup = BuildMyAgeAtAtartup();
			_Hosts = new ConcurrentDictionary<string, Host>();
			_NetworkUtility = new NetworkUtility();
			_KeepAliveHttpClient = new HttpClient();
			_KeepAliveHttpClient.Timeout = _KeepAliveRequestTimeout;

			// Log the local ip addresses
			var localAddressesText = string.Join(Environment.NewLine, _NetworkUtility.GetAllEthernetOrWifiAdresses().Select(address => $@"    {address}"));
			Logger.Information("Local IP Addresses:" + Environment.NewLine + localAddressesText);
		}

		[InjectionMethod]
		public void Initialize([ServiceDependency] UserObjectSettings userObjectSettings,
			[ServiceDependency] SynchronizationEventLogger synchronizationEventLogger,
			[ServiceDependency] WebServer webServer)
		{
			_UserObjectSettings = userObjectSettings;
			_SynchronizationEventLogger = synchronizationEventLogger;

			_WebServer = webServer;
			// Any HTTP request that reaches the web server from a known host's address counts as a
			// sign of life for that host.
			_WebServer.HttpRequestReceived += WebServer_HttpRequestReceived;
		}

		/// <summary>
		/// Starts the recurring discovery pass. The warm-up timer started here bounds how long
		/// IsReady can stay false.
		/// </summary>
		public void Start(string uniqueID, int schemaVersion, string deviceTypeName, string myHostName)
		{
			MyUniqueID = uniqueID;
			_MySchemaVersion = schemaVersion;
			_LastHeartBeatTimer = Stopwatch.StartNew();
			_WarmupTimer = Stopwatch.StartNew();
			MyHostName = myHostName;
			_MyDeviceTypeName = deviceTypeName;
			CoreApi.StartWhileTrueTask("RemoteHostDiscovery", SendAndReceive, 100);
		}

		public void SetMyHostName(string myHostName)
		{
			MyHostName = myHostName;
		}

		public bool IsReady { get; private set; }
		public string LastError { get; private set; }

		/// <summary>
		/// Places a platform class in bits 24 and 25 above the low 24 bits of
		/// Environment.TickCount, so the class outranks the tick in GetMaster's descending sort.
		/// Example: a masked tick of 0x00234567 gives 0x02234567 on Android and 0x01234567 on
		/// Windows when the model-name check fails. It stays 0x00234567 when that check matches or
		/// on any other platform.
		/// </summary>
		private int BuildMyAgeAtAtartup()
		{
			int age = 0;
			if(CoreApi.Platform == CoreApi.PlatformAlternatives.Android)
			{
				age = 1 << 25;
			}
			else if(CoreApi.Platform == CoreApi.PlatformAlternatives.Windows)
			{
				var isFirstMate = CoreApi.GetModelName() == "TZ First Mate";
				if (isFirstMate)
					age = 0 << 24;
				else
					age = 1 << 24;
			}


			// The mask keeps only the low 24 bits, so the value stays between 0 and 16777215 even
			// when TickCount is negative, leaving the upper bits free for the platform class.
			int mytick = Environment.TickCount & 0x00ffffff;
			mytick = mytick | age;
			return mytick;
		}

		public void OnAppRestarted()
		{
			// Only sets a flag; the next SendAndReceive pass disposes and reopens the socket.
			_ForceRebuildSocket = true;
		}

		/// <summary>
		/// Binds a new UdpClient to the discovery port with broadcast enabled, so one socket both
		/// sends heartbeats and receives them. Errors while disposing the old client are ignored.
		/// </summary>
		private void RebuildSocket()
		{
			if (_UdpClient != null)
			{
				try
				{
					_UdpClient.Dispose();
				}
				catch
				{
				}
			}
			_UdpClient = new UdpClient(_DiscoveryPort);
			_UdpClient.EnableBroadcast = true;
			_ForceRebuildSocket = false;
		}

		public void SetInfo(string userID, bool isConnectedToCloud, long currentTick, long activeRouteTick, long largeDataHash, int schemaVersion, long fishItTick, long anchorWatchTick)
		{
			// Compares against the values stored by the previous call before they are overwritten;
			// any difference marks the local info dirty.
			_LocalInfoDirty = _MyUserID != userID || _IsConnectedToCloud != isConnectedToCloud || _MyCurrentTick != currentTick || _MyActiveRouteCurrentTick != activeRouteTick ||
				_MyLargeDataHash != largeDataHash || _MySchemaVersion != schemaVersion || _MyFishItCurrentTick != fishItTick || _MyAnchorWatchCurrentTick != anchorWatchTick;
			_MyUserID = userID;
			_IsConnectedToCloud = isConnectedToCloud;
			_MyCurrentTick = currentTick;
			_MyActiveRouteCurrentTick = activeRouteTick;
			_MyLargeDataHash = largeDataHash;
			_MySchemaVersion = schemaVersion;
			_MyFishItCurrentTick = fishItTick;
			_MyAnchorWatchCurrentTick = anchorWatchTick;
		}

		public IReadOnlyList<Host> GetHostsForDiagnostics()
		{
			// Orders the list with the local host first, then synchronizable peers, then hosts
			// that cannot synchronize.
			var myHost = _Hosts.Values.Where(h => h.UniqueID == MyUniqueID);
			var syncableHost = _Hosts.Values.Where(h => h.UniqueID != MyUniqueID && h.CanSynchronize == true);
			var otherHost = _Hosts.Values.Where(h => h.UniqueID != MyUniqueID && h.CanSynchronize == false);
			return myHost.Concat(syncableHost).Concat(otherHost).ToList();
		}

		public IReadOnlyList<Host> GetSynchronizableHosts()
		{
			// Excludes the local host; this is the list IsReady counts.
			return _Hosts.Values.Where(h => h.CanSynchronize && !h.IsLocalHost).ToList();
		}

		public IReadOnlyList<Host> GetSynchronizableHostsIncludingMe()
		{
			return _Hosts.Values.Where(h => h.CanSynchronize).ToList();
		}

		public Host GetLocalHost()
		{
			return _Hosts.Values.Where(h => h.UniqueID == MyUniqueID).FirstOrDefault();
		}

		/// <summary>
		/// A host counts as alive here only while it is still in the table and currently
		/// synchronizable.
		/// </summary>
		public bool IsHostStillAlive(string hostUniqueID)
		{
			return GetSynchronizableHostsIncludingMe().Any(h => h.UniqueID == hostUniqueID);
		}

		public string MyUniqueID { get; private set; }
		public string MyHostName { get; private set; }

		public static System.Version CurrentVersion { get; private set; } = new System.Version(1, 0);
		public static TimeSpan MaxTimeWithoutHeartbeat { get; private set; } = TimeSpan.FromSeconds(15);

		/// <summary>
		/// Elects the synchronizable host, the local one included, that reports the most visible
		/// hosts, and breaks ties by the highest AgeAtStartup. Example: if A and B each report 3
		/// and C reports 2, C is out, and whichever of A and B has the higher age wins, so an
		/// Android host outranks a Windows one. Returns null when no host can synchronize.
		/// </summary>
		public Host GetMaster()
		{
			Host master = null;

			var syncableHostsIncludingMe = GetSynchronizableHostsIncludingMe();
			if (syncableHostsIncludingMe.Count > 0)
			{
				int maxNumberOfVisibleHosts = syncableHostsIncludingMe.Max(h => h.NumberOfVisibleHosts);
				var hostsWithMaxVisibleHosts = syncableHostsIncludingMe.Where(h => h.NumberOfVisibleHosts == maxNumberOfVisibleHosts).OrderByDescending(h => h.AgeAtStartup);
				master = hostsWithMaxVisibleHosts.FirstOrDefault();
			}
			return master;
		}

		/// <summary>
		/// Unlike GetMaster, ignores visible-host counts. It picks the highest-age synchronizable
		/// host that reports a cloud connection, or null if none does.
		/// </summary>
		public Host GetCloudSyncMaster()
		{
			Host master = null;
			var syncableHostsIncludingMe = GetSynchronizableHostsIncludingMe();
			if (syncableHostsIncludingMe.Count > 0)
			{
				// Preferer un host en ligne avec bradezo cloud que l'on utilise pour syncer avec le cloud
				var hostsWithMaxVisibleHosts = syncableHostsIncludingMe.Where(h => h.IsConnectedToCloud).OrderByDescending(h => h.AgeAtStartup);
				master = hostsWithMaxVisibleHosts.FirstOrDefault();
			}
			return master;
		}


		/// <summary>
		/// True when every synchronizable host, the local one included, yields the same value. A
		/// null selector compares CurrentTick, and an empty host list counts as all the same.
		/// </summary>
		public bool DoAllDevicesHaveTheSame(Func<Host, long> propertySelector)
		{
			var hosts = GetSynchronizableHostsIncludingMe();
			if (hosts.Any())
			{
				var allHostsHaveTheSameTick = hosts.Select(propertySelector ?? (host => host.CurrentTick)).Distinct().Count() == 1;
				return allHostsHaveTheSameTick;
			}
			return true;
		}

		/// <summary>
		/// Being async void, exceptions cannot reach the caller, so every failure is caught here.
		/// The guard flag is cleared at the end of each path so the next invocation can run.
		/// </summary>
		private async void SendAndReceive()
		{
			try
			{
				if (!_SendingAndReceiving)
				{
					_SendingAndReceiving = true;
					if (_ForceRebuildSocket || _UdpClient == null)
					{
						RebuildSocket();
					}
					try
					{
						// Drains every queued datagram before sending, and stops reading while LAN
						// sync is disabled.
						while (_UdpClient.Available > 0 && _UserObjectSettings.EnableLanSync)
						{
							var result = await _UdpClient.ReceiveAsync();
							ReceiveHeartBeat(result.RemoteEndPoint.Address, result.Buffer);
						}

						// Heartbeat, cleanup and the readiness check run about once a second, or
						// sooner if SetInfo marked the local info dirty.
						if (_LastHeartBeatTimer.ElapsedMilliseconds > _HeartBeatFrequencyMilliseconds || _LocalInfoDirty)
						{
							_LocalInfoDirty = false;
							_LastHeartBeatTimer.Restart();
							if (_UserObjectSettings.EnableLanSync)
							{
								var allEthernetOrWifiBroadcastAdresses = await _NetworkUtility.GetAllEthernetOrWifiBroadcastAdressesAsync();
								await SendHeartbeatAsync(allEthernetOrWifiBroadcastAdresses);
							}

							// Remove old hosts
							foreach (var host in _Hosts.Values)
							{
								// A host is removed once IsAlive turns false, meaning no
								// heartbeat, keep-alive or HTTP request for
								// MaxTimeWithoutHeartbeat. A failed TryRemove means the entry is
								// already gone, so no event is logged.
								Host removedHost;
								if(!host.IsAlive && _Hosts.TryRemove(host.UniqueID, out removedHost))
								{
									_SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"RemoteHostsDiscovery: Host {removedHost.NetworkName} removed", true);
								}
							}
							// IsReady latches: once more than one remote peer can synchronize, or
							// 5 seconds of warm-up have passed, it stays true.
							if (!IsReady)
							{
								IsReady = GetSynchronizableHosts().Count > 1 || _WarmupTimer.ElapsedMilliseconds > _WarmupTimeMilliseconds;
							}
						}
						// Check if the master's web server is still alive
						var master = GetMaster();
						// Runs on every pass, not only on heartbeat passes, but TryReviveMaster
						// sends a request only after the master has been quiet long enough.
						if (master != null && !master.IsLocalHost)
						{
							await TryReviveMaster(master);
						}
					}
					catch (SocketException ex)
					{
						// For this HResult the pass waits a second and marks the socket for
						// rebuilding on the next pass. Other socket errors are logged and recorded
						// in LastError.
						if (ex.HResult == -2147467259)
						{
							await Task.Delay(1000);
							_ForceRebuildSocket = true;
						}
						else
						{
							_SynchronizationEventLogger.AddErrorEvent(SynchronizationType.Local, "RemoteHostsDiscovery Socket Exception", ex);
							LastError = DateTime.Now + ": " + ex.ToString();
						}
					}
					catch (Exception ex)
					{
						_SynchronizationEventLogger.AddErrorEvent(SynchronizationType.Local, "RemoteHostsDiscovery Discovery Loop Error", ex);
						LastError = DateTime.Now + ": " + ex.ToString();
					}
					_SendingAndReceiving = false;
				}
			}
			catch(Exception ex)
			{
				// Last-resort catch: it waits 10 seconds with the guard still set, which throttles
				// repeated failures, before letting passes resume.
				_SynchronizationEventLogger.AddErrorEvent(SynchronizationType.Local, "RemoteHostsDiscovery Unknown Error", ex);
				await Task.Delay(10000);
				_SendingAndReceiving = false;
			}
		}

		/// <summary>
		/// Probes the master's command port only after it has been silent for more than
		/// MaxTimeWithoutHeartbeat minus the request timeout, 10 seconds with the defaults. A
		/// success status resets its last reception so it survives the next cleanup. A failure
		/// status or an exception leaves the timer running, so the host is dropped once 15 seconds
		/// pass.
		/// </summary>
		private async Task TryReviveMaster(Host master)
		{
			// Evaluate master connection
			try
			{
				if (master.Addresses.Any() && master.AgeOfLastReception > (MaxTimeWithoutHeartbeat - _KeepAliveRequestTimeout))
				{
					// Addresses[0] is the preferred address, because Host keeps its list sorted
					// with IPAddressComparer.
					using (var request = new HttpRequestMessage(HttpMethod.Get, new Uri($"http://{master.Addresses[0]}:{_WebServer.CommandPort}")))
					using (var result = await _KeepAliveHttpClient.SendAsync(request))
					{
						if (result.IsSuccessStatusCode)
						{
							master.ResetLastReception();
						}
						else
						{
							Logger.Error($@"Sync master lost: {master.NetworkName} {master.Addresses.FirstOrDefault()}");
						}
					}
				}
			}
			catch (Exception)
			{
				_SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"Master {master.NetworkName} ({master.Addresses.FirstOrDefault()}) not reachable", true);
			}
		}

		private void WebServer_HttpRequestReceived(HttpListenerRequest request)
		{
			// Find the host that send the request
			var host = _Hosts.Values.FirstOrDefault(h => h.Addresses.Contains(request.RemoteEndPoint.Address));
			host?.ResetLastReception();
		}

		/// <summary>
		/// Builds one UTF-8 message and sends it concurrently to each broadcast address on the
		/// discovery port. Fields, in order: signature plus version, host name, device type, Layers
		/// flag or empty, user ID, Cloud flag or empty, unique ID, startup age, synchronizable host
		/// count including this one, schema version, current tick, route tick, large-data hash,
		/// fish-it tick, anchor-watch tick.
		/// </summary>
		private async Task SendHeartbeatAsync(List<IPAddress> broadcastAddresses)
		{
			try
			{
				string message = $@"{HEARTBEAT_SIGNATURE + CurrentVersion.ToString(2)}{SEPARATOR}{MyHostName}{SEPARATOR}{_MyDeviceTypeName}{SEPARATOR}{((_UserObjectSettings.EnableAllLayersLanSync) ? LAYERS_FLAG : "")}" +
					$@"{SEPARATOR}{_MyUserID}{SEPARATOR}{(_IsConnectedToCloud ? CLOUD_FLAG : "")}{SEPARATOR}{MyUniqueID}{SEPARATOR}{_MyAgeAtStartup.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}" +
					$@"{GetSynchronizableHostsIncludingMe().Count.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}" +
					$@"{_MySchemaVersion.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}{_MyCurrentTick.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}" +
					$@"{_MyActiveRouteCurrentTick.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}{_MyLargeDataHash.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}" +
					$@"{_MyFishItCurrentTick.ToString(CultureInfo.InvariantCulture)}{SEPARATOR}{_MyAnchorWatchCurrentTick.ToString(CultureInfo.InvariantCulture)}";
				var heartBeatMessage = Encoding.UTF8.GetBytes(message);

				var sendTasks = new List<Task<int>>();
				foreach (var address in broadcastAddresses)
				{
					var sendTask = _UdpClient.SendAsync(heartBeatMessage, heartBeatMessage.Length, new IPEndPoint(address, _DiscoveryPort));
					sendTasks.Add(sendTask);
				}
				await Task.WhenAll(sendTasks);
			}
			catch (SocketException ex)
			{
				// This HResult only marks the socket for rebuilding on the next pass; it is not
				// logged.
				if (ex.HResult == -2147467259)
				{
					_ForceRebuildSocket = true;
					return;
				}
				else
				{
					LastError = DateTime.Now + ": " + ex.ToString();
					_SynchronizationEventLogger.AddErrorEvent(SynchronizationType.Local, $@"RemoteHostsDiscovery socket exception", ex);
				}
			}
		}

		/// <summary>
		/// Parses the fields in the order SendHeartbeatAsync writes them. At least 13 fields are
		/// required; the last two ticks are optional, so shorter heartbeats still parse with
		/// ValueForNotReceived in their place.
		/// </summary>
		private void ReceiveHeartBeat(IPAddress fromAddress, byte[] buffer)
		{
			string heartBeat = Encoding.UTF8.GetString(buffer);
			var split = heartBeat.Split(new[] { ';' });
			if (split.Length >= 13 && split[0].StartsWith(HEARTBEAT_SIGNATURE, StringComparison.InvariantCulture))
			{
				Version version = new Version(999, 999);
				// Version.TryParse sets version to null on failure, and null never equals
				// CurrentVersion, so such a host cannot synchronize.
				Version.TryParse(split[0].Replace(HEARTBEAT_SIGNATURE, ""), out version);
				int i = 1;

				string networkName = split[i++];
				string deviceTypeName = split[i++];
				string allDataStatus = split[i++];
				string userId = split[i++];
				string cloudStatus = split[i++];
				string uniqueID = split[i++];
				int age;
				// Numeric fields that fail to parse become zero.
				int.TryParse(split[i++], out age);
				int numberOfHosts;
				int.TryParse(split[i++], out numberOfHosts);
				int schemaVersion;
				int.TryParse(split[i++], out schemaVersion);
				long currentTick;
				long.TryParse(split[i++], out currentTick);
				long activeRouteTick;
				long.TryParse(split[i++], out activeRouteTick);
				long largeDataHash;
				long.TryParse(split[i++], out largeDataHash);
				long fishItTick = Host.ValueForNotReceived;
				if (i < split.Length)
				{
					long.TryParse(split[i++], out fishItTick);

				}
				long anchorWatchTick = Host.ValueForNotReceived;
				if (i < split.Length)
				{
					long.TryParse(split[i++], out anchorWatchTick);

				}
				Host receivedHost;
				bool add = false;
				bool isLocalHost = uniqueID == MyUniqueID;
				// Identity fields and the startup age come only from the first heartbeat of a
				// unique ID; later heartbeats update the mutable state through HeartBeatReceived.
				if (!_Hosts.TryGetValue(uniqueID, out receivedHost))
				{
					receivedHost = new Host(uniqueID, fromAddress, networkName, deviceTypeName, age, isLocalHost, version);
					add = _Hosts.TryAdd(uniqueID, receivedHost);
				}

				bool isLayersHost = allDataStatus == LAYERS_FLAG;
				// Checked against the addresses known before HeartBeatReceived merges in this
				// heartbeat's sender address.
				bool canSynchronizeWithThisHost = CanSynchronizeWithThisHost(receivedHost.Addresses, userId, _MyUserID, isLayersHost, _UserObjectSettings.EnableAllLayersLanSync, version);

				bool isConnectedToCloud = cloudStatus == CLOUD_FLAG;
				receivedHost.HeartBeatReceived(fromAddress, userId, isConnectedToCloud, canSynchronizeWithThisHost, numberOfHosts, currentTick, activeRouteTick, largeDataHash, schemaVersion, fishItTick, anchorWatchTick);

				if (add)
				{
					if (!isLocalHost)
					{
						_SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"RemoteHostsDiscovery: Host {receivedHost.NetworkName} added", true);
					}

					// If our own broadcast comes back from an address that no local adapter
					// currently has, it is logged as an unplugged adapter.
					if (isLocalHost)
					{
						// Nous somme en train de nous parler, c'est ok
						if (!_NetworkUtility.GetAllEthernetOrWifiAdresses().Contains(fromAddress))
						{
							_SynchronizationEventLogger.AddEvent(SynchronizationType.Local, $"Error: Active network adapter unplugged ({fromAddress})", false);
						}
					}
				}
			}
		}

		private static bool CanSynchronizeWithThisHost(IEnumerable<IPAddress> hostAddresses, string hostUserID, string myUserId, bool hostHasFullSync, bool iCanDoFullSync, Version hostVersion)
		{
			bool canSynchronize = false;
			if (hostVersion != CurrentVersion)
			{
				canSynchronize = false;
			}
			else if (hostHasFullSync != iCanDoFullSync)
			{
				canSynchronize = false;
			}
			else if (!string.IsNullOrEmpty(hostUserID) && !string.IsNullOrEmpty(myUserId) && hostUserID != myUserId)
			{
				// Les autres appareils avec un utilisateur connecté sont exclus
				canSynchronize = false;
			}
			else if (!string.IsNullOrEmpty(hostUserID) && hostUserID == myUserId)
			{
				// Les appareils connectés au même utilisateur sont ok
				canSynchronize = true;
			}
			else if (hostAddresses.Any(address => IsOnLorsatroNetwork(address)))
			{
				// Les appareils dans le réseau Lorsatro sont ok
				canSynchronize = true;
			}
			return canSynchronize;
		}

		private static readonly IPAddress[] _LorsatroNetworkMasks = new IPAddress[] { IPAddress.Parse("172.31.255.255"), IPAddress.Parse("192.168.43.255") };

		[Conditional("DEBUG")]
		private static void UnitTests()
		{
			var listWithLorsatroIpAddresses = new List<IPAddress>() { IPAddress.Parse("192.168.0.1") };
			var listWithNonLorsatroIpAddresses = new List<IPAddress>() { IPAddress.Parse("172.31.0.1") };
			listWithNonLorsatroIpAddresses.AddRange(listWithLorsatroIpAddresses);
		}

		/// <summary>
		/// A mask byte of 255 matches any byte, and every other byte must be equal, so the masks
		/// accept 172.31.x.x and 192.168.43.x. Only as many bytes as the mask holds are compared.
		/// </summary>
		private static bool IsOnLorsatroNetwork(IPAddress address)
		{
			var addressBytes = address.GetAddressBytes();
			foreach (var lorsatroMask in _LorsatroNetworkMasks)
			{
				var maskBytes = lorsatroMask.GetAddressBytes();
				bool found = true;
				for (int i = 0; i < maskBytes.Length; i++)
				{
					if (addressBytes[i] != maskBytes[i] && maskBytes[i] != 255)
					{
						found = false;
					}
				}
				if (found)
				{
					return true;
				}
			}
			return false;
		}
	}

	[System.Reflection.Obfuscation()]
	public class Host
	{
		private DateTime _LastReception;
		private List<IPAddress> _Addresses;
		public static int ValueForNotReceived { get { return -1; } }
		public Version Version { get; set; }
		public bool CanSynchronize { get; set; }
		public bool IsConnectedToCloud { get; set; }
		public string UniqueID { get; private set; }
		public string UserID { get; private set; }
		public string NetworkName { get; private set; }
		public string DeviceTypeName { get; private set; }
		public int NumberOfVisibleHosts { get; private set; }
		public int SchemaVersion { get; private set; }
		public int AgeAtStartup { get; private set; }
		public long CurrentTick { get; private set; }
		public long ActiveRouteTick { get; private set; }
		public long FishItTick { get; private set; }
		public long AnchorWatchTick { get; private set; }
		public bool IsLocalHost { get; private set; }
		public long LargeDataHash { get; private set; }
		public IReadOnlyList<IPAddress> Addresses { get { return _Addresses; } }
		/// <summary>
		/// Alive while the last heartbeat, keep-alive or incoming HTTP request is less than
		/// MaxTimeWithoutHeartbeat old.
		/// </summary>
		public bool IsAlive { get { return (DateTime.UtcNow - _LastReception) < RemoteHostsDiscovery.MaxTimeWithoutHeartbeat; } }
		public TimeSpan AgeOfLastReception { get { return DateTime.UtcNow - _LastReception; } }

		public void ResetLastReception()
		{
			_LastReception = DateTime.UtcNow;
		}

		/// <summary>
		/// The list starts with the sender address, so Addresses is never empty and ToString can
		/// call First.
		/// </summary>
		public Host(string uniqueID, IPAddress address, string networkName, string deviceTypeName, int ageAtStartup, bool isLocalHost, Version version)
		{
			_Addresses = new List<IPAddress> { address };
			NetworkName = networkName;
			DeviceTypeName = deviceTypeName;
			UniqueID = uniqueID;
			AgeAtStartup = ageAtStartup;
			_LastReception = DateTime.UtcNow;
			IsLocalHost = isLocalHost;
			Version = version;
		}

		/// <summary>
		/// A new sender address is appended and the list re-sorted. Every other field is
		/// overwritten and the reception time refreshed.
		/// </summary>
		public void HeartBeatReceived(IPAddress address, string userID, bool isConnectedToCloud, bool canSynchronize, int numberOfVisibleHosts, long currentTick, long activeRouteTick, long largeDataHash, int schemaVersion, long fishItTick, long anchorWatchTick)
		{
			if (!_Addresses.Contains(address))
			{
				_Addresses.Add(address);
				SortAddressesByLorsatroFirst();
			}
			CanSynchronize = canSynchronize;
			IsConnectedToCloud = isConnectedToCloud;
			UserID = userID;
			NumberOfVisibleHosts = numberOfVisibleHosts;
			CurrentTick = currentTick;
			ActiveRouteTick = activeRouteTick;
			LargeDataHash = largeDataHash;
			SchemaVersion = schemaVersion;
			FishItTick = fishItTick;
			AnchorWatchTick = anchorWatchTick;
			_LastReception = DateTime.UtcNow;
		}

		public override string ToString()
		{
			string networkName = NetworkName;
			if(IsLocalHost)
			{
				networkName += " (Me)";
			}
			return $@"{networkName}, {Addresses.First().ToString()}, CanSync: {CanSynchronize}, Type:{DeviceTypeName}, Ver:{SchemaVersion}, Tick:{CurrentTick}, RouteTick:{ActiveRouteTick}, FishItTick:{FishItTick}, AnchorWatchTick:{AnchorWatchTick}, UserId:{UserID ?? "---"}";
		}

		private void SortAddressesByLorsatroFirst()
		{
			_Addresses.Sort(new IPAddressComparer());
		}
	}
	//Comporator 
	public class IPAddressComparer: IComparer<IPAddress>
	{

		private bool IsNavNetOrFarIpAddress(IPAddress address)
		{
			return address.ToString().StartsWith("172.31.") 
				|| address.ToString().StartsWith("192.168.31.");
		}

		public int Compare(IPAddress ipAddress1, IPAddress ipAddress2)
		{
			if(IsNavNetOrFarIpAddress(ipAddress1))
			{
				if (IsNavNetOrFarIpAddress(ipAddress2))
				{
					return ipAddress1.ToString().CompareTo(ipAddress2.ToString());
				}
				else
				{
					return -1;
				}
			}
			else
			{
				if (IsNavNetOrFarIpAddress(ipAddress2))
				{
					return 1;
				}
				else
				{
					return ipAddress1.ToString().CompareTo(ipAddress2.ToString());
				}
			}
		}
	}
}
