// Stand-in for another device on the boat LAN (an MFD). It keeps its own user-object store and
// really syncs with the app through the project's own LAN sync (BradeZo.UserObject): heartbeats on
// UDP 33000, LanSynchronizationApi on TCP 32000, as master or client. It also answers
// SoftwareInfoApi and MfdDiagnosticInfoService, and sends NMEA sentences on UDP 10042.
//
// Run it in its own network namespace joined to the app's by a veth pair (as root):
//   stubs/LanPeer/netns.sh up
//   ip netns exec tzlan dotnet run --project stubs/LanPeer -- --data /tmp/lanpeer
//   stubs/LanPeer/netns.sh down
//
// Options: --data DIR (its own data and logs), --role master|client, --user ID (announced user
// id; none by default, the 172.31/16 address then lets it sync), --model NAME (TZT12F),
// --name NAME (MFD), --software-version V, --lat DEG --lon DEG --depth M --temp C
// --pressure HPA (NMEA values), --nmea-to ADDRESS (broadcast by default), --no-nmea,
// --command-port N (32000), --discovery-port N (33000).
// Commands on standard input (or after --run, separated by ';'), one a line:
//   catch [species=N] [length=CM] [weight=KG] [photo=FILE] [NAME]   a catch at the boat's position
//   photo photo=FILE [NAME]                                          a photo mark
//   mark [NAME]                                                      a plain mark
//   list | hosts | set lat=.. lon=.. depth=.. temp=.. pressure=.. | wait SECONDS | quit
// Each command answers with its lines and then a line ".". Logs go to DIR/Logs/LanPeer.log.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Core.Sqlite;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.DataSynchronization;

namespace LanPeer
{
    public static class Program
    {
        private static TextWriter _Output;
        private static PeerApplication _Application;
        private static PeerIdleService _IdleService;
        private static NmeaSender _NmeaSender;

        public static int Main(string[] args)
        {
            var options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                ["data"] = "lanpeer-data", ["role"] = "master", ["user"] = "", ["model"] = "TZT12F", ["name"] = "MFD",
                ["software-version"] = typeof(Program).Assembly.GetName().Version.ToString(3),
                ["lat"] = "43.2951", ["lon"] = "5.3709", ["depth"] = "12.4", ["temp"] = "18.5", ["pressure"] = "1013.2",
                ["nmea-to"] = "", ["command-port"] = "32000", ["discovery-port"] = "33000", ["run"] = "",
            };
            for (int i = 0; i < args.Length; i++)
            {
                string key = args[i].TrimStart('-');
                if (key == "no-nmea")
                {
                    options[key] = "true";
                }
                else if (args[i].StartsWith("--") && options.ContainsKey(key) && i + 1 < args.Length)
                {
                    options[key] = args[++i];
                }
                else
                {
                    Console.Error.WriteLine($"Unknown option {args[i]}; see the top of Program.cs");
                    return 2;
                }
            }

            string root = Path.GetFullPath(options["data"]);
            string logFolder = Path.Combine(root, "Logs");
            Directory.CreateDirectory(logFolder);
            // Command answers stay on standard output; what the libraries log goes to the log file.
            _Output = Console.Out;
            var log = new StreamWriter(new FileStream(Path.Combine(logFolder, "LanPeer.log"), FileMode.Append, FileAccess.Write, FileShare.ReadWrite)) { AutoFlush = true };
            Console.SetOut(TextWriter.Synchronized(log));

            RawSqliteInitializer.Initialize(new SQLitePCL.SQLite3Provider_e_sqlite3());
            _IdleService = new PeerIdleService();
            CoreApi.Initialize(new PeerCoreApi(root, options["model"], _IdleService));
            _Application = new PeerApplication(_IdleService, int.Parse(options["command-port"]), int.Parse(options["discovery-port"]), options["user"]);
            _Application.Run();
            _Application.StartServices(options["role"] == "master", options["name"]);
            new MfdServices(_Application, options["software-version"], options["model"], logFolder);

            _NmeaSender = new NmeaSender(options["nmea-to"] == "" ? null : IPAddress.Parse(options["nmea-to"]));
            Set(new[] { "lat", "lon", "depth", "temp", "pressure" }.Select(k => k + "=" + options[k]));
            if (!options.ContainsKey("no-nmea"))
            {
                _NmeaSender.Start(1000);
            }

            _Output.WriteLine($"ready {_Application.Get<BradeZo.UserObject.Repository.IUserObjectDatabaseAccess>().UniqueID} {options["role"]}");
            _Output.Flush();

            IEnumerable<string> commands = options["run"].Split(';').Where(c => c.Trim() != "");
            foreach (string command in commands.Concat(ReadLines(Console.In)))
            {
                if (!Execute(command.Trim()))
                {
                    return 0;
                }
            }
            // Standard input closed: the peer stays on the LAN until it is stopped.
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        private static IEnumerable<string> ReadLines(TextReader reader)
        {
            string line;
            while ((line = reader.ReadLine()) != null)
            {
                yield return line;
            }
        }

        /// <summary>
        /// Runs one command and answers; false for quit.
        /// </summary>
        private static bool Execute(string command)
        {
            string[] words = command.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0 || words[0].StartsWith("#"))
            {
                return true;
            }
            var values = words.Skip(1).Where(w => w.Contains('=')).ToDictionary(w => w.Split('=')[0], w => w.Substring(w.IndexOf('=') + 1), StringComparer.OrdinalIgnoreCase);
            string name = string.Join(" ", words.Skip(1).Where(w => !w.Contains('=')));
            try
            {
                switch (words[0].ToLowerInvariant())
                {
                    case "catch":
                    case "photo":
                    case "mark":
                        _Output.WriteLine(_IdleService.Invoke(() => AddUserObject(words[0].ToLowerInvariant(), name, values)));
                        break;
                    case "list":
                        foreach (string line in _IdleService.Invoke(ListUserObjects))
                        {
                            _Output.WriteLine(line);
                        }
                        break;
                    case "hosts":
                        foreach (var host in _Application.Get<RemoteHostsDiscovery>().GetHostsForDiagnostics())
                        {
                            _Output.WriteLine(host.ToString());
                        }
                        break;
                    case "set":
                        Set(words.Skip(1));
                        break;
                    case "wait":
                        Thread.Sleep(TimeSpan.FromSeconds(double.Parse(name, CultureInfo.InvariantCulture)));
                        break;
                    case "quit":
                        return false;
                    default:
                        _Output.WriteLine("error: unknown command " + words[0]);
                        break;
                }
            }
            catch (Exception ex)
            {
                _Output.WriteLine("error: " + ex.Message);
            }
            _Output.WriteLine(".");
            _Output.Flush();
            return true;
        }

        private static void Set(IEnumerable<string> assignments)
        {
            foreach (string assignment in assignments)
            {
                string[] pair = assignment.Split('=');
                double value = double.Parse(pair[1], CultureInfo.InvariantCulture);
                switch (pair[0].ToLowerInvariant())
                {
                    case "lat": _NmeaSender.Latitude = value; break;
                    case "lon": _NmeaSender.Longitude = value; break;
                    case "depth": _NmeaSender.Depth = value; break;
                    case "temp": _NmeaSender.WaterTemperature = value; break;
                    case "pressure": _NmeaSender.Pressure = value; break;
                    default: throw new ArgumentException("unknown value " + pair[0]);
                }
            }
        }

        /// <summary>
        /// Adds a catch, photo mark or mark at the boat's position in the default layer, with its
        /// photo as large data and a thumbnail, the way the app's pages add theirs.
        /// </summary>
        private static string AddUserObject(string type, string name, Dictionary<string, string> values)
        {
            var api = _Application.Get<IUserObjectApi>();
            Position position = Position.FromWgs84LatLonDegree(_NmeaSender.Latitude, _NmeaSender.Longitude);
            CoreImage photo = null;
            string photoFile;
            if (values.TryGetValue("photo", out photoFile))
            {
                photo = CoreImage.FromByteArray(File.ReadAllBytes(photoFile));
            }
            else if (type == "photo")
            {
                throw new ArgumentException("photo=FILE is needed");
            }

            IUserObject userObject;
            if (type == "catch")
            {
                var catchMark = new CatchMark(position, null, api.GetDefaultLayer());
                string value;
                catchMark.FishSpeciesId = values.TryGetValue("species", out value) ? int.Parse(value) : 0;
                if (values.TryGetValue("length", out value))
                {
                    catchMark.FishSize = Distance.FromMeter(double.Parse(value, CultureInfo.InvariantCulture) / 100);
                }
                if (values.TryGetValue("weight", out value))
                {
                    catchMark.FishWeight = Mass.FromKilogram(double.Parse(value, CultureInfo.InvariantCulture));
                }
                catchMark.BottomDepth = Distance.FromMeter(_NmeaSender.Depth);
                catchMark.SeaSurfaceTemperature = Temperature.FromDegreeCelsius(_NmeaSender.WaterTemperature);
                catchMark.AtmosphericPressure = Pressure.FromHectopascal(_NmeaSender.Pressure);
                if (photo != null)
                {
                    catchMark.LargeDataId = api.AddLargeData(_Application.Get<RemoteHostsDiscovery>().MyHostName, photo);
                    catchMark.Thumbnail = CoreImage.GetSmallJpegFromByteArray(photo.GetRawData());
                }
                userObject = catchMark;
            }
            else if (type == "photo")
            {
                var photoMark = new PhotoMark(position, null, api.GetDefaultLayer());
                photoMark.LargeDataId = api.AddLargeData(_Application.Get<RemoteHostsDiscovery>().MyHostName, photo);
                photoMark.Thumbnail = CoreImage.GetSmallJpegFromByteArray(photo.GetRawData());
                userObject = photoMark;
            }
            else
            {
                userObject = new Mark(position, api.GetDefaultLayer());
            }
            if (name != "")
            {
                userObject.Name = name;
            }
            _Application.Get<ActionManager>().ExecuteAction(api.CreateAddUserObjectAction(userObject), true);
            return $"added {type} {userObject.Guid}";
        }

        /// <summary>
        /// One line an object: type, guid, name, and the size of its photo when it has one here.
        /// </summary>
        private static List<string> ListUserObjects()
        {
            var api = _Application.Get<IUserObjectApi>();
            var lines = new List<string>();
            foreach (var catchMark in api.CatchMarks)
            {
                lines.Add(Describe("catch", catchMark, catchMark.LargeDataId));
            }
            foreach (var photoMark in api.PhotoMarks)
            {
                lines.Add(Describe("photo", photoMark, photoMark.LargeDataId));
            }
            foreach (var mark in api.Marks)
            {
                lines.Add(Describe("mark", mark, LargeDataId.Empty));
            }
            return lines;
        }

        private static string Describe(string type, IUserObject userObject, LargeDataId largeDataId)
        {
            LargeData photo = largeDataId.IsEmpty ? null : _Application.Get<IUserObjectApi>().GetLargeData(largeDataId);
            return $"{type} {userObject.Guid} photo={(photo == null || photo.IsEmpty ? 0 : photo.Data.Length)} {userObject.Name}";
        }
    }
}
