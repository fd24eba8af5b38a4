/*
 * Runs LanPeer processes inside Linux network namespaces joined by veth pairs built with netns.sh,
 * and drives each one through a line-based command protocol over its standard input and output.
 * Each test builds its network with Network and its peers with StartPeer. Both record what they
 * create, so Dispose stops every peer before tearing down the namespaces. Two tests check
 * discovery and sync between peers. The third binds the app's broadcast socket inside a namespace
 * through setns and feeds the datagrams a peer sends to DataSyncService.ParseNmea.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using SkiaSharp;
using TZCompanion.Services;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 019: devices on the boat LAN, each in its own network namespace joined by a veth pair
    /// (stubs/LanPeer/netns.sh, as root): discovery and LAN sync between two 014 stores, and the
    /// MFD's NMEA reaching the app's DataSyncService.
    /// </summary>
    public class LanPeerTests : IDisposable
    {
        /// <summary>
        /// Path of the LanPeer assembly. netns.sh is looked up in the same folder.
        /// </summary>
        static readonly string PeerDll = typeof(LanPeer.Program).Assembly.Location;
        /// <summary>
        /// Teardown arguments for netns.sh, one entry per network built, replayed by Dispose.
        /// </summary>
        readonly List<string[]> _Networks = new List<string[]>();
        readonly List<Peer> _Peers = new List<Peer>();

        /// <summary>
        /// A LanPeer process in a namespace, asked through its command interface.
        /// </summary>
        class Peer : IDisposable
        {
            readonly Process _Process;
            readonly string _Data;

            /// <summary>
            /// Starts dotnet on the peer assembly under ip netns exec, with a fresh temporary data
            /// folder. It blocks until the first output line, which must begin with "ready".
            /// </summary>
            public Peer(string ns, params string[] options)
            {
                string data = _Data = Path.Combine(Path.GetTempPath(), "tz-lanpeer-" + Guid.NewGuid().ToString("N"));
                var start = new ProcessStartInfo("ip", new[] { "netns", "exec", ns, "dotnet", PeerDll, "--data", data }.Concat(options))
                {
                    RedirectStandardInput = true,
                    RedirectStandardOutput = true,
                };
                _Process = Process.Start(start);
                Assert.StartsWith("ready", _Process.StandardOutput.ReadLine());
            }

            /// <summary>
            /// Sends one command and collects reply lines until a line that is just a dot, or until
            /// output ends. A reply without the dot would block here until the process closes its
            /// output.
            /// </summary>
            public List<string> Ask(string command)
            {
                _Process.StandardInput.WriteLine(command);
                var lines = new List<string>();
                string line;
                while ((line = _Process.StandardOutput.ReadLine()) != "." && line != null)
                {
                    lines.Add(line);
                }
                return lines;
            }

            /// <summary>
            /// Asks the peer to quit and kills it if it has not exited within 5 s. The data folder
            /// is deleted only after the process is gone.
            /// </summary>
            public void Dispose()
            {
                _Process.StandardInput.WriteLine("quit");
                if (!_Process.WaitForExit(5000))
                {
                    _Process.Kill();
                }
                _Process.WaitForExit();
                Directory.Delete(_Data, true);
            }
        }

        /// <summary>
        /// Runs netns.sh with the given arguments and fails the test on any non-zero exit code.
        /// </summary>
        static void Netns(params string[] arguments)
        {
            using (var process = Process.Start("sh", new[] { Path.Combine(Path.GetDirectoryName(PeerDll), "netns.sh") }.Concat(arguments)))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        /// <summary>
        /// Two namespaces joined by a veth pair: NS1 at address1, NS2 at address2.
        /// </summary>
        void Network(string ns1, string address1, string ns2, string address2)
        {
            Netns("up", ns1, address1, address2, ns2);
            // Recorded only after the up command succeeded, because Netns asserts first, so
            // Dispose tears down only networks that were actually built.
            _Networks.Add(new[] { "down", ns1, ns2 });
        }

        Peer StartPeer(string ns, params string[] options)
        {
            var peer = new Peer(ns, options);
            _Peers.Add(peer);
            return peer;
        }

        public void Dispose()
        {
            // Peers are stopped first, while their namespaces still exist; then each recorded down
            // command is run.
            _Peers.ForEach(peer => peer.Dispose());
            _Networks.ForEach(Netns);
        }

        /// <summary>
        /// Checks the condition once a second. It returns true as soon as the condition holds, and
        /// false once more than the given number of seconds have passed.
        /// </summary>
        static bool Until(Func<bool> condition, int seconds = 60)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!condition())
            {
                if (stopwatch.Elapsed.TotalSeconds > seconds)
                {
                    return false;
                }
                Thread.Sleep(1000);
            }
            return true;
        }

        /// <summary>
        /// Writes a 64×48 single-colour PNG to a unique temp file. Its byte length is the number
        /// the peers' list output is expected to report as photo=.
        /// </summary>
        static string PhotoFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "tz-lanpeer-" + Guid.NewGuid().ToString("N") + ".png");
            using (var bitmap = new SKBitmap(64, 48))
            {
                bitmap.Erase(SKColors.SteelBlue);
                using (var data = bitmap.Encode(SKEncodedImageFormat.Png, 100))
                {
                    File.WriteAllBytes(file, data.ToArray());
                }
            }
            return file;
        }

        [Fact]
        public void PeersInTwoNamespacesFindEachOtherAndSyncCatchesAndPhotosBothWays()
        {
            Network("tzl1a", "172.31.7.2/16", "tzl1b", "172.31.7.1/16");
            var master = StartPeer("tzl1a", "--role", "master", "--no-nmea");
            var client = StartPeer("tzl1b", "--role", "client", "--no-nmea");
            string photo = PhotoFile();
            long photoSize = new FileInfo(photo).Length;

            // The third space-separated word of the single reply line is taken as the new item's
            // guid.
            string catchGuid = master.Ask($"catch species=3 length=55 photo={photo} Bass").Single().Split(' ')[2];
            string photoGuid = client.Ask($"photo photo={photo} Reef").Single().Split(' ')[2];

            // Sync is checked in both directions: the client must list the master's catch, and the
            // master must list the client's photo, each with the photo's full byte size.
            Assert.True(Until(() =>
                client.Ask("list").Contains($"catch {catchGuid} photo={photoSize} Bass") &&
                master.Ask("list").Contains($"photo {photoGuid} photo={photoSize} Reef")));
            // The master must appear in the client's hosts as an MFD at its own address, allowed
            // to sync.
            Assert.Contains(client.Ask("hosts"), host => host.StartsWith("MFD, 172.31.7.2, CanSync: True"));
            File.Delete(photo);
        }

        /// <summary>
        /// Outside the boat's own networks, only devices of one signed-in user sync.
        /// </summary>
        [Fact]
        public void DeviceOfAnotherUserOnAHomeNetworkIsListedButNotSynced()
        {
            // A 192.168.1.x /24 network with two different --user values, so the devices should
            // see each other but not sync.
            Network("tzl2a", "192.168.1.2/24", "tzl2b", "192.168.1.1/24");
            var master = StartPeer("tzl2a", "--role", "master", "--no-nmea", "--user", "skipper");
            var stranger = StartPeer("tzl2b", "--role", "client", "--no-nmea", "--user", "stranger");
            master.Ask("catch Bass");

            Assert.True(Until(() => stranger.Ask("hosts").Any(host => host.StartsWith("MFD, 192.168.1.2, CanSync: False"))));
            // After discovery, waits 8 s so that any sync would have had time to happen before the
            // stranger's list is checked.
            Thread.Sleep(8000);
            Assert.Empty(stranger.Ask("list"));
        }

        [DllImport("libc", SetLastError = true)]
        static extern int setns(int fd, int nstype);

        /// <summary>
        /// The socket DataSyncService opens (UDP 10042, broadcast), made in the app's namespace.
        /// </summary>
        static UdpClient MfdDataSocketIn(string ns)
        {
            UdpClient socket = null;
            // setns changes the namespace of the calling thread only, so a separate thread enters
            // the namespace and creates the socket there. The socket keeps that namespace after
            // the thread ends, while the test thread stays in its own.
            var thread = new Thread(() =>
            {
                using (var handle = File.OpenHandle("/run/netns/" + ns))
                {
                    Assert.Equal(0, setns((int)handle.DangerousGetHandle(), 0x40000000));
                }
                socket = new UdpClient(10042) { EnableBroadcast = true };
            });
            thread.Start();
            thread.Join();
            return socket;
        }

        [Fact]
        public void NmeaBroadcastByTheMfdReachesDataSyncService()
        {
            Network("tzl3a", "172.31.8.2/16", "tzl3b", "172.31.8.1/16");
            using (var socket = MfdDataSocketIn("tzl3b"))
            {
                // This peer runs without --no-nmea and with fixed sensor values, so its broadcasts
                // should carry the numbers asserted below.
                StartPeer("tzl3a", "--lat", "47.5125", "--lon", "-3.25", "--depth", "23.5", "--temp", "14.25", "--pressure", "1021.5");
                var service = new DataSyncService(true);

                // As DataSyncService reads its socket: each datagram as ASCII text.
                socket.Client.ReceiveTimeout = 5000;
                // Reads five datagrams. Each Receive waits at most 5 s and throws on timeout,
                // which fails the test.
                for (int i = 0; i < 5; i++)
                {
                    IPEndPoint from = null;
                    service.ParseNmea(Encoding.ASCII.GetString(socket.Receive(ref from)));
                }

                // The expected position is built from the same degrees the peer was given, and
                // compared through X and Y to 6 places.
                var expected = Position.FromWgs84LatLonDegree(47.5125, -3.25);
                Assert.Equal(expected.X, service.CurrentPosition.X, 6);
                Assert.Equal(expected.Y, service.CurrentPosition.Y, 6);
                Assert.Equal(23.5, service.CurrentDepth.ConvertToSpecifiedUnit(DistanceUnit.Meter), 6);
                Assert.Equal(14.25, service.CurrentSst.ConvertToSpecifiedUnit(TemperatureUnit.DegreeCelsius), 6);
                Assert.Equal(1021.5, service.CurrentPressure.ConvertToSpecifiedUnit(PressureUnit.Hectopascal), 6);
            }
        }
    }
}
