// Stand-in for what an MFD on the boat LAN offers the app besides LAN sync: its software info and
// diagnostic services on the web server (port 32000), and its NMEA sentences on UDP 10042.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BradeZo.Core;
using BradeZo.Core.Services.WebServer;
using BradeZo.Framework;
using BradeZo.Model.Network;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.DataSynchronization;
using BradeZo.UserObject.Repository;
using Newtonsoft.Json;

namespace LanPeer
{
    /// <summary>
    /// Web handlers "SoftwareInfoApi" (GET .../GetSoftwareInfo: JSON SoftwareInfo, read by the app's
    /// device detail page) and "MfdDiagnosticInfoService" (GET .../DiagnosticInfo: text,
    /// GET .../GetZippedLogs: the peer's log files as a zip, read by the app's log report page).
    /// </summary>
    public class MfdServices
    {
        private readonly PeerApplication _Application;
        private readonly string _SoftwareVersion;
        private readonly string _ModelName;
        private readonly string _LogFolder;
        private readonly DateTime _StartTime = DateTime.UtcNow;

        public MfdServices(PeerApplication application, string softwareVersion, string modelName, string logFolder)
        {
            _Application = application;
            _SoftwareVersion = softwareVersion;
            _ModelName = modelName;
            _LogFolder = logFolder;
            WebServer webServer = application.Get<WebServer>();
            webServer.AddHandler("SoftwareInfoApi", SoftwareInfoRequestReceived, false);
            webServer.AddHandler("MfdDiagnosticInfoService", DiagnosticRequestReceived, true);
        }

        private static string LastSegment(HttpListenerRequest request)
        {
            return request.Url.Segments[request.Url.Segments.Length - 1];
        }

        private string SoftwareInfoRequestReceived(HttpListenerContext context)
        {
            if (context.Request.HttpMethod != "GET" || !string.Equals(LastSegment(context.Request), "GetSoftwareInfo", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                return null;
            }
            var softwareInfo = new SoftwareInfo
            {
                SoftwareVersion = _SoftwareVersion,
                SystemId = _Application.Get<IUserObjectDatabaseAccess>().UniqueID,
            };
            return JsonConvert.SerializeObject(softwareInfo);
        }

        private string DiagnosticRequestReceived(HttpListenerContext context)
        {
            string command = LastSegment(context.Request);
            byte[] body;
            if (string.Equals(command, "DiagnosticInfo", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.ContentType = "text/plain; charset=utf-8";
                body = Encoding.UTF8.GetBytes(BuildDiagnosticInfo());
            }
            else if (string.Equals(command, "GetZippedLogs", StringComparison.OrdinalIgnoreCase))
            {
                context.Response.ContentType = "application/zip";
                body = ZipLogs();
            }
            else
            {
                context.Response.StatusCode = (int)HttpStatusCode.NotFound;
                return null;
            }
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            return null;
        }

        private string BuildDiagnosticInfo()
        {
            var discovery = _Application.Get<RemoteHostsDiscovery>();
            var database = _Application.Get<IUserObjectDatabaseAccess>();
            var text = new StringBuilder();
            text.AppendLine($"Model: {_ModelName}");
            text.AppendLine($"Name: {discovery.MyHostName}");
            text.AppendLine($"Software version: {_SoftwareVersion}");
            text.AppendLine($"System id: {database.UniqueID}");
            text.AppendLine($"Up since: {_StartTime:u}");
            text.AppendLine($"Addresses: {string.Join(", ", new NetworkUtility().GetAllEthernetOrWifiAdresses())}");
            foreach (var stats in database.GetAllDatabaseStats())
            {
                text.AppendLine($"{stats.Key}: {stats.Value.LiveCount} ({stats.Value.DeletedCount} deleted)");
            }
            foreach (var host in discovery.GetHostsForDiagnostics())
            {
                text.AppendLine($"Host: {host}");
            }
            return text.ToString();
        }

        private byte[] ZipLogs()
        {
            using (var zipStream = new MemoryStream())
            {
                using (var zip = new ZipArchive(zipStream, ZipArchiveMode.Create, true))
                {
                    foreach (string file in Directory.GetFiles(_LogFolder))
                    {
                        // The current log is still being written: read it shared.
                        using (var source = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                        using (var entry = zip.CreateEntry(Path.GetFileName(file)).Open())
                        {
                            source.CopyTo(entry);
                        }
                    }
                }
                return zipStream.ToArray();
            }
        }
    }

    /// <summary>
    /// Sends the boat's position (GLL and GGA), depth (DPT), water temperature (MTW) and pressure
    /// (MDA) every second, one sentence a datagram, to UDP 10042 of the given address, or of the
    /// broadcast address of every Ethernet or Wi-Fi interface.
    /// </summary>
    public class NmeaSender
    {
        public const int MfdDataPort = 10042;

        private readonly IPAddress _Destination;
        private readonly NetworkUtility _NetworkUtility = new NetworkUtility();

        /// <summary>Degrees, north and east positive.</summary>
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        /// <summary>Meters below the transducer.</summary>
        public double Depth { get; set; }
        /// <summary>Degrees Celsius.</summary>
        public double WaterTemperature { get; set; }
        /// <summary>Hectopascals.</summary>
        public double Pressure { get; set; }

        public NmeaSender(IPAddress destination)
        {
            _Destination = destination;
        }

        public void Start(int intervalMilliseconds)
        {
            new Thread(() =>
            {
                using (var udpClient = new UdpClient())
                {
                    udpClient.EnableBroadcast = true;
                    while (true)
                    {
                        try
                        {
                            var destinations = _Destination != null ? new List<IPAddress> { _Destination } : _NetworkUtility.GetAllEthernetOrWifiBroadcastAdresses();
                            foreach (string sentence in BuildSentences(DateTime.UtcNow))
                            {
                                byte[] datagram = Encoding.ASCII.GetBytes(sentence);
                                foreach (IPAddress destination in destinations)
                                {
                                    udpClient.Send(datagram, datagram.Length, new IPEndPoint(destination, MfdDataPort));
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Logger.Error("NMEA", ex);
                        }
                        Thread.Sleep(intervalMilliseconds);
                    }
                }
            }) { IsBackground = true, Name = "NMEA" }.Start();
        }

        public IEnumerable<string> BuildSentences(DateTime utc)
        {
            string time = utc.ToString("HHmmss.ff", CultureInfo.InvariantCulture);
            string latitude = ToNmea(Math.Abs(Latitude), "00") + (Latitude >= 0 ? ",N" : ",S");
            string longitude = ToNmea(Math.Abs(Longitude), "000") + (Longitude >= 0 ? ",E" : ",W");
            yield return Sentence($"GPGLL,{latitude},{longitude},{time},A,A");
            yield return Sentence($"GPGGA,{time},{latitude},{longitude},1,08,0.9,0.0,M,0.0,M,,");
            yield return Sentence(string.Format(CultureInfo.InvariantCulture, "SDDPT,{0:0.0#},0.0", Depth));
            yield return Sentence(string.Format(CultureInfo.InvariantCulture, "YXMTW,{0:0.0#},C", WaterTemperature));
            yield return Sentence(string.Format(CultureInfo.InvariantCulture, "WIMDA,{0:0.0000},I,{1:0.0000},B,,,{2:0.0},C,,,,,,,,,,,,", Pressure * 0.02953, Pressure / 1000, WaterTemperature));
        }

        /// <summary>
        /// Degrees and decimal minutes: 43.2951 with "00" gives "4317.7060".
        /// </summary>
        private static string ToNmea(double degrees, string degreesFormat)
        {
            double whole = Math.Floor(degrees);
            return whole.ToString(degreesFormat, CultureInfo.InvariantCulture) + ((degrees - whole) * 60).ToString("00.0000", CultureInfo.InvariantCulture);
        }

        private static string Sentence(string body)
        {
            byte checksum = 0;
            foreach (char c in body)
            {
                checksum ^= (byte)c;
            }
            return $"${body}*{checksum:X2}\r\n";
        }
    }
}
