/*
 * Gathers position, depth, water temperature and barometric pressure from two sources: NMEA 0183
 * sentences arriving as UDP datagrams on port 10042 from a plotter, and the phone's own location
 * service and barometer. Each reading is stored together with the UTC time it arrived. The
 * Current* getters return the plotter value when it is under 30 seconds old, otherwise a fresh
 * phone value where one exists, otherwise an Empty value. The idle service drives the work by
 * repeatedly calling SyncPhoneLocation and ReceiveUdpDataAsync, and the latter drains the socket
 * into ParseNmea. App sleep stops the socket, barometer and location polling, and app resume
 * starts them again with a freshly bound socket.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;

namespace TZCompanion.Services
{
    public class DataSyncService
    {
        #region Fields and Constructors

        /// <summary>
        /// The port the socket binds to on every rebuild; plotter datagrams are only received when
        /// sent to this port on the phone.
        /// </summary>
        const int MfdDataPort = 10042;
        /// <summary>
        /// Three-letter formatters matched in ParseNmea's switch. The two-letter talker in front of
        /// them is ignored, so GPGLL and IIGLL are handled alike.
        /// </summary>
        const string DepthAddress = "DPT";
        const string PressureAddress = "MDA";
        const string SstAddress = "MTW";
        const string PositionAddressGLL = "GLL";
        const string PositionAddressGGA = "GGA";
        /// <summary>
        /// Finds each sentence in a datagram: a start character, a five-letter address (or P plus
        /// three letters or digits), 1 to 100 body characters, an optional '*' with two hex digits,
        /// then at least one CR, LF or NUL. A sentence with no terminator at the end of the text
        /// does not match.
        /// </summary>
        static readonly Regex _FullSentenceRegex = new Regex(
           @"(?<start>[\$|!])(?<address>(?:[A-OQ-Z][A-Z]{4})|(?:P[A-Z\d]{3}))(?<core>[^$!\*\x00\r\n]{1,100})(?>[\*](?<checksum>[0-9A-F]{2}))?[^$!\r\n\x00]*(?<eol>[\r\n\x00]+)");
        /// <summary>
        /// Splits address plus body into a two-letter talker and a three-letter formatter (never
        /// starting with Q) followed by a comma, with the rest in data. Proprietary P sentences and
        /// queries take the other branches and leave talker and formatter unmatched. Example:
        /// "GPDPT,12.4,0.5" gives talker GP, formatter DPT and data "12.4,0.5".
        /// </summary>
        static readonly Regex _SentenceCoreRegex = new Regex(
           @"^(?>(?>(?<proprietary>[P])(?<manufacturer>[A-Z]{3}),?)|(?>(?<talker>[A-Z]{2})(?<formatter>[A-PR-Z]{3}),)|(?>(?<requester>[A-Z]{2})(?<requested>[A-Z]{2})(?<query>[Q])),)(?<data>.+)");
        /// <summary>
        /// Bound to MfdDataPort. It is replaced by RebuildSocket and set to null by
        /// CloseUdpConnection.
        /// </summary>
        UdpClient _UdpClient;
        /// <summary>
        /// Set on app resume, or after the single SocketException HResult that ReceiveUdpDataAsync
        /// checks for. The next receive pass then rebuilds the socket before reading.
        /// </summary>
        Boolean _ForceRebuildSocket;
        /// <summary>
        /// Gate for ReceiveUdpDataAsync. It is true between OpenUdpConnection and
        /// CloseUdpConnection, so a receive pass that runs after closing does nothing.
        /// </summary>
        Boolean _EnableUdpReceive;
        /// <summary>
        /// Each reading below is paired with the UTC time it was stored. An Empty date means no
        /// reading yet, and the getters treat readings older than _Timeout as absent.
        /// </summary>
        Position _LastMfdPosition;
        Date _LastMfdPositionDate;
        Position _LastPhonePosition;
        Date _LastPhonePositionDate;
        Pressure _LastMfdPressure;
        Date _LastMfdPressureDate;
        Pressure _LastPhonePressure;
        Date _LastPhonePressureDate;
        Distance _LastMfdDepth;
        Date _LastMfdDepthDate;
        Temperature _LastMfdSst;
        Date _LastMfdSstDate;
        IIdleService _IdleService;
        /// <summary>
        /// The freshness window, 30 seconds in both constructors.
        /// </summary>
        Duration _Timeout;
        /// <summary>
        /// True while a location request is in flight, so an overlapping SyncPhoneLocation call
        /// returns at once.
        /// </summary>
        Boolean _SynchingLocation;
        /// <summary>
        /// Measures the time since the last location request finished; a new request starts only
        /// after 5000 ms.
        /// </summary>
        Stopwatch _LocationTimer;

        /// <summary>
        /// Starts no idle client, socket or barometer; only the freshness window is set, so the
        /// readings given to ParseNmea can be read back through the getters.
        /// </summary>
        public DataSyncService(Boolean forUnitTests)
        {
            _Timeout = Duration.FromHourMinuteSecond(0, 0, 30);
        }

        /// <summary>
        /// Fetches the shared idle service, hooks the sleep and resume events, sets every reading
        /// to Empty, then starts polling. _IdleService must be assigned before StartSyncServices
        /// runs, because that method registers callbacks with it.
        /// </summary>
        public DataSyncService()
        {
            _IdleService = TZCompanion.Instance.RootWorkItem.Services.Get<IIdleService>();
            TZCompanion.Instance.AppSlept += TZCompanion_AppSlept;
            TZCompanion.Instance.AppResumed += TZCompanion_AppResumed;
            LocationStatus = LocationStatus.NotDetected;

            _LastMfdPosition = Position.Empty;
            _LastMfdPositionDate = Date.Empty;
            
            _LastPhonePosition = Position.Empty;
            _LastPhonePositionDate = Date.Empty;
            
            _LastMfdPressure = Pressure.Empty;            
            _LastMfdPressureDate = Date.Empty;

            _LastPhonePressure = Pressure.Empty;
            _LastPhonePressureDate = Date.Empty;

            _LastMfdDepth = Distance.Empty;
            _LastMfdDepthDate = Date.Empty;

            _LastMfdSst = Temperature.Empty;
            _LastMfdSstDate = Date.Empty;

            _Timeout = Duration.FromHourMinuteSecond(0, 0, 30);
            _SynchingLocation = false;
            _LocationTimer = Stopwatch.StartNew();

            // Subscribed only here. Sleep and resume just stop and start the sensor, so the
            // handler stays attached throughout.
            Barometer.ReadingChanged += Barometer_ReadingChanged;
            // Stays Error until OpenUdpConnection manages to bind the socket and register the
            // receive pass.
            UdpStatus = UdpStatus.Error;
            // The timer was started just above, so this call makes no request unless 5 seconds
            // have already passed. Later requests come through the idle client added in
            // StartSyncServices.
            Task.Run(SyncPhoneLocation);
            StartSyncServices();
        }

        #endregion

        #region Public Properties
        public LocationStatus LocationStatus { get; private set; }
        public UdpStatus UdpStatus { get; private set; }

        /// <summary>
        /// The position comes from the plotter with priority (in time and availability), the phone located position in second hand (when there is nothing coming from the plotter).
        /// </summary>
        public Position CurrentPosition
        {
            get
            {
                // Example: a plotter fix 10 s old is returned; with a plotter fix 40 s old and a
                // phone fix 5 s old, the phone fix is returned; if both are older than 30 s, Empty
                // is returned. A non-Empty value whose date is Empty is skipped as well.
                if (!_LastMfdPositionDate.IsEmpty && Date.UtcNow - _LastMfdPositionDate < _Timeout && !_LastMfdPosition.IsEmpty)
                {
                    return _LastMfdPosition;
                }
                else if (!_LastPhonePositionDate.IsEmpty && Date.UtcNow - _LastPhonePositionDate < _Timeout && !_LastPhonePosition.IsEmpty)
                {
                    return _LastPhonePosition;
                }

                return Position.Empty;
            }
        }

        /// <summary>
        /// Names the source CurrentPosition would pick. Its three tests must match
        /// CurrentPosition's exactly, or the label and the position disagree.
        /// </summary>
        public string GPSSource
        {
            get
            {
                if (!_LastMfdPositionDate.IsEmpty && Date.UtcNow - _LastMfdPositionDate < _Timeout && !_LastMfdPosition.IsEmpty)
                {
                    return "MFD";
                }
                else if (!_LastPhonePositionDate.IsEmpty && Date.UtcNow - _LastPhonePositionDate < _Timeout && !_LastPhonePosition.IsEmpty)
                {
                    return "Internal GPS";
                }

                return "None";
            }
        }


        /// <summary>
        /// Depth comes only from the plotter, so this is Empty when no DPT sentence has arrived in
        /// the last 30 seconds.
        /// </summary>
        public Distance CurrentDepth
        {
            get
            {
                if (!_LastMfdDepthDate.IsEmpty && Date.UtcNow - _LastMfdDepthDate < _Timeout && !_LastMfdDepth.IsEmpty)
                {
                    return _LastMfdDepth;
                }
                return Distance.Empty;
            }
        }

        /// <summary>
        /// Uses the same priority as CurrentPosition: plotter MDA pressure, then the phone
        /// barometer, then Empty.
        /// </summary>
        public Pressure CurrentPressure
        {
            get
            {
                if (!_LastMfdPressureDate.IsEmpty && Date.UtcNow - _LastMfdPressureDate < _Timeout && !_LastMfdPressure.IsEmpty)
                {
                    return _LastMfdPressure;
                }
                else if (!_LastPhonePressureDate.IsEmpty && Date.UtcNow - _LastPhonePressureDate < _Timeout && !_LastPhonePressure.IsEmpty)
                {
                    return _LastPhonePressure;
                }

                return Pressure.Empty;
            }
        }

        /// <summary>
        /// Like depth, this is plotter-only. The unit was resolved while parsing MTW, so callers
        /// get a Temperature whatever unit the sentence used.
        /// </summary>
        public Temperature CurrentSst
        {
            get
            {
                if (!_LastMfdSstDate.IsEmpty && Date.UtcNow - _LastMfdSstDate < _Timeout && !_LastMfdSst.IsEmpty)
                {
                    return _LastMfdSst;
                }
                return Temperature.Empty;
            }
        }


        #endregion

        #region Events Handler

        /// <summary>
        /// Runs for each barometer sample while monitoring is on. It converts from hectopascals and
        /// stamps the time, so CurrentPressure can fall back to the phone value.
        /// </summary>
        private void Barometer_ReadingChanged(object sender, BarometerChangedEventArgs e)
        {
            var data = e.Reading;
            _LastPhonePressure = Pressure.FromHectopascal(data.PressureInHectopascals);
            _LastPhonePressureDate = Date.UtcNow;
        }



        void TZCompanion_AppSlept(object sender, EventArgs e)
        {
            StopSyncServices();
        }

        /// <summary>
        /// Marks the socket for replacement. OpenUdpConnection, reached through StartSyncServices,
        /// rebuilds it and clears the flag.
        /// </summary>
        void TZCompanion_AppResumed(object sender, EventArgs e)
        {
            _ForceRebuildSocket = true;
            StartSyncServices();
        }
        #endregion

        #region SyncServices


        /// <summary>
        /// Registers location polling, binds the UDP socket and starts the barometer.
        /// StopSyncServices undoes the same three steps.
        /// </summary>
        void StartSyncServices()
        {
            _IdleService.AddSuperIdleAsyncClient(SyncPhoneLocation, "DataSyncService_SyncPhoneLocation");
            OpenUdpConnection();
            StartBarometerReading();
        }

        void StopSyncServices()
        {
            _IdleService.RemoveSuperIdleAsyncClient(SyncPhoneLocation);
            CloseUdpConnection();
            StopBarometerReading();
        }

        #region Phone GPS
        /// <summary>
        /// Posts one location request to the UI thread, but only when none is running and at least
        /// 5000 ms have passed since the last one ended. The request updates _LastPhonePosition and
        /// LocationStatus.
        /// </summary>
        async Task SyncPhoneLocation()
        {
            if (!_SynchingLocation && _LocationTimer.ElapsedMilliseconds > 5000)
            {
                // Set before posting, so a call that arrives while this request waits for the UI
                // thread sees the flag and skips.
                _SynchingLocation = true;

                await SuperTasker.PostOnUIThreadAsync(async () =>
                {
                    try
                    {
                        var permission = await CheckStatusAsync<Permissions.LocationWhenInUse>();
                        if (permission == PermissionStatus.Granted)
                        {
                            // Waits at most 2 seconds for a high-accuracy fix.
                            var location = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.High, TimeSpan.FromSeconds(2)));

                            if (location != null)
                            {
                                _LastPhonePosition = Position.FromWgs84LatLonDegree(location.Latitude, location.Longitude);
                                _LastPhonePositionDate = Date.UtcNow;
                                LocationStatus = LocationStatus.Ok;
                            }
                            else
                            {
                                LocationStatus = LocationStatus.NotDetected;
                            }

                            return;
                        }
                        else
                        {
                            LocationStatus = LocationStatus.NoPermissions;
                            return;
                        }
                    }
                    catch (PermissionException permissionEx)
                    {
                        // Permission errors map to NoPermissions and any other failure maps to
                        // NotDetected. The last phone position is kept, and CurrentPosition drops
                        // it once it is 30 seconds old.
                        LocationStatus = LocationStatus.NoPermissions;
                        Logger.Error(permissionEx);
                        return;
                    }
                    catch (Exception ex)
                    {
                        LocationStatus = LocationStatus.NotDetected;
                        Logger.Error(ex);
                        return;
                    }
                    finally
                    {
                        // Runs on every exit path, including the early returns and both catches.
                        // This clears the guard and makes the 5-second wait count from the end of
                        // this request.
                        _SynchingLocation = false;
                        _LocationTimer.Restart();
                    }
                });
            }
        }
        #endregion


        #region Barometer
        void StartBarometerReading()
        {
            try
            {
                // Failures, including a device without a barometer, are logged and not rethrown.
                // The UDP and location parts keep running, and CurrentPressure then depends on the
                // plotter alone.
                Barometer.Start(SensorSpeed.UI);
            }
            // Handle not supported on device exception
            catch (FeatureNotSupportedException fnsEx)
            {
                Logger.Error(fnsEx);
            }
            // Handle other exceptions
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        void StopBarometerReading()
        {
            try
            {
                // The check means a sleep that comes after a failed Start does not call Stop on an
                // idle sensor.
                if (Barometer.IsMonitoring)
                {
                    Barometer.Stop();
                }
            }
            // Handle not supported on device exception
            catch (FeatureNotSupportedException fnsEx)
            {
                Logger.Error(fnsEx);
            }
            // Handle other exceptions
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }
        #endregion


        #region UDPConnection
        /// <summary>
        /// Called repeatedly by the idle service. While enabled, it creates or replaces the socket
        /// if needed, then reads every datagram already queued and hands each one, decoded as
        /// ASCII, to ParseNmea. It returns once Available reaches 0, so it does not wait for new
        /// data to arrive.
        /// </summary>
        async Task ReceiveUdpDataAsync()
        {
            if (_EnableUdpReceive)
            {
                try
                {
                    if (_UdpClient == null || _ForceRebuildSocket)
                    {
                        RebuildSocket();
                    }

                    while (_UdpClient.Available > 0)
                    {
                        var result = await _UdpClient.ReceiveAsync();
                        var data = Encoding.ASCII.GetString(result.Buffer);
                        ParseNmea(data);
                    }
                }
                catch (SocketException sEx)
                {
                    // Only this HResult marks the socket for rebuild on the next pass. Other
                    // SocketExceptions are dropped without logging, while any other exception is
                    // logged.
                    if (sEx.HResult == -2147467259)
                    {
                        _ForceRebuildSocket = true;
                    }
                }
                catch (Exception ex)
                {
                    Logger.Error(ex);
                }
            }
        }

        /// <summary>
        /// Handles every terminated sentence in message, so one datagram may update several
        /// readings. Unknown formatters, proprietary sentences and queries are ignored. Empty or
        /// unparsable depth, temperature and pressure fields leave the stored value unchanged.
        /// </summary>
        public void ParseNmea(string message)
        {
            MatchCollection fullSentences = _FullSentenceRegex.Matches(message);
            foreach (Match fullSentence in fullSentences)
            {
                String address = fullSentence.Groups["address"].Value;
                String core = fullSentence.Groups["core"].Value;
                // The core regex needs the address and body joined back together. For example,
                // address "SDDPT" and core ",3.2,0.1" give "SDDPT,3.2,0.1".
                String data = address + core;
                String startChar = fullSentence.Groups["start"].Value;
                Match match = _SentenceCoreRegex.Match(data);
                string dataContent;
                string formatter;
                string talker;
                // All three groups must have matched, which excludes proprietary and query
                // sentences.
                if (MatchHelper.TryGet(match, "data", out dataContent) && MatchHelper.TryGet(match, "formatter", out formatter) && MatchHelper.TryGet(match, "talker", out talker))
                {
                    // The start group's character class also admits '|', so this check keeps only
                    // '$' and '!' sentences.
                    if (startChar == "$" || startChar == "!")
                    {


                        // Field 0 is the first value after the formatter's comma. Empty fields
                        // stay as empty strings, so indexes keep their positions; for example,
                        // "4.1,,1.2" splits into "4.1", "" and "1.2".
                        var dataSplit = dataContent.Split(',');

                        switch (formatter)
                        {
                            case PositionAddressGLL:
                                {
                                    GetPositionFromString(dataSplit, false);
                                    break;
                                }
                            case PositionAddressGGA:
                                {
                                    GetPositionFromString(dataSplit, true);
                                    break;
                                }

                            case DepthAddress:
                                {
                                    // The first DPT field, read as meters.
                                    var depthString = dataSplit[0];
                                    if (!String.IsNullOrEmpty(depthString))
                                    {
                                        var depthResult = 0.0;
                                        if (Double.TryParse(depthString, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out depthResult))
                                        {
                                            _LastMfdDepth = Distance.FromMeter(depthResult);
                                            _LastMfdDepthDate = Date.UtcNow;
                                        }
                                    }
                                    break;
                                }
                            case SstAddress:
                                {
                                    var sstString = dataSplit[0];
                                    // The second MTW field is the unit. Only "F" selects
                                    // Fahrenheit; anything else, including an empty unit, is read
                                    // as Celsius. Example: "18.5,C" gives 18.5 °C and "65.3,F"
                                    // gives 65.3 °F.
                                    var sstUnit = dataSplit[1];
                                    if (!String.IsNullOrEmpty(sstString))
                                    {
                                        var sstResult = 0.0;
                                        if (Double.TryParse(sstString, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out sstResult))
                                        {
                                            if (sstUnit == "F")
                                            {
                                                _LastMfdSst = Temperature.FromDegreeFahrenheit(sstResult);
                                            }
                                            else
                                            {
                                                _LastMfdSst = Temperature.FromDegreeCelsius(sstResult);
                                            }

                                            _LastMfdSstDate = Date.UtcNow;
                                        }
                                    }
                                    break;
                                }

                            case PressureAddress:
                                {
                                    // The third MDA field, read as bar; for "29.92,I,1.0132,B"
                                    // that is 1.0132 bar.
                                    var pressureString = dataSplit[2];
                                    if (!String.IsNullOrEmpty(pressureString))
                                    {
                                        var pressureResult = 0.0;
                                        if (Double.TryParse(pressureString, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out pressureResult))
                                        {
                                            _LastMfdPressure = Pressure.FromBar(pressureResult);
                                            _LastMfdPressureDate = Date.UtcNow;
                                        }
                                    }

                                    break;
                                }
                        }

                    }
                }

            }
        }

        /// <summary>
        /// Reads the latitude and longitude fields with their hemisphere tags, applies the sign,
        /// and stores the plotter position with the current UTC time. GGA has a time field first,
        /// so its coordinates start at index 1; GLL starts at index 0.
        /// </summary>
        private void GetPositionFromString(string[] dataSplit, Boolean isGGA)
        {

            String latitudeString = String.Empty;
            String longitudeString = String.Empty;

            String latitudeSens = String.Empty;
            String longitudeSens = String.Empty;

            if (isGGA)
            {
                latitudeString = dataSplit[1];
                latitudeSens = dataSplit[2];

                longitudeString = dataSplit[3];
                longitudeSens = dataSplit[4];


            }
            else // GLL
            {
                latitudeString = dataSplit[0];
                latitudeSens = dataSplit[1];

                longitudeString = dataSplit[2];
                longitudeSens = dataSplit[3];
            }

            if (!String.IsNullOrEmpty(latitudeString) && !String.IsNullOrEmpty(longitudeString))
            {
                var LatitudeNmea = Double.Parse(latitudeString, NumberFormatInfo.InvariantInfo);
                // Any latitude tag other than "N" gives a negative value, and the same holds for
                // any longitude tag other than "E". Example: GLL "4916.45,N,12311.12,W" gives
                // 4916.45 and -12311.12, passed on unconverted from the sentence's own form.
                var LatitudeNmeaSigned = latitudeSens == "N" ? LatitudeNmea : -LatitudeNmea;

                var LongitudeNmea = Double.Parse(longitudeString, NumberFormatInfo.InvariantInfo);
                var LongitudeNmeaSigned = longitudeSens == "E" ? LongitudeNmea : -LongitudeNmea;

                _LastMfdPosition = Position.FromWgs84LatLonNmea(LatitudeNmeaSigned, LongitudeNmeaSigned);
                _LastMfdPositionDate = Date.UtcNow;
            }

        }

        /// <summary>
        /// Enables receiving, binds a fresh socket, then registers ReceiveUdpDataAsync with the
        /// idle service, passing 100 as its timing argument. If binding throws, the receive pass is
        /// not registered and UdpStatus becomes Error.
        /// </summary>
        void OpenUdpConnection()
        {
            try
            {
                Logger.Debug(String.Format("Opening UDP Connection on Port: {0}", MfdDataPort));
                _EnableUdpReceive = true;
                RebuildSocket();
                _IdleService.AddTimeStampedIdleAsyncClient(ReceiveUdpDataAsync, 100, "DataSyncService_ReceiveUdpDataAsync");
                UdpStatus = UdpStatus.Ok;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                UdpStatus = UdpStatus.Error;
            }
        }

        void CloseUdpConnection()
        {
            try
            {
                Logger.Debug(String.Format("Closing UDP Connection on Port: {0}", MfdDataPort));
                // Cleared first, so a receive pass that is already scheduled stops using the
                // socket that is about to close.
                _EnableUdpReceive = false;
                _IdleService.RemoveTimeStampedIdleAsyncClient(ReceiveUdpDataAsync);
                _UdpClient.Close();
                _UdpClient.Dispose();
                _UdpClient = null;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// Disposes any current socket, ignoring its errors, and binds a new one to MfdDataPort
        /// with broadcast enabled. _ForceRebuildSocket is cleared last, so a failed bind leaves the
        /// rebuild still requested.
        /// </summary>
        void RebuildSocket()
        {
            if (_UdpClient != null)
            {
                try
                {
                    _UdpClient.Close();
                    _UdpClient.Dispose();
                }
                catch
                {
                    //Do not pollute loggs with sockets errors here.
                }
            }
            _UdpClient = new UdpClient(MfdDataPort);
            _UdpClient.EnableBroadcast = true;
            _ForceRebuildSocket = false;
        }
        #endregion


        #endregion
    }


    /// <summary>
    /// Reads named regex groups. Each overload returns false when the match is null or the group
    /// took no part in the match, and the typed overloads also return false when parsing fails.
    /// </summary>
    static class MatchHelper
    {
        public static bool TryGet(Match match, String captureName, out String value)
        {
            value = null;

            if (match == null)
                return false;

            Group group = match.Groups[captureName];
            if (group == null || !group.Success)
                return false;

            value = group.Value;
            return true;
        }
        public static bool TryGet(Match match, string captureName, out char value)
        {
            value = '\0';

            string text;
            return TryGet(match, captureName, out text)
                && char.TryParse(text, out value);
        }

        public static bool TryGet(Match match, string captureName, out byte value)
        {
            value = 0;

            string text;
            return TryGet(match, captureName, out text)
                && byte.TryParse(text, out value);
        }

        /// <summary>
        /// Int16.MinValue remains only when the group is missing. If the group exists but parsing
        /// fails, TryParse sets value to 0; the same pattern gives 0 instead of NaN in the double
        /// overload.
        /// </summary>
        public static bool TryGet(Match match, string captureName, out short value)
        {
            value = Int16.MinValue;

            string text;
            return TryGet(match, captureName, out text)
                && Int16.TryParse(text, out value);
        }

        public static bool TryGet(Match match, string captureName, out int value)
        {
            value = Int32.MinValue;

            string text;
            return TryGet(match, captureName, out text)
                && Int32.TryParse(text, out value);
        }

        public static bool TryGet(Match match, string captureName, out double value)
        {
            value = Double.NaN;

            string text = string.Empty;
            return TryGet(match, captureName, out text)
                && double.TryParse(text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out value);
        }
    }
}
