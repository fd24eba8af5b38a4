/*
 * Holds one set of weather download choices: a latitude/longitude box, forecast day counts, data
 * source choices, on/off flags for each requested variable, byte caps for three download channels,
 * server and login strings, and a page position. Every property setter stores the value only when
 * it differs from the current one and then raises PropertyChanged with the property's own name, so
 * bound views see each real change once. The constructor writes the fields directly, while the
 * static SetSettingsForWatcherModel* methods and LoadPerfTest overwrite chosen subsets through the
 * setters. Under XML serialization the server address is carried by WeatherServerIpAddress, since
 * its byte-array view is marked XmlIgnore.
 */
using System;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Reflection;
using BradeZo.Model;
using BradeZo.Framework;
using BradeZo.Core;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core.Serialization;

namespace BradeZo.Model.Weather
{
    [Obfuscation]
    public class WeatherDownloadSettings : INotifyPropertyChanged
    {
        #region constructor

        /// <summary>
        /// Fills the fields directly instead of going through the properties. A new instance
        /// therefore raises no PropertyChanged events, skips the range checks on the byte caps, and
        /// does not pass the two zone corners through Normalize the way the zone setters do.
        /// </summary>
        public WeatherDownloadSettings()
        {
            // Default zone runs from latitude 60 down to 30 and from longitude -30 to 30, a box 30
            // degrees tall and 60 degrees wide.
            _TopLeftUpdateZone = Position.FromWgs84LatLonDegree(60, -30);
            _BottomRightUpdateZone = Position.FromWgs84LatLonDegree(30, 30);
            // The two day counts are independent. The presets below write only NbDaysForecast, so
            // the default of 1 for oceanographic data stays until a caller changes it.
            _NbDaysForecast = 3;
            _NbDaysForecastOceanoData = 1;
            // Default page position 800, 200. Neither page property checks its range, so any int,
            // negative included, is accepted later.
            _PageXPosition = 800;
            _PageYPosition = 200;
            // Default sources for air, wave and both ocean settings. The air presets overwrite
            // only the air source, and the wave presets only the wave source.
            _AirWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_GlobalForecastSystem;
            _WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            _OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            _OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            // Every request flag starts false, so a new instance asks for no variable until a
            // caller or a preset turns some on. These explicit assignments match the default a
            // bool field would have anyway.
            _IsAirTemperatureRequested = false;
            _IsWindRequested = false;
            _IsCloudRequested = false;
            _IsSSTRequested = false;

            _IsMultiSWTRequested = false;
            _IsMultiCurrentRequested = false;
            _IsCurrentRequested = false;
            _IsHumidityRequested = false;
            _IsWaveRequested = false;
            _IsPressureRequested = false;
            _IsSalinityRequested = false;
            _IsSeaSurfaceHeightRequested = false;
            _IsChlorophyllRequested = false;
            _IsPhytoplanktonRequested = false;
            _IsDissolvedOxygenRequested = false;
            _IsCarbonDioxideInSeaWaterRequested = false;
            _IsSeaWaterPhRequested = false;
            _IsNitrateRequested = false;
            _IsPhosphateRequested = false;
            _IsSilicateRequested = false;
            _IsIronRequested = false;
            _IsPrimaryProductionRequested = false;
            _IsThermoclineRequested = false;
            _IsWaterCurrentShearRequested = false;
            _IsILDRequested = false;
            _IsMLDRequested = false;
            _IsBLTRequested = false;
            _IsSeaIceRequested = false;
            _IsGeopotentialHeightRequested = false;

            // The depth layer has no preset that changes it, so this default lasts until the
            // WeatherDepthlayer property is set.
            _DepthWeatherLayer = WeatherDepthlayer.ShallowLayer;

            // All three size-limit switches start off. The byte caps below still get values, so
            // turning a switch on later uses a cap that is already in range.
            _UseDirectDownloadLimitDownloadSize = false;
            _UseEmailDownloadLimitDownloadSize = false;
            _UseIridiumDownloadLimitDownloadSize = false;
            _KeepDownloadHistory = false;
            // Direct cap 10485760 is 10 × 1024 × 1024. Iridium cap 102400 is 100 × 1024, inside
            // its 1048576 maximum. The email cap starts equal to its own maximum of 20971520,
            // which is 20 × 1024 × 1024.
            _DirectDownloadMaximumDownloadSizeInBytes = DIRECT_DEFAULT_SIZE_IN_BYTES;
            _IridiumMaximumDownloadSizeInBytes = IRIDIUM_DEFAULT_SIZE_IN_BYTES;
            _EmailMaximumDownloadSizeInBytes = EMAIL_MAX_SIZE_IN_BYTES;

            // Download method, resolution and forecast step defaults. No other member reads them,
            // and no preset changes them.
            _WeatherDownloadMethod = WeatherDownloadMethod.DirectDownload;
            _WeatherDataResolutionLevel = WeatherDataResolutionLevel.Max;
            _WeatherDataForecastStep = WeatherDataForecastSteps.Max;

            // Default login and password strings. Their setters compare by string value, so
            // assigning an equal string raises no event.
            _IridiumCredentialPassword = "guest";
            _IridiumCredentialLogin = "guest";

            // The production and staging server names are separate fields with separate change
            // events. Setting one never touches the other.
            _WeatherServerName = "weather.example";
            _WeatherStagingServerName = "weather-staging.example";
            // The server address is built from a raw byte array. WeatherServerIpAddressInBytes
            // hands the same bytes back through GetAddressBytes.
            _WeatherServerIpAddress = new SerializableIPAddress(new byte[] { 203, 0, 113, 10 });

            // The chlorophyll source is kept apart from the other sources. The chlorophyll preset
            // turns the chlorophyll flag on but leaves this source as it is.
            _ChlorophyllDataSource = WeatherDataSource.Copernicus_Marine_Global_Chlorophyl_L4_Nrt_Observation;
        }

        #endregion constructor

        #region member

        /// <summary>
        /// North-west corner of the download box. When written through TopLeftUpdateZone it holds
        /// the Normalize result, not the value the caller passed.
        /// </summary>
        private Position _TopLeftUpdateZone;

        /// <summary>
        /// South-east corner of the box. No code here checks that it lies south and east of the
        /// top-left corner.
        /// </summary>
        private Position _BottomRightUpdateZone;

        /// <summary>
        /// Forecast length in days for the main download. The setter accepts any int, and the
        /// presets use values from 1 to 15.
        /// </summary>
        private int _NbDaysForecast;

        /// <summary>
        /// Forecast length in days for oceanographic data. It can only be changed through
        /// NbDaysForecastOceanoData.
        /// </summary>
        private int _NbDaysForecastOceanoData;

        /// <summary>
        /// Upper bound for EmailMaximumDownloadSizeInBytes, and also the base of the
        /// direct-download bound. 20971520 × 100 = 2097152000, which is below int.MaxValue
        /// (2147483647), so that product does not overflow.
        /// </summary>
        public const int EMAIL_MAX_SIZE_IN_BYTES = 20971520;

        /// <summary>
        /// Starting direct-download cap of 10 MiB, half the email maximum. The direct setter's
        /// bound comes from EMAIL_MAX_SIZE_IN_BYTES, not from this value.
        /// </summary>
        public const int DIRECT_DEFAULT_SIZE_IN_BYTES = (10485760);

        /// <summary>
        /// Upper bound of 1048576 bytes (1 MiB) enforced by the IridiumMaximumDownloadSizeInBytes
        /// setter.
        /// </summary>
        public const int IRIDIUM_MAX_SIZE_IN_BYTES = 1048576;

        /// <summary>
        /// Starting Iridium cap of 102400 bytes, roughly a tenth of IRIDIUM_MAX_SIZE_IN_BYTES.
        /// </summary>
        public const int IRIDIUM_DEFAULT_SIZE_IN_BYTES = 102400;

        /// <summary>
        /// Each switch says whether the matching byte cap applies. The switches and the caps are
        /// stored and changed independently of each other and of the chosen download method.
        /// </summary>
        private bool _UseDirectDownloadLimitDownloadSize;

        private bool _UseEmailDownloadLimitDownloadSize;

        private bool _UseIridiumDownloadLimitDownloadSize;

        /// <summary>
        /// Caps are ints counted in bytes, so none can exceed int.MaxValue. The setters also keep
        /// them at zero or above.
        /// </summary>
        private int _IridiumMaximumDownloadSizeInBytes;

        private int _EmailMaximumDownloadSizeInBytes;

        private int _DirectDownloadMaximumDownloadSizeInBytes;

        /// <summary>
        /// Download history flag. It is only stored and announced here.
        /// </summary>
        private bool _KeepDownloadHistory;

        /// <summary>
        /// Backs the property named WeatherDepthlayer. Change events carry that property name, not
        /// this field's name.
        /// </summary>
        private WeatherDepthlayer _DepthWeatherLayer;

        /// <summary>
        /// Download channel choice. Nothing here ties it to the three size-limit switches.
        /// </summary>
        private WeatherDownloadMethod _WeatherDownloadMethod;

        /// <summary>
        /// Air and wave sources share the WeatherDataSource enum. The air presets write the first,
        /// the wave presets the second.
        /// </summary>
        private WeatherDataSource _AirWeatherDataSource;

        private WeatherDataSource _WaveWeatherDataSource;

        /// <summary>
        /// Both ocean settings use WeatherOceanSpecialCaseModel. The presets that write one always
        /// write the other with the same value.
        /// </summary>
        private WeatherOceanSpecialCaseModel _OceanWeatherDataSource;

        private WeatherOceanSpecialCaseModel _OceanographicDataWeatherDataSource;

        /// <summary>
        /// The request flags start here. Each one has a property that raises PropertyChanged with
        /// that property's own name.
        /// </summary>
        private bool _IsAirTemperatureRequested;

        /// <summary>
        /// The only protected field. A derived class can write it directly and bypass the change
        /// event that IsWindRequested would raise.
        /// </summary>
        protected bool _IsWindRequested;

        private bool _IsCloudRequested;

        private bool _IsSSTRequested;

        private bool _IsMultiSWTRequested;

        private bool _IsMultiCurrentRequested;

        private bool _IsCurrentRequested;

        private bool _IsHumidityRequested;

        private bool _IsWaveRequested;

        private bool _IsPressureRequested;

        /// <summary>
        /// Declared after pressure, yet the constructor assigns it last. The order of these
        /// assignments has no effect.
        /// </summary>
        private bool _IsGeopotentialHeightRequested;

        private bool _IsSalinityRequested;

        private bool _IsSeaSurfaceHeightRequested;

        private bool _IsChlorophyllRequested;

        private bool _IsPhytoplanktonRequested;

        private bool _IsDissolvedOxygenRequested;

        /// <summary>
        /// No preset and not LoadPerfTest touches this flag or the pH flag below, so their values
        /// survive any preset call.
        /// </summary>
        private bool _IsCarbonDioxideInSeaWaterRequested;

        private bool _IsSeaWaterPhRequested;

        private bool _IsNitrateRequested;

        private bool _IsPhosphateRequested;

        private bool _IsSilicateRequested;

        private bool _IsIronRequested;

        private bool _IsPrimaryProductionRequested;

        private bool _IsThermoclineRequested;

        private bool _IsWaterCurrentShearRequested;

        private bool _IsILDRequested;

        private bool _IsMLDRequested;

        private bool _IsBLTRequested;

        /// <summary>
        /// Sea ice is the third flag that presets and LoadPerfTest never write.
        /// </summary>
        private bool _IsSeaIceRequested;

        /// <summary>
        /// Stored page coordinates. The only logic here is the change event.
        /// </summary>
        private int _PageXPosition;

        private int _PageYPosition;

        /// <summary>
        /// Resolution and step enums are stored and announced but not read in this class.
        /// </summary>
        private WeatherDataResolutionLevel _WeatherDataResolutionLevel;

        private WeatherDataForecastSteps _WeatherDataForecastStep;

        /// <summary>
        /// The two server names are plain strings. The setters accept null or empty without
        /// checking.
        /// </summary>
        private string _WeatherServerName;
        private string _WeatherStagingServerName;

        /// <summary>
        /// Stored as plain strings and exposed through public read-write properties.
        /// </summary>
        private string _IridiumCredentialPassword;

        private string _IridiumCredentialLogin;

        /// <summary>
        /// Reference to the server address. If the property is set to null, the
        /// WeatherServerIpAddressInBytes getter throws NullReferenceException.
        /// </summary>
        private SerializableIPAddress _WeatherServerIpAddress;

        /// <summary>
        /// Source for chlorophyll data, changed only through ChlorophyllDataSource.
        /// </summary>
        private WeatherDataSource _ChlorophyllDataSource;
        

        #region properties

        /// <summary>
        /// Null until a listener subscribes. RaisePropertyChanged checks for that before invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Corner of the download zone. The setter stores a normalized copy.
        /// </summary>
        public Position TopLeftUpdateZone
        {
            get
            {
                return (_TopLeftUpdateZone);
            }
            set
            {
                // Compares the incoming value, before normalization, with the stored one. If the
                // stored value came through this setter it is already normalized, so whether this
                // fires depends on Position's equality.
                if (_TopLeftUpdateZone != value)
                {
                    // Stores the Normalize result, so reading the property back can give a
                    // different value from the one assigned. The event is raised only after the
                    // new value is stored.
                    _TopLeftUpdateZone = value.Normalize();
                    RaisePropertyChanged("TopLeftUpdateZone");
                }
            }
        }

        /// <summary>
        /// Works like TopLeftUpdateZone. Setting both corners raises two separate events, and
        /// listeners see the box half-updated in between.
        /// </summary>
        public Position BottomRightUpdateZone
        {
            get
            {
                return (_BottomRightUpdateZone);
            }
            set
            {
                if (_BottomRightUpdateZone != value)
                {
                    // Normalized before it is stored, like the top-left corner.
                    _BottomRightUpdateZone = value.Normalize();
                    RaisePropertyChanged("BottomRightUpdateZone");
                }
            }
        }

        /// <summary>
        /// Whether the email byte cap applies. The event fires only on a real change.
        /// </summary>
        public bool UseEmailDownloadLimitDownloadSize
        {
            get
            {
                return _UseEmailDownloadLimitDownloadSize;
            }
            set
            {
                if (_UseEmailDownloadLimitDownloadSize != value)
                {
                    _UseEmailDownloadLimitDownloadSize = value;
                    RaisePropertyChanged("UseEmailDownloadLimitDownloadSize");
                }
            }
        }

        /// <summary>
        /// Switch for the Iridium byte cap, independent of the other two switches.
        /// </summary>
        public bool UseIridiumDownloadLimitDownloadSize
        {
            get
            {
                return _UseIridiumDownloadLimitDownloadSize;
            }
            set
            {
                if (_UseIridiumDownloadLimitDownloadSize != value)
                {
                    _UseIridiumDownloadLimitDownloadSize = value;
                    RaisePropertyChanged("UseIridiumDownloadLimitDownloadSize");
                }
            }
        }

        /// <summary>
        /// Switch for the direct-download byte cap.
        /// </summary>
        public bool UseDirectDownloadLimitDownloadSize
        {
            get
            {
                return _UseDirectDownloadLimitDownloadSize;
            }
            set
            {
                if (_UseDirectDownloadLimitDownloadSize != value)
                {
                    _UseDirectDownloadLimitDownloadSize = value;
                    RaisePropertyChanged("UseDirectDownloadLimitDownloadSize");
                }
            }
        }

        /// <summary>
        /// Raises KeepDownloadHistory only when the flag flips.
        /// </summary>
        public bool KeepDownloadHistory
        {
            get
            {
                return _KeepDownloadHistory;
            }
            set
            {
                if (_KeepDownloadHistory != value)
                {
                    _KeepDownloadHistory = value;
                    RaisePropertyChanged("KeepDownloadHistory");
                }
            }
        }

        /// <summary>
        /// Iridium cap in bytes, limited to between 0 and IRIDIUM_MAX_SIZE_IN_BYTES.
        /// </summary>
        public int IridiumMaximumDownloadSizeInBytes
        {
            get
            {
                return _IridiumMaximumDownloadSizeInBytes;
            }
            set
            {
                // The equality test runs before the range check, so assigning the current value
                // skips the check entirely.
                if (_IridiumMaximumDownloadSizeInBytes != value)
                {
                    // Checks the range 0 to 1048576 before the field is written. If the checker
                    // rejects by throwing, the old value and the listeners stay untouched. For
                    // example, 204800 is in range, while 2000000 is above the top.
                    MinMaxRangeChecker.CheckMinMaxIntegerValue(value, 0, IRIDIUM_MAX_SIZE_IN_BYTES);
                    _IridiumMaximumDownloadSizeInBytes = value;
                    RaisePropertyChanged("IridiumMaximumDownloadSizeInBytes");
                }
            }
        }

        /// <summary>
        /// Email cap in bytes. Its limit is the same constant the constructor uses as the default.
        /// </summary>
        public int EmailMaximumDownloadSizeInBytes
        {
            get
            {
                return _EmailMaximumDownloadSizeInBytes;
            }
            set
            {
                if (_EmailMaximumDownloadSizeInBytes != value)
                {
                    // Range is 0 to 20971520, so the starting value already sits at the top of the
                    // range.
                    MinMaxRangeChecker.CheckMinMaxIntegerValue(value, 0, EMAIL_MAX_SIZE_IN_BYTES);
                    _EmailMaximumDownloadSizeInBytes = value;
                    RaisePropertyChanged("EmailMaximumDownloadSizeInBytes");
                }
            }
        }

        /// <summary>
        /// Direct cap in bytes. The limit is 100 times the email maximum.
        /// </summary>
        public int DirectDownloadMaximumDownloadSizeInBytes
        {
            get
            {
                return _DirectDownloadMaximumDownloadSizeInBytes;
            }
            set
            {
                if (_DirectDownloadMaximumDownloadSizeInBytes != value)
                {
                    // The upper bound works out to 20971520 × 100 = 2097152000. A value of
                    // 3000000000 cannot even be passed, since it exceeds int.
                    MinMaxRangeChecker.CheckMinMaxIntegerValue(value, 0, EMAIL_MAX_SIZE_IN_BYTES*100);
                    _DirectDownloadMaximumDownloadSizeInBytes = value;
                    RaisePropertyChanged("DirectDownloadMaximumDownloadSizeInBytes");
                }
            }
        }

        /// <summary>
        /// Only SetSettingsForWatcherModelNasaJpl and LoadPerfTest turn this flag on.
        /// </summary>
        public bool IsSSTRequested
        {
            get
            {
                return _IsSSTRequested;
            }
            set
            {
                if (_IsSSTRequested != value)
                {
                    _IsSSTRequested = value;
                    RaisePropertyChanged("IsSSTRequested");
                }
            }
        }

        /// <summary>
        /// Turned on by the CopernicusPhy preset along with current, salinity and surface height.
        /// </summary>
        public bool IsMultiSWTRequested
        {
            get
            {
                return _IsMultiSWTRequested;
            }
            set
            {
                if (_IsMultiSWTRequested != value)
                {
                    _IsMultiSWTRequested = value;
                    RaisePropertyChanged("IsMultiSWTRequested");
                }
            }
        }

        /// <summary>
        /// Always set together with IsMultiSWTRequested by the presets and LoadPerfTest.
        /// </summary>
        public bool IsMultiCurrentRequested
        {
            get
            {
                return _IsMultiCurrentRequested;
            }
            set
            {
                if (_IsMultiCurrentRequested != value)
                {
                    _IsMultiCurrentRequested = value;
                    RaisePropertyChanged("IsMultiCurrentRequested");
                }
            }
        }

        /// <summary>
        /// One of the six atmospheric flags the Gfs, Arpege and AromeHR presets switch on together.
        /// </summary>
        public bool IsAirTemperatureRequested
        {
            get
            {
                return _IsAirTemperatureRequested;
            }
            set
            {
                if (_IsAirTemperatureRequested != value)
                {
                    _IsAirTemperatureRequested = value;
                    RaisePropertyChanged("IsAirTemperatureRequested");
                }
            }
        }

        /// <summary>
        /// Also reachable through the protected field, which skips this event.
        /// </summary>
        public bool IsWindRequested
        {
            get
            {
                return _IsWindRequested;
            }
            set
            {
                if (_IsWindRequested != value)
                {
                    _IsWindRequested = value;
                    RaisePropertyChanged("IsWindRequested");
                }
            }
        }

        /// <summary>
        /// Together with pressure, this is the only flag the AromeNR preset leaves on.
        /// </summary>
        public bool IsCloudRequested
        {
            get
            {
                return _IsCloudRequested;
            }
            set
            {
                if (_IsCloudRequested != value)
                {
                    _IsCloudRequested = value;
                    RaisePropertyChanged("IsCloudRequested");
                }
            }
        }

        /// <summary>
        /// Set on by the CopernicusPhy preset.
        /// </summary>
        public bool IsCurrentRequested
        {
            get
            {
                return _IsCurrentRequested;
            }
            set
            {
                if (_IsCurrentRequested != value)
                {
                    _IsCurrentRequested = value;
                    RaisePropertyChanged("IsCurrentRequested");
                }
            }
        }

        /// <summary>
        /// Part of the atmospheric group in the air presets.
        /// </summary>
        public bool IsHumidityRequested
        {
            get
            {
                return _IsHumidityRequested;
            }
            set
            {
                if (_IsHumidityRequested != value)
                {
                    _IsHumidityRequested = value;
                    RaisePropertyChanged("IsHumidityRequested");
                }
            }
        }

        /// <summary>
        /// The wave presets turn this on and every other flag they write off.
        /// </summary>
        public bool IsWaveRequested
        {
            get
            {
                return _IsWaveRequested;
            }
            set
            {
                if (_IsWaveRequested != value)
                {
                    _IsWaveRequested = value;
                    RaisePropertyChanged("IsWaveRequested");
                }
            }
        }

        /// <summary>
        /// Atmospheric group flag, written by every preset.
        /// </summary>
        public bool IsGeopotentialHeightRequested
        {
            get
            {
                return _IsGeopotentialHeightRequested;
            }
            set
            {
                if (_IsGeopotentialHeightRequested != value)
                {
                    _IsGeopotentialHeightRequested = value;
                    RaisePropertyChanged("IsGeopotentialHeightRequested");
                }
            }
        }

        /// <summary>
        /// Kept on by the AromeNR preset, which turns the other atmospheric flags off.
        /// </summary>
        public bool IsPressureRequested
        {
            get
            {
                return _IsPressureRequested;
            }
            set
            {
                if (_IsPressureRequested != value)
                {
                    _IsPressureRequested = value;
                    RaisePropertyChanged("IsPressureRequested");
                }
            }
        }

        /// <summary>
        /// Turned on only by the CopernicusPhy preset and LoadPerfTest.
        /// </summary>
        public bool IsSalinityRequested
        {
            get
            {
                return _IsSalinityRequested;
            }
            set
            {
                if (_IsSalinityRequested != value)
                {
                    _IsSalinityRequested = value;
                    RaisePropertyChanged("IsSalinityRequested");
                }
            }
        }

        /// <summary>
        /// Turned on by the CopernicusPhy preset and LoadPerfTest.
        /// </summary>
        public bool IsSeaSurfaceHeightRequested
        {
            get
            {
                return _IsSeaSurfaceHeightRequested;
            }
            set
            {
                if (_IsSeaSurfaceHeightRequested != value)
                {
                    _IsSeaSurfaceHeightRequested = value;
                    RaisePropertyChanged("IsSeaSurfaceHeightRequested");
                }
            }
        }

        /// <summary>
        /// Turned on by the chlorophyll preset. The source used for it lives in
        /// ChlorophyllDataSource.
        /// </summary>
        public bool IsChlorophyllRequested
        {
            get
            {
                return _IsChlorophyllRequested;
            }
            set
            {
                if (_IsChlorophyllRequested != value)
                {
                    _IsChlorophyllRequested = value;
                    RaisePropertyChanged("IsChlorophyllRequested");
                }
            }
        }

        /// <summary>
        /// First of the seven flags the CopernicusBio preset turns on together.
        /// </summary>
        public bool IsPhytoplanktonRequested
        {
            get
            {
                return _IsPhytoplanktonRequested;
            }
            set
            {
                if (_IsPhytoplanktonRequested != value)
                {
                    _IsPhytoplanktonRequested = value;
                    RaisePropertyChanged("IsPhytoplanktonRequested");
                }
            }
        }

        /// <summary>
        /// Part of the CopernicusBio group.
        /// </summary>
        public bool IsDissolvedOxygenRequested
        {
            get
            {
                return _IsDissolvedOxygenRequested;
            }
            set
            {
                if (_IsDissolvedOxygenRequested != value)
                {
                    _IsDissolvedOxygenRequested = value;
                    RaisePropertyChanged("IsDissolvedOxygenRequested");
                }
            }
        }

        /// <summary>
        /// Never written by the presets or LoadPerfTest, so only a caller changes it.
        /// </summary>
        public bool IsCarbonDioxideInSeaWaterRequested
        {
            get
            {
                return _IsCarbonDioxideInSeaWaterRequested;
            }
            set
            {
                if (_IsCarbonDioxideInSeaWaterRequested != value)
                {
                    _IsCarbonDioxideInSeaWaterRequested = value;
                    RaisePropertyChanged("IsCarbonDioxideInSeaWaterRequested");
                }
            }
        }

        /// <summary>
        /// Like the carbon dioxide flag, only a direct caller changes it.
        /// </summary>
        public bool IsSeaWaterPhRequested
        {
            get
            {
                return _IsSeaWaterPhRequested;
            }
            set
            {
                if (_IsSeaWaterPhRequested != value)
                {
                    _IsSeaWaterPhRequested = value;
                    RaisePropertyChanged("IsSeaWaterPhRequested");
                }
            }
        }

        /// <summary>
        /// Part of the CopernicusBio group.
        /// </summary>
        public bool IsNitrateRequested
        {
            get
            {
                return _IsNitrateRequested;
            }
            set
            {
                if (_IsNitrateRequested != value)
                {
                    _IsNitrateRequested = value;
                    RaisePropertyChanged("IsNitrateRequested");
                }
            }
        }

        /// <summary>
        /// Part of the CopernicusBio group.
        /// </summary>
        public bool IsPhosphateRequested
        {
            get
            {
                return _IsPhosphateRequested;
            }
            set
            {
                if (_IsPhosphateRequested != value)
                {
                    _IsPhosphateRequested = value;
                    RaisePropertyChanged("IsPhosphateRequested");
                }
            }
        }

        /// <summary>
        /// Part of the CopernicusBio group.
        /// </summary>
        public bool IsSilicateRequested
        {
            get
            {
                return _IsSilicateRequested;
            }
            set
            {
                if (_IsSilicateRequested != value)
                {
                    _IsSilicateRequested = value;
                    RaisePropertyChanged("IsSilicateRequested");
                }
            }
        }

        /// <summary>
        /// Part of the CopernicusBio group.
        /// </summary>
        public bool IsIronRequested
        {
            get
            {
                return _IsIronRequested;
            }
            set
            {
                if (_IsIronRequested != value)
                {
                    _IsIronRequested = value;
                    RaisePropertyChanged("IsIronRequested");
                }
            }
        }

        /// <summary>
        /// The last of the seven flags turned on by the CopernicusBio preset.
        /// </summary>
        public bool IsPrimaryProductionRequested
        {
            get
            {
                return _IsPrimaryProductionRequested;
            }
            set
            {
                if (_IsPrimaryProductionRequested != value)
                {
                    _IsPrimaryProductionRequested = value;
                    RaisePropertyChanged("IsPrimaryProductionRequested");
                }
            }
        }

        /// <summary>
        /// Turned on by the ObneNexOceano preset together with water current shear.
        /// </summary>
        public bool IsThermoclineRequested
        {
            get
            {
                return _IsThermoclineRequested;
            }
            set
            {
                if (_IsThermoclineRequested != value)
                {
                    _IsThermoclineRequested = value;
                    RaisePropertyChanged("IsThermoclineRequested");
                }
            }
        }

        /// <summary>
        /// Paired with IsThermoclineRequested in the ObneNexOceano preset.
        /// </summary>
        public bool IsWaterCurrentShearRequested
        {
            get
            {
                return _IsWaterCurrentShearRequested;
            }
            set
            {
                if (_IsWaterCurrentShearRequested != value)
                {
                    _IsWaterCurrentShearRequested = value;
                    RaisePropertyChanged("IsWaterCurrentShearRequested");
                }
            }
        }

        /// <summary>
        /// Every preset and LoadPerfTest set this flag false, along with the MLD and BLT flags.
        /// </summary>
        public bool IsILDRequested
        {
            get
            {
                return _IsILDRequested;
            }
            set
            {
                if (_IsILDRequested != value)
                {
                    _IsILDRequested = value;
                    RaisePropertyChanged("IsILDRequested");
                }
            }
        }

        /// <summary>
        /// Written false by all presets and by LoadPerfTest.
        /// </summary>
        public bool IsMLDRequested
        {
            get
            {
                return _IsMLDRequested;
            }
            set
            {
                if (_IsMLDRequested != value)
                {
                    _IsMLDRequested = value;
                    RaisePropertyChanged("IsMLDRequested");
                }
            }
        }

        /// <summary>
        /// Written false by all presets and by LoadPerfTest.
        /// </summary>
        public bool IsBLTRequested
        {
            get
            {
                return _IsBLTRequested;
            }
            set
            {
                if (_IsBLTRequested != value)
                {
                    _IsBLTRequested = value;
                    RaisePropertyChanged("IsBLTRequested");
                }
            }
        }

        /// <summary>
        /// Uses explicit this. qualifiers but behaves like the other flag properties. No preset
        /// writes it.
        /// </summary>
        public bool IsSeaIceRequested
        {
            get
            {
                return _IsSeaIceRequested;
            }
            set
            {
                if (this._IsSeaIceRequested != value)
                {
                    this._IsSeaIceRequested = value;
                    this.RaisePropertyChanged("IsSeaIceRequested");
                }
            }
        }

        /// <summary>
        /// Enum choice of channel. The event fires only when the enum value changes.
        /// </summary>
        public WeatherDownloadMethod WeatherDownloadMethod
        {
            get
            {
                return (_WeatherDownloadMethod);
            }
            set
            {
                if (_WeatherDownloadMethod != value)
                {
                    _WeatherDownloadMethod = value;
                    RaisePropertyChanged("WeatherDownloadMethod");
                }
            }
        }

        /// <summary>
        /// Written by the four air presets and by LoadPerfTest.
        /// </summary>
        public WeatherDataSource AirWeatherDataSource
        {
            get
            {
                return (_AirWeatherDataSource);
            }
            set
            {
                if (_AirWeatherDataSource != value)
                {
                    _AirWeatherDataSource = value;
                    RaisePropertyChanged("AirWeatherDataSource");
                }
            }
        }

        /// <summary>
        /// Written by the wave, ocean and oceanographic presets and by LoadPerfTest.
        /// </summary>
        public WeatherDataSource WaveWeatherDataSource
        {
            get
            {
                return (_WaveWeatherDataSource);
            }
            set
            {
                if (_WaveWeatherDataSource != value)
                {
                    _WaveWeatherDataSource = value;
                    RaisePropertyChanged("WaveWeatherDataSource");
                }
            }
        }

        /// <summary>
        /// Written only by presets that also set OceanographicDataWeatherDataSource.
        /// </summary>
        public WeatherOceanSpecialCaseModel OceanWeatherDataSource
        {
            get
            {
                return (_OceanWeatherDataSource);
            }
            set
            {
                if (_OceanWeatherDataSource != value)
                {
                    _OceanWeatherDataSource = value;
                    RaisePropertyChanged("OceanWeatherDataSource");
                }
            }
        }

        /// <summary>
        /// Paired with OceanWeatherDataSource. Each preset that writes one writes the other with
        /// the same value.
        /// </summary>
        public WeatherOceanSpecialCaseModel OceanographicDataWeatherDataSource
        {
            get
            {
                return (_OceanographicDataWeatherDataSource);
            }
            set
            {
                if (_OceanographicDataWeatherDataSource != value)
                {
                    _OceanographicDataWeatherDataSource = value;
                    RaisePropertyChanged("OceanographicDataWeatherDataSource");
                }
            }
        }

        /// <summary>
        /// No range check: zero or a negative count is stored as given. Presets use 1, 2, 5, 8, 10
        /// and 15.
        /// </summary>
        public int NbDaysForecast
        {
            get
            {
                return (_NbDaysForecast);
            }
            set
            {
                if (_NbDaysForecast != value)
                {
                    _NbDaysForecast = value;
                    RaisePropertyChanged("NbDaysForecast");
                }
            }
        }

        /// <summary>
        /// Only this property writes the oceanographic day count after construction.
        /// </summary>
        public int NbDaysForecastOceanoData
        {
            get
            {
                return (_NbDaysForecastOceanoData);
            }
            set
            {
                if (_NbDaysForecastOceanoData != value)
                {
                    _NbDaysForecastOceanoData = value;
                    RaisePropertyChanged("NbDaysForecastOceanoData");
                }
            }
        }

        /// <summary>
        /// Page X coordinate, unchecked.
        /// </summary>
        public int PageXPosition
        {
            get
            {
                return _PageXPosition;
            }
            set
            {
                if (_PageXPosition != value)
                {
                    _PageXPosition = value;
                    RaisePropertyChanged("PageXPosition");
                }
            }
        }

        /// <summary>
        /// Page Y coordinate, unchecked.
        /// </summary>
        public int PageYPosition
        {
            get
            {
                return _PageYPosition;
            }
            set
            {
                if (_PageYPosition != value)
                {
                    _PageYPosition = value;
                    RaisePropertyChanged("PageYPosition");
                }
            }
        }

        /// <summary>
        /// Stored and announced only. Its meaning lives in the enum's consumers.
        /// </summary>
        public WeatherDataResolutionLevel WeatherDataResolutionLevel
        {
            get
            {
                return _WeatherDataResolutionLevel;
            }
            set
            {
                if (_WeatherDataResolutionLevel != value)
                {
                    _WeatherDataResolutionLevel = value;
                    RaisePropertyChanged("WeatherDataResolutionLevel");
                }
            }
        }

        /// <summary>
        /// The property name is singular while the enum type name is plural. The event string uses
        /// the singular property name.
        /// </summary>
        public WeatherDataForecastSteps WeatherDataForecastStep
        {
            get
            {
                return _WeatherDataForecastStep;
            }
            set
            {
                if (_WeatherDataForecastStep != value)
                {
                    _WeatherDataForecastStep = value;
                    RaisePropertyChanged("WeatherDataForecastStep");
                }
            }
        }

        /// <summary>
        /// The property has the same name as its enum type, which C# allows. It reads and writes
        /// _DepthWeatherLayer.
        /// </summary>
        public WeatherDepthlayer WeatherDepthlayer
        {
            get
            {
                return _DepthWeatherLayer;
            }
            set
            {
                if (_DepthWeatherLayer != value)
                {
                    _DepthWeatherLayer = value;
                    RaisePropertyChanged("WeatherDepthlayer");
                }
            }
        }

        /// <summary>
        /// String comparison is by value. Changing from null to an empty string counts as a change
        /// and raises the event.
        /// </summary>
        public string IridiumCredentialLogin
        {
            get
            {
                return _IridiumCredentialLogin;
            }
            set
            {
                if (_IridiumCredentialLogin != value)
                {
                    _IridiumCredentialLogin = value;
                    RaisePropertyChanged("IridiumCredentialLogin");
                }
            }
        }

        /// <summary>
        /// Same value-based comparison as the login.
        /// </summary>
        public string IridiumCredentialPassword
        {
            get
            {
                return _IridiumCredentialPassword;
            }
            set
            {
                if (_IridiumCredentialPassword != value)
                {
                    _IridiumCredentialPassword = value;
                    RaisePropertyChanged("IridiumCredentialPassword");
                }
            }
        }

        /// <summary>
        /// No format or emptiness check on the host name.
        /// </summary>
        public string WeatherServerName
        {
            get
            {
                return _WeatherServerName;
            }
            set
            {
                if (_WeatherServerName != value)
                {
                    _WeatherServerName = value;
                    RaisePropertyChanged("WeatherServerName");
                }
            }
        }

        /// <summary>
        /// Uses this. qualifiers and behaves like WeatherServerName.
        /// </summary>
        public string WeatherStagingServerName
        {
            get
            {
                return this._WeatherStagingServerName;
            }
            set
            {
                if (this._WeatherStagingServerName != value)
                {
                    this._WeatherStagingServerName = value;
                    this.RaisePropertyChanged("WeatherStagingServerName");
                }
            }
        }

        /// <summary>
        /// The change test uses the != operator of SerializableIPAddress, so whether two instances
        /// holding the same bytes count as equal depends on that type.
        /// </summary>
        public SerializableIPAddress WeatherServerIpAddress
        {
            get
            {
                return _WeatherServerIpAddress;
            }
            set
            {
                if (_WeatherServerIpAddress != value)
                {
                    _WeatherServerIpAddress = value;
                    RaisePropertyChanged("WeatherServerIpAddress");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing this byte view, so the address is serialized
        /// only once, through WeatherServerIpAddress.
        /// </summary>
        [XmlIgnore]
        public byte[] WeatherServerIpAddressInBytes
        {
            get
            {
                // Reads through the property. A null address makes this throw
                // NullReferenceException.
                return (WeatherServerIpAddress.GetAddressBytes());
            }
            set
            {
                // Always builds a new wrapper and assigns it through WeatherServerIpAddress, which
                // may raise its own event. The event for this byte view is then raised every time,
                // even when the bytes are unchanged.
                WeatherServerIpAddress = new SerializableIPAddress(value);
                RaisePropertyChanged("WeatherServerIpAddressInBytes");
            }
        }

        public WeatherDataSource ChlorophyllDataSource
        {
            get
            {
                return (_ChlorophyllDataSource);
            }
            set
            {
                if (_ChlorophyllDataSource != value)
                {
                    _ChlorophyllDataSource = value;
                    RaisePropertyChanged("ChlorophyllDataSource");
                }
            }
        }


        #endregion properties

        #endregion member

        #region methodes

        #region methods

        /// <summary>
        /// Public, so outside code can announce any property name. The name is passed on as given,
        /// without checking.
        /// </summary>
        public void RaisePropertyChanged(string propertyName)
        {
            // Copies the delegate to a local first, so a listener removed between the null check
            // and the call cannot cause a call on null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                // Sends this instance as the sender and new event arguments on each call.
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Overwrites the given instance through its setters, so the zone corners are normalized
        /// and events fire only for values that change. It leaves the carbon dioxide, pH and sea
        /// ice flags, the wave and ocean sources, the size caps and the server settings as they
        /// were. A null argument fails at the first assignment.
        /// </summary>
        public static void SetSettingsForWatcherModelGfs(WeatherDownloadSettings ret)
        {
            // Most presets share this zone, 55 to 41.15 latitude and -30.4 to -0.3 longitude,
            // which spans 13.85 by 30.1 degrees.
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            // Fifteen days, the longest count any preset uses.
            ret.NbDaysForecast = 15;
            ret.AirWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_GlobalForecastSystem;
            // The six atmospheric flags on, then SST and every ocean flag the preset writes off.
            ret.IsWindRequested = true;
            ret.IsAirTemperatureRequested = true;
            ret.IsCloudRequested = true;
            ret.IsGeopotentialHeightRequested = true;
            ret.IsPressureRequested = true;
            ret.IsHumidityRequested = true;
            ret.IsSSTRequested = false;

            // Ocean, wave and biogeochemical flags are written false explicitly so that leftovers
            // from an earlier preset are cleared.
            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Same zone and flags as the Gfs preset, with a different air source and 5 days.
        /// </summary>
        public static void SetSettingsForWatcherModelArpegeEurope(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 5;
            // Only the air source changes. The wave and ocean sources keep their previous values.
            ret.AirWeatherDataSource = WeatherDataSource.MeteoFrance_Arpege_Europe;
            ret.IsWindRequested = true;
            ret.IsAirTemperatureRequested = true;
            ret.IsCloudRequested = true;
            ret.IsGeopotentialHeightRequested = true;
            ret.IsPressureRequested = true;
            ret.IsHumidityRequested = true;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Same flags as the Gfs preset, with 2 days and its own air source.
        /// </summary>
        public static void SetSettingsForWatcherModelAromeHR(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 2;
            ret.AirWeatherDataSource = WeatherDataSource.MeteoFrance_Arome_Europe_HighResolution;
            ret.IsWindRequested = true;
            ret.IsAirTemperatureRequested = true;
            ret.IsCloudRequested = true;
            ret.IsGeopotentialHeightRequested = true;
            ret.IsPressureRequested = true;
            ret.IsHumidityRequested = true;
            ret.IsSSTRequested = false;


            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Like AromeHR, but only cloud and pressure stay on. Wind, temperature, geopotential and
        /// humidity are turned off.
        /// </summary>
        public static void SetSettingsForWatcherModelAromeNR(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 2;
            ret.AirWeatherDataSource = WeatherDataSource.MeteoFrance_Arome_Europe_NormalResolution;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            // Cloud and pressure are the only true values in this preset.
            ret.IsCloudRequested = true;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = true;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Uses its own zone, 53 to 37 latitude and -8 to 12 longitude, which spans 16 by 20
        /// degrees. It writes the wave source and leaves the air and ocean sources untouched.
        /// </summary>
        public static void SetSettingsForWatcherModelWamAromeFrance(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(53, -8);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(37, 12);
            ret.NbDaysForecast = 2;
            ret.WaveWeatherDataSource = WeatherDataSource.MeteoFrance_WAveModel_France_AromeForced;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            // Wave is the only flag this preset turns on.
            ret.IsWaveRequested = true;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Widest preset zone: 78.38 to 9.5 latitude and -56.88 to 28.63 longitude, which spans
        /// 68.88 by 85.51 degrees. Wave only, 5 days.
        /// </summary>
        public static void SetSettingsForWatcherModelWamArpegeEurope(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(78.38, -56.88);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(9.5, 28.63);
            ret.NbDaysForecast = 5;
            ret.WaveWeatherDataSource = WeatherDataSource.MeteoFrance_WAveModel_Europe_ArpegeForced;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = true;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Wave-only preset over the shared zone with 8 days. Unlike the other two wave presets, it
        /// also sets both ocean sources.
        /// </summary>
        public static void SetSettingsForWatcherModelWW3(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 8;
            ret.WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            ret.OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = true;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Turns on the seven biogeochemical flags, phytoplankton through primary production. It
        /// sets NbDaysForecast to 1 but leaves NbDaysForecastOceanoData unchanged.
        /// </summary>
        public static void SetSettingsForWatcherModelCopernicusBio(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 1;
            ret.WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            ret.OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            // The biogeochemical group starts here. Chlorophyll stays off in this preset.
            ret.IsPhytoplanktonRequested = true;
            ret.IsDissolvedOxygenRequested = true;
            ret.IsNitrateRequested = true;
            ret.IsPhosphateRequested = true;
            ret.IsSilicateRequested = true;
            ret.IsIronRequested = true;
            ret.IsPrimaryProductionRequested = true;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Physical ocean preset: multi-level temperature, multi-level current, current, salinity
        /// and sea surface height on, for 10 days.
        /// </summary>
        public static void SetSettingsForWatcherModelCopernicusPhy(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 10;
            ret.WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            ret.OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            // The two multi-level flags and the single current flag are switched on together.
            ret.IsMultiSWTRequested = true;
            ret.IsMultiCurrentRequested = true;
            ret.IsCurrentRequested = true;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = true;
            ret.IsSeaSurfaceHeightRequested = true;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Only thermocline and water current shear are turned on, for 10 days.
        /// </summary>
        public static void SetSettingsForWatcherModelObneNexOceano(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 10;
            ret.WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            ret.OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            // The only two true flags in this preset.
            ret.IsThermoclineRequested = true;
            ret.IsWaterCurrentShearRequested = true;
        }

        /// <summary>
        /// Sea surface temperature only, for a single day.
        /// </summary>
        public static void SetSettingsForWatcherModelNasaJpl(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 1;
            ret.WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            ret.OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            // The only flag this preset turns on.
            ret.IsSSTRequested = true;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            ret.IsChlorophyllRequested = false;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        /// <summary>
        /// Chlorophyll only, for one day. ChlorophyllDataSource is not written, so whatever source
        /// is already set remains in use.
        /// </summary>
        public static void SetSettingsForWatcherModelCopernicus_Marine_Global_Chlorophyl_L4_Nrt_Observation(WeatherDownloadSettings ret)
        {
            ret.TopLeftUpdateZone = Position.FromWgs84LatLonDegree(55, -30.4);
            ret.BottomRightUpdateZone = Position.FromWgs84LatLonDegree(41.15, -0.3);
            ret.NbDaysForecast = 1;
            ret.WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            ret.OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            ret.IsWindRequested = false;
            ret.IsAirTemperatureRequested = false;
            ret.IsCloudRequested = false;
            ret.IsGeopotentialHeightRequested = false;
            ret.IsPressureRequested = false;
            ret.IsHumidityRequested = false;
            ret.IsSSTRequested = false;

            ret.IsMultiSWTRequested = false;
            ret.IsMultiCurrentRequested = false;
            ret.IsCurrentRequested = false;
            ret.IsWaveRequested = false;
            ret.IsILDRequested = false;
            ret.IsMLDRequested = false;
            ret.IsBLTRequested = false;
            ret.IsSalinityRequested = false;
            ret.IsSeaSurfaceHeightRequested = false;
            // The only flag this preset turns on.
            ret.IsChlorophyllRequested = true;
            ret.IsPhytoplanktonRequested = false;
            ret.IsDissolvedOxygenRequested = false;
            ret.IsNitrateRequested = false;
            ret.IsPhosphateRequested = false;
            ret.IsSilicateRequested = false;
            ret.IsIronRequested = false;
            ret.IsPrimaryProductionRequested = false;
            ret.IsThermoclineRequested = false;
            ret.IsWaterCurrentShearRequested = false;
        }

        #endregion methods

        #region perfTest

        /// <summary>
        /// Public static fields shared by every instance. They are built once, when the type is
        /// initialized.
        /// </summary>
        public static Position PerfTestTopLeftUpdateZone = Position.FromWgs84LatLonDegree(60.0, -20.0);

        /// <summary>
        /// South-east corner for LoadPerfTest. Together with the other field it spans 60 to 40
        /// latitude and -20 to 0 longitude, a 20 by 20 degree box.
        /// </summary>
        public static Position PerfTestBottomRightUpdateZone = Position.FromWgs84LatLonDegree(40.0, 0.0);

        /// <summary>
        /// An instance method, unlike the static presets. It sets a 10-day forecast with every flag
        /// it writes on, except ILD, MLD and BLT. The carbon dioxide, pH and sea ice flags are not
        /// written.
        /// </summary>
        public void LoadPerfTest()
        {
            // Goes through the zone setters, so the instance stores the normalized form of each
            // shared corner.
            TopLeftUpdateZone = PerfTestTopLeftUpdateZone;
            BottomRightUpdateZone = PerfTestBottomRightUpdateZone;
            NbDaysForecast = 10;
            // Sets the air, wave and both ocean sources at once, so every source this method
            // touches is defined.
            AirWeatherDataSource = WeatherDataSource.MeteoFrance_Arome_Europe_HighResolution;
            WaveWeatherDataSource = WeatherDataSource.NationalOceanicAtmosphericAdministration_WavewatchIII;
            OceanWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            OceanographicDataWeatherDataSource = WeatherOceanSpecialCaseModel.CopernicusWorld;
            IsWindRequested = true;
            IsAirTemperatureRequested = true;
            IsCloudRequested = true;
            IsGeopotentialHeightRequested = true;
            IsPressureRequested = true;
            IsHumidityRequested = true;
            IsSSTRequested = true;

            IsMultiSWTRequested = true;
            IsMultiCurrentRequested = true;
            IsCurrentRequested = true;
            IsWaveRequested = true;
            // ILD, MLD and BLT are the only flags this method sets false.
            IsILDRequested = false;
            IsMLDRequested = false;
            IsBLTRequested = false;
            IsSalinityRequested = true;
            IsSeaSurfaceHeightRequested = true;
            IsChlorophyllRequested = true;
            IsPhytoplanktonRequested = true;
            IsDissolvedOxygenRequested = true;
            IsNitrateRequested = true;
            IsPhosphateRequested = true;
            IsSilicateRequested = true;
            IsIronRequested = true;
            IsPrimaryProductionRequested = true;
            IsThermoclineRequested = true;
            IsWaterCurrentShearRequested = true;
        }

        #endregion perfTest

        #endregion methodes
    }
}
