using LatLonFormat = BradeZo.Globalization.LatLonFormatDescription;
using MgrsFormat = BradeZo.Globalization.MgrsFormatDescription;
using UtmFormat = BradeZo.Globalization.UtmFormatDescription;
using LoranCFormat = BradeZo.Globalization.LoranCFormatDescription;
using DeccaFormat = BradeZo.Globalization.DeccaFormatDescription;
using LoranAFormat = BradeZo.Globalization.LoranAFormatDescription;
using ToranFormat = BradeZo.Globalization.ToranFormatDescription;
using GyokuFormat = BradeZo.Globalization.GyokuFormatDescription;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Defines the user display settings to use when displaying data on screen using the desired format.
    /// </summary>
    [System.Reflection.Obfuscation]
    public sealed class UnitSettings :
        System.ComponentModel.INotifyPropertyChanged,
        IResetable,
        Internal.ILatLonPositionFormatSettings,
        Internal.IMgrsPositionFormatSettings,
        Internal.ILoranCPositionFormatSettings,
        Internal.IDeccaPositionFormatSettings,
        Internal.ILoranAPositionFormatSettings,
        Internal.IToranPositionFormatSettings,
        Internal.IGyokuPositionFormatSettings,
        Internal.IUtmPositionFormatSettings
    {
        #region private fields
        private AtomicTypes.Unit.DistanceUnit _LongRangeUnit;
        private AtomicTypes.Unit.DistanceUnit _ShortRangeUnit;
        private double _ShortLongRangeChangeover;
        private AtomicTypes.Unit.DistanceUnit _DepthUnit;
        private AtomicTypes.Unit.DistanceUnit _HeightUnit;
        private AtomicTypes.Unit.DistanceUnit _LengthUnit;
        private AtomicTypes.Unit.DistanceUnit _ShortLengthUnit;
        private AtomicTypes.Unit.TemperatureUnit _TemperatureUnit;
        private AtomicTypes.Unit.SpeedUnit _BoatSpeedUnit;
        private AtomicTypes.Unit.SpeedUnit _WindSpeedUnit;
        private AtomicTypes.Unit.PressureUnit _AirPressureUnit;
        private AtomicTypes.Unit.PressureUnit _OilPressureUnit;
        private AtomicTypes.Unit.AccelerationUnit _AccelerationUnit;
        private AtomicTypes.Unit.EfficiencyUnit _FuelEconomyUnit;
        private AtomicTypes.Unit.EfficiencyUnit _FuelConsumptionUnit;
        private bool _MagneticHeadingDisplay;
        private bool _IncludeGeographicNorthReference;
        private bool _UtcDisplay;
        private AtomicTypes.Unit.FrequencyUnit _FrequencyUnit;
        private AtomicTypes.Unit.VolumeUnit _VolumeUnit;
        private AtomicTypes.Unit.FlowUnit _FlowUnit;
        private AtomicTypes.Unit.MassUnit _MassUnit;
        private AtomicTypes.Unit.AngleUnit _HeadingUnit;
        private AtomicTypes.Unit.AngularSpeedUnit _RateOfTurnUnit;
        private AtomicTypes.Unit.AngularSpeedUnit _EngineRotationSpeedUnit;
        private PositionUnit _PositionUnit;
        private int _LatLonPositionDecimalPrecision;
        private bool _LatLonPositionHemisphereFirst;
        private bool _LatLonPositionDisplayLeadingZeros;
        private LatLonUnit _LatLonUnit;
        private int _MgrsPositionDecimalPrecision;
        private int _UtmPositionDecimalPrecision;
        private bool _LoranCPositionStationFirst;
        private bool _LoranCPositionHasSeparator;
        private bool _LoranCPositionDisplayLeadingZeros;
        private int _LoranCPositionDecimalPartDigits;
        private bool _DeccaPositionDisplayStation;
        private bool _DeccaPositionStationFirst;
        private bool _DeccaPositionHasSeparator;
        private bool _DeccaPositionDisplayLeadingZeros;
        private int _DeccaPositionDecimalPartDigits;
        private bool _LoranAPositionDisplayPairId;
        private bool _LoranAPositionPairIdFirst;
        private bool _LoranAPositionHasSeparator;
        private bool _LoranAPositionDisplayLeadingZeros;
        private int _LoranAPositionDecimalPartDigits;
        private bool _ToranPositionDisplayPairId;
        private bool _ToranPositionPairIdFirst;
        private bool _ToranPositionHasSeparator;
        private bool _ToranPositionDisplayLeadingZeros;
        private int _ToranPositionDecimalPartDigits;
        private GyokuDisplayAccuracy _GyokuDisplayAccuracy;
        private bool _DisplayDecimalForBearingsHeadingsAndAngles;
        private string _DataNotAvailableString;
        private char? _MaskCharacter;
        private string _WordEllipsis;
        private AtomicTypes.GeodeticDatum _Datum;
        private DateTimeOrder _DateTimeOrder;
        private HourFormat _HourFormat;
        private AtomicTypes.CompassRoseDirectionsCount _CompassRoseDirectionsCount;
        #endregion

        #region constructors
        /// <summary>
        /// Is only supposed to be used internally.
        /// </summary>
        internal UnitSettings()
        {
            // The defaults are taken from the current culture of the calling thread at the moment
            // each instance is built. Clone, ResetToDefault and every static Get...Format overload
            // build a fresh instance, so they also pick up whatever culture is current at that
            // call rather than the culture in force when this object was first made. When the
            // world zone is anything other than North America, the metric or imperial branch of
            // each conditional below is chosen.
            bool isNorthAmerica = System.Globalization.CultureInfo.CurrentCulture.WorldZoneId() == WorldZoneId.NorthAmerica;

            this.DisplayDecimalForBearingsHeadingsAndAngles = true;
            this.LongRangeUnit = AtomicTypes.Unit.DistanceUnit.NauticalMile;
            this.ShortRangeUnit = isNorthAmerica ? AtomicTypes.Unit.DistanceUnit.USMile : AtomicTypes.Unit.DistanceUnit.Meter;
            // This value is compared against ranges to choose between ShortRangeUnit and
            // LongRangeUnit. It has no unit of its own in this class.
            this.ShortLongRangeChangeover = 0.5;
            this.DepthUnit = isNorthAmerica ? AtomicTypes.Unit.DistanceUnit.Foot : AtomicTypes.Unit.DistanceUnit.Meter;
            this.HeightUnit = isNorthAmerica ? AtomicTypes.Unit.DistanceUnit.Foot : AtomicTypes.Unit.DistanceUnit.Meter;
            // This copies HeightUnit instead of repeating the regional test, so HeightUnit must
            // already be set above this line. If the two are reordered, LengthUnit takes the
            // field's zero default instead of feet or meters.
            this.LengthUnit = this.HeightUnit;
            this.ShortLengthUnit = isNorthAmerica ? AtomicTypes.Unit.DistanceUnit.Inch : AtomicTypes.Unit.DistanceUnit.Centimeter;
            this.TemperatureUnit = isNorthAmerica ? AtomicTypes.Unit.TemperatureUnit.DegreeFahrenheit : AtomicTypes.Unit.TemperatureUnit.DegreeCelsius;
            this.BoatSpeedUnit = AtomicTypes.Unit.SpeedUnit.Knot;
            // This default is read from a mutable static field, so changing
            // DefaultMagneticHeadingDisplay affects every instance built afterwards, including the
            // throwaway instances used by Clone, ResetToDefault and the static format helpers.
            // Instances that already exist keep their current value.
            this.MagneticHeadingDisplay = DefaultMagneticHeadingDisplay;
            // These two efficiency units are chosen by the same regional test, which keeps them
            // paired.
            this.FuelConsumptionUnit =
                isNorthAmerica ? AtomicTypes.Unit.EfficiencyUnit.GallonPerHundredNauticalMile : AtomicTypes.Unit.EfficiencyUnit.LiterPerHundredNauticalMile;
            this.FuelEconomyUnit =
                isNorthAmerica ? AtomicTypes.Unit.EfficiencyUnit.NauticalMilePerGallon : AtomicTypes.Unit.EfficiencyUnit.USMilePerLiter;
            this.AirPressureUnit = AtomicTypes.Unit.PressureUnit.MilliBar;
            // Air pressure stays in millibars in every region, while oil pressure follows the
            // culture.
            this.OilPressureUnit = isNorthAmerica ? AtomicTypes.Unit.PressureUnit.PoundPerSquareInch : AtomicTypes.Unit.PressureUnit.Pascal;
            this.WindSpeedUnit = AtomicTypes.Unit.SpeedUnit.Knot;
            this.AccelerationUnit = AtomicTypes.Unit.AccelerationUnit.MeterPerSecondSquared;
            // With the empty string as default, an unavailable value is shown as nothing at all
            // unless a caller sets a placeholder.
            this.DataNotAvailableString = string.Empty;
            this.WordEllipsis = "...";
            // Null means no mask character is used. The null default leaves the field in its zero
            // state, so this assignment raises no event.
            this.MaskCharacter = null;
            this.Datum = AtomicTypes.GeodeticDatum.Wgs1984;
            // Volume and flow follow the same regional choice, so that they stay consistent: US
            // gallons in North America and imperial gallons elsewhere.
            this.VolumeUnit = isNorthAmerica ? AtomicTypes.Unit.VolumeUnit.Gallon : AtomicTypes.Unit.VolumeUnit.CanadianGallon;
            this.FlowUnit = isNorthAmerica ? AtomicTypes.Unit.FlowUnit.GallonPerHour : AtomicTypes.Unit.FlowUnit.CanadianGallonPerHour;
            this.FrequencyUnit = AtomicTypes.Unit.FrequencyUnit.Kilohertz;
            this.MassUnit = isNorthAmerica ? AtomicTypes.Unit.MassUnit.Pound : AtomicTypes.Unit.MassUnit.Kilogram;
            this.HeadingUnit = AtomicTypes.Unit.AngleUnit.Degree;
            this.RateOfTurnUnit = AtomicTypes.Unit.AngularSpeedUnit.DegreePerMinute;
            this.EngineRotationSpeedUnit = AtomicTypes.Unit.AngularSpeedUnit.RevolutionPerMinute;
            // Lat/lon is the default position system. The settings for the other systems are still
            // initialised so that switching PositionUnit later shows a complete format.
            this.PositionUnit = PositionUnit.LatLon;
            this.LatLonPositionHemisphereFirst = true;
            this.LatLonPositionDecimalPrecision = 3;
            this.LatLonPositionDisplayLeadingZeros = false;
            this.LatLonPositionUnit = LatLonUnit.DegreesAndDecimalMinutes;
            this.MgrsPositionDecimalPrecision = 4;
            this.UtmPositionDecimalPrecision = 6;
            this.LoranCPositionStationFirst = true;
            this.LoranCPositionHasSeparator = true;
            this.LoranCPositionDisplayLeadingZeros = true;
            this.LoranCPositionDecimalPartDigits = 2;
            this.DeccaPositionDisplayStation = false;
            this.DeccaPositionStationFirst = true;
            this.DeccaPositionHasSeparator = false;
            this.DeccaPositionDisplayLeadingZeros = true;
            this.DeccaPositionDecimalPartDigits = 2;
            this.LoranAPositionDisplayPairId = true;
            this.LoranAPositionPairIdFirst = true;
            this.LoranAPositionHasSeparator = true;
            this.LoranAPositionDisplayLeadingZeros = false;
            this.LoranAPositionDecimalPartDigits = 1;
            this.ToranPositionDisplayPairId = true;
            this.ToranPositionPairIdFirst = true;
            this.ToranPositionHasSeparator = true;
            this.ToranPositionDisplayLeadingZeros = true;
            this.ToranPositionDecimalPartDigits = 2;
            this.GyokuDisplayAccuracy = GyokuDisplayAccuracy.SpotArea;
            this.DateTimeOrder = DateTimeOrder.TimeBeforeDate;
            this.HourFormat = HourFormat.Automatic;
            this.CompassRoseDirectionsCount = AtomicTypes.CompassRoseDirectionsCount.Sixteen;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Clones the settings.
        /// </summary>
        /// <returns>A new <see cref="UnitSettings"/> instanceu with the same value as this.</returns>
        public UnitSettings Clone()
        {
            // The new instance first receives culture-based defaults, and these are all
            // overwritten below. It starts with no PropertyChanged subscribers, so the copy raises
            // no events, and listeners on this instance are not carried over to the clone.
            UnitSettings result = new UnitSettings();

            // After this copy the clone equals this instance in every setting that AssignValues
            // lists. Later changes to either object do not affect the other, since every copied
            // value is an enum, bool, int, double, char? or string.
            UnitSettings.AssignValues(this, result);

            return result;
        }
        #endregion

        #region public properties

        #region geodetic settings
        /// <summary>
        /// Gets or sets the datum used to display or enter positions.
        /// </summary>
        public AtomicTypes.GeodeticDatum Datum
        {
            get
            {
                return this._Datum;
            }
            set
            {
                // As in every setter of this class, the event is raised only when the value
                // actually changes. Assigning the current value is therefore silent, and that is
                // what lets AssignValues report only real differences.
                if (this._Datum != value)
                {
                    this._Datum = value;
                    this.OnPropertyChanged("Datum");
                }
            }
        }
        #endregion

        #region time settings
        /// <summary>
        /// Gets or sets the date time order for the time display.
        /// </summary>
        public DateTimeOrder DateTimeOrder
        {
            get
            {
                return this._DateTimeOrder;
            }
            set
            {
                // DateTimeOrder is a separate setting from HourFormat. Changing one does not
                // notify for the other.
                if (this._DateTimeOrder != value)
                {
                    this._DateTimeOrder = value;
                    this.OnPropertyChanged("DateTimeOrder");
                }
            }
        }

        /// <summary>
        /// Gets or sets the hour format to use to display the time.
        /// </summary>
        public HourFormat HourFormat
        {
            get
            {
                return this._HourFormat;
            }
            set
            {
                // The default of Automatic is set in the constructor and restored by
                // ResetToDefault.
                if (this._HourFormat != value)
                {
                    this._HourFormat = value;
                    this.OnPropertyChanged("HourFormat");
                }
            }
        }
        #endregion

        #region range settings
        /// <summary>
        /// Gets or sets the number of directions to use for compass roses direction in the interface.
        /// </summary>
        public AtomicTypes.CompassRoseDirectionsCount CompassRoseDirectionsCount
        {
            get
            {
                return this._CompassRoseDirectionsCount;
            }
            set
            {
                // The default is sixteen directions whatever the culture.
                if (this._CompassRoseDirectionsCount != value)
                {
                    this._CompassRoseDirectionsCount = value;
                    this.OnPropertyChanged("CompassRoseDirectionsCount");
                }
            }
        }
        #endregion

        #region acceleration settings
        /// <summary>
        /// Gets or sets the unit to use to display accelerations.
        /// </summary>
        public AtomicTypes.Unit.AccelerationUnit AccelerationUnit
        {
            get
            {
                return this._AccelerationUnit;
            }
            set
            {
                if (this._AccelerationUnit != value)
                {
                    this._AccelerationUnit = value;
                    this.OnPropertyChanged("AccelerationUnit");
                }
            }
        }

        #endregion

        #region distance settings
        /// <summary>
        /// Gets or sets the range unit used for long ranges.
        /// </summary>
        public AtomicTypes.Unit.DistanceUnit LongRangeUnit
        {
            get
            {
                return this._LongRangeUnit;
            }
            set
            {
                // The default is nautical miles in every region. Only ShortRangeUnit changes with
                // the culture.
                if (this._LongRangeUnit != value)
                {
                    this._LongRangeUnit = value;
                    this.OnPropertyChanged("LongRangeUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the range unit used for short ranges.
        /// </summary>
        public AtomicTypes.Unit.DistanceUnit ShortRangeUnit
        {
            get
            {
                return this._ShortRangeUnit;
            }
            set
            {
                // In North America the short-range unit defaults to statute miles, and to meters
                // elsewhere.
                if (this._ShortRangeUnit != value)
                {
                    this._ShortRangeUnit = value;
                    this.OnPropertyChanged("ShortRangeUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the range distance chef under which the <see cref="ShortRangeUnit"/> is used over the <see cref="LongRangeUnit"/>.
        /// </summary>
        public double ShortLongRangeChangeover
        {
            get
            {
                return this._ShortLongRangeChangeover;
            }
            set
            {
                // The values are compared with double inequality. NaN is never equal to itself, so
                // assigning NaN raises PropertyChanged every time, even when NaN is already
                // stored. No range is enforced, so zero or negative values are stored as given.
                // Example: with the default of 0.5, a range below 0.5 is meant to use
                // ShortRangeUnit.
                if (this._ShortLongRangeChangeover != value)
                {
                    this._ShortLongRangeChangeover = value;
                    this.OnPropertyChanged("ShortLongRangeChangeover");
                }
            }
        }

        /// <summary>
        /// Gets or sets the distance unit to use to display depths.
        /// </summary>
        public AtomicTypes.Unit.DistanceUnit DepthUnit
        {
            get
            {
                return this._DepthUnit;
            }
            set
            {
                if (this._DepthUnit != value)
                {
                    this._DepthUnit = value;
                    this.OnPropertyChanged("DepthUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the distance unit to use to display heights.
        /// </summary>
        public AtomicTypes.Unit.DistanceUnit HeightUnit
        {
            get
            {
                return this._HeightUnit;
            }
            set
            {
                if (this._HeightUnit != value)
                {
                    this._HeightUnit = value;
                    this.OnPropertyChanged("HeightUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the distance unit to use to display lengths.
        /// </summary>
        public AtomicTypes.Unit.DistanceUnit LengthUnit
        {
            get
            {
                return this._LengthUnit;
            }
            set
            {
                if (this._LengthUnit != value)
                {
                    this._LengthUnit = value;
                    this.OnPropertyChanged("LengthUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the distance unit to use to display short lengths.
        /// </summary>
        public AtomicTypes.Unit.DistanceUnit ShortLengthUnit
        {
            get
            {
                return this._ShortLengthUnit;
            }
            set
            {
                if (this._ShortLengthUnit != value)
                {
                    this._ShortLengthUnit = value;
                    this.OnPropertyChanged("ShortLengthUnit");
                }
            }
        }
        #endregion

        #region temperature settings
        /// <summary>
        /// Gets or sets the unit to use to display temperatures.
        /// </summary>
        public AtomicTypes.Unit.TemperatureUnit TemperatureUnit
        {
            get
            {
                return this._TemperatureUnit;
            }
            set
            {
                if (this._TemperatureUnit != value)
                {
                    this._TemperatureUnit = value;
                    this.OnPropertyChanged("TemperatureUnit");
                }
            }
        }
        #endregion

        #region speed settings
        /// <summary>
        /// Gets or sets the unit to use to display boat speeds.
        /// </summary>
        public AtomicTypes.Unit.SpeedUnit BoatSpeedUnit
        {
            get
            {
                return this._BoatSpeedUnit;
            }
            set
            {
                if (this._BoatSpeedUnit != value)
                {
                    this._BoatSpeedUnit = value;
                    this.OnPropertyChanged("BoatSpeedUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display wind speeds.
        /// </summary>
        public AtomicTypes.Unit.SpeedUnit WindSpeedUnit
        {
            get
            {
                return this._WindSpeedUnit;
            }
            set
            {
                if (this._WindSpeedUnit != value)
                {
                    this._WindSpeedUnit = value;
                    this.OnPropertyChanged("WindSpeedUnit");
                }
            }
        }
        #endregion

        #region pressure settings

        /// <summary>
        /// Gets or sets the unit to use to display air pressures.
        /// </summary>
        public AtomicTypes.Unit.PressureUnit AirPressureUnit
        {
            get
            {
                return this._AirPressureUnit;
            }
            set
            {
                if (this._AirPressureUnit != value)
                {
                    this._AirPressureUnit = value;
                    this.OnPropertyChanged("AirPressureUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display oil pressures.
        /// </summary>
        public AtomicTypes.Unit.PressureUnit OilPressureUnit
        {
            get
            {
                return this._OilPressureUnit;
            }
            set
            {
                if (this._OilPressureUnit != value)
                {
                    this._OilPressureUnit = value;
                    this.OnPropertyChanged("OilPressureUnit");
                }
            }
        }
        #endregion

        #region position settings

        /// <summary>
        /// Gets or sets the unit to use to display and input positions.
        /// </summary>
        public PositionUnit PositionUnit
        {
            get
            {
                return this._PositionUnit;
            }
            set
            {
                if (this._PositionUnit != value)
                {
                    this._PositionUnit = value;
                    this.OnPropertyChanged("PositionUnit");
                }
            }
        }

        #region lat lon position settings
        /// <summary>
        /// Gets or sets the unit to use to display and input Latitudes and Longitudes.
        /// </summary>
        public LatLonUnit LatLonPositionUnit
        {
            get
            {
                return this._LatLonUnit;
            }
            set
            {
                // This setter and several below compare through the property getter instead of the
                // backing field. The getters only return the field, so the result is the same.
                if (this.LatLonPositionUnit != value)
                {
                    this._LatLonUnit = value;
                    this.OnPropertyChanged("LatLonPositionUnit");
                }
            }
        }

        /// <summary>
        /// Gets the latitude Longitude format based on current parameters.
        /// </summary>
        /// <returns>A string defining the Latitude Longitude format.</returns>
        public string GetLatLonFormat()
        {
            // The format description reads this instance through the explicit
            // ILatLonPositionFormatSettings members at the bottom of the class. The returned
            // string reflects the settings at the moment of the call and does not follow later
            // changes.
            return LatLonFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the latutide longitude format using the specified or defaults values.
        /// </summary>
        /// <param name="unit">The desired Latitude Longitude unit of the format.</param>
        /// <param name="decimalPrecision">The desired decimal precision of the format.</param>
        /// <param name="hemisphereFirst">Indicates whether the hemisphere is to be displayed first or last.</param>
        /// <param name="displayLeadingZeros">Indicates whether to display leading zeros or not.</param>
        /// <returns>The latutide longitude format using the specified or defaults values.</returns>
        public static string GetLatLonFormat(LatLonUnit? unit = null, int? decimalPrecision = null,
            bool? hemisphereFirst = null, bool? displayLeadingZeros = null)
        {
            // A throwaway instance is used so that every argument left as null keeps the
            // constructor default for the current culture. Only the LatLon settings are
            // overridden. The instance never escapes this method and has no subscribers, so the
            // setters raise no events.
            UnitSettings settings = new UnitSettings();
            // Each argument is applied only when it is supplied. No range check is done, so for
            // example a negative decimalPrecision is passed on as given to the format description.
            if (unit != null)
                settings.LatLonPositionUnit = unit.Value;
            if (decimalPrecision != null)
                settings.LatLonPositionDecimalPrecision = decimalPrecision.Value;
            if (hemisphereFirst != null)
                settings.LatLonPositionHemisphereFirst = hemisphereFirst.Value;
            if (displayLeadingZeros != null)
                settings.LatLonPositionDisplayLeadingZeros = displayLeadingZeros.Value;

            return settings.GetLatLonFormat();
        }

        /// <summary>
        /// Gets or sets the precision to use for Latitude and Longitude display.
        /// </summary>
        public int LatLonPositionDecimalPrecision
        {
            get
            {
                return this._LatLonPositionDecimalPrecision;
            }
            set
            {
                // No range is enforced, so any int is stored and passed on to the format
                // description. Example: the default of 3 is the decimal precision used for
                // latitude and longitude.
                if (this._LatLonPositionDecimalPrecision != value)
                {
                    this._LatLonPositionDecimalPrecision = value;
                    this.OnPropertyChanged("LatLonPositionDecimalPrecision");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the hemisphere letter is to be displayed first or last in the field.
        /// </summary>
        public bool LatLonPositionHemisphereFirst
        {
            get
            {
                return this._LatLonPositionHemisphereFirst;
            }
            set
            {
                if (this._LatLonPositionHemisphereFirst != value)
                {
                    this._LatLonPositionHemisphereFirst = value;
                    this.OnPropertyChanged("LatLonPositionHemisphereFirst");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the leading zeros are to be displayed or not in the field.
        /// </summary>
        public bool LatLonPositionDisplayLeadingZeros
        {
            get
            {
                return this._LatLonPositionDisplayLeadingZeros;
            }
            set
            {
                if (this.LatLonPositionDisplayLeadingZeros != value)
                {
                    this._LatLonPositionDisplayLeadingZeros = value;
                    this.OnPropertyChanged("LatLonPositionDisplayLeadingZeros");
                }
            }
        }
        #endregion

        #region mgrs position settings
        /// <summary>
        /// Gets the precision of MGRS positions.
        /// </summary>
        public int MgrsPositionDecimalPrecision
        {
            get
            {
                return this._MgrsPositionDecimalPrecision;
            }
            set
            {
                if (this.MgrsPositionDecimalPrecision != value)
                {
                    this._MgrsPositionDecimalPrecision = value;
                    this.OnPropertyChanged("MgrsPositionDecimalPrecision");
                }
            }
        }

        /// <summary>
        /// Gets the MGRS position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the MGRS position format.</returns>
        public string GetMgrsFormat()
        {
            return MgrsFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the mgrs format using the specified or defaults values.
        /// </summary>
        /// <param name="precision">The desired decimal precision.</param>
        /// <returns>The mgrs format using the specified or defaults values.</returns>
        public static string GetMgrsFormat(int? precision)
        {
            // When precision is null the constructor default of 4 is used. Example:
            // GetMgrsFormat(null) yields the same string as a default instance's GetMgrsFormat.
            UnitSettings settings = new UnitSettings();
            if (precision != null)
                settings.MgrsPositionDecimalPrecision = precision.Value;

            return settings.GetMgrsFormat();
        }
        #endregion

        #region utm position settings
        /// <summary>
        /// Gets the precision of Utm positions.
        /// </summary>
        public int UtmPositionDecimalPrecision
        {
            get
            {
                return this._UtmPositionDecimalPrecision;
            }
            set
            {
                if (this.UtmPositionDecimalPrecision != value)
                {
                    this._UtmPositionDecimalPrecision = value;
                    this.OnPropertyChanged("UtmPositionDecimalPrecision");
                }
            }
        }

        /// <summary>
        /// Gets the UTM position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the UTM position format.</returns>
        public string GetUtmFormat()
        {
            return UtmFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the utm format using the specified or defaults values.
        /// </summary>
        /// <param name="precision">The desired decimal precision.</param>
        /// <returns>The utm format using the specified or defaults values.</returns>
        public static string GetUtmFormat(int? precision)
        {
            // When precision is null the constructor default of 6 is used. The value is passed on
            // without any range check.
            UnitSettings settings = new UnitSettings();
            if (precision != null)
                settings.UtmPositionDecimalPrecision = precision.Value;

            return settings.GetUtmFormat();
        }
        #endregion

        #region loran-C position settings

        /// <summary>
        /// Gets or sets whether the station is to be displayed first or last in the field.
        /// </summary>
        public bool LoranCPositionStationFirst
        {
            get
            {
                return this._LoranCPositionStationFirst;
            }
            set
            {
                if (this.LoranCPositionStationFirst != value)
                {
                    this._LoranCPositionStationFirst = value;
                    this.OnPropertyChanged("LoranCPositionStationFirst");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the separator is to be displayed between zones and positions or not in the field.
        /// </summary>
        public bool LoranCPositionHasSeparator
        {
            get
            {
                return this._LoranCPositionHasSeparator;
            }
            set
            {
                if (this.LoranCPositionHasSeparator != value)
                {
                    this._LoranCPositionHasSeparator = value;
                    this.OnPropertyChanged("LoranCPositionHasSeparator");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the leading zeros are to be displayed or not in the field.
        /// </summary>
        public bool LoranCPositionDisplayLeadingZeros
        {
            get
            {
                return this._LoranCPositionDisplayLeadingZeros;
            }
            set
            {
                if (this.LoranCPositionDisplayLeadingZeros != value)
                {
                    this._LoranCPositionDisplayLeadingZeros = value;
                    this.OnPropertyChanged("LoranCPositionDisplayLeadingZeros");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of digits to show after the decimal point in the Loran-C format.
        /// </summary>
        public int LoranCPositionDecimalPartDigits
        {
            get
            {
                return this._LoranCPositionDecimalPartDigits;
            }
            set
            {
                if (this.LoranCPositionDecimalPartDigits != value)
                {
                    this._LoranCPositionDecimalPartDigits = value;
                    this.OnPropertyChanged("LoranCPositionDecimalPartDigits");
                }
            }
        }

        /// <summary>
        /// Gets the Loran C position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the Loran C position format.</returns>
        public string GetLoranCFormat()
        {
            return LoranCFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the Loran-C format using the specified or defaults values.
        /// </summary>
        /// <param name="stationFirst">Indicates whether the station is to be displayed first or last in the field.</param>
        /// <param name="hasSeparator">Indicates whether the separator is to be displayed between zones and positions or not in the field.</param>
        /// <param name="displayLeadingZeros">Indicates whether the leading zeros are to be displayed or not in the field.</param>
        /// <param name="decimalPartDigits">The number of digits to show after the decimal point in the Loran-C format.</param>
        /// <returns>The Loran-C format using the specified or defaults values.</returns>
        public static string GetLoranCFormat(bool? stationFirst = null, bool? hasSeparator = null,
            bool? displayLeadingZeros = null, int? decimalPartDigits = null)
        {
            // Only the Loran-C settings are overridden here. All other settings keep their
            // culture-dependent defaults, and these do not affect the Loran-C format.
            UnitSettings settings = new UnitSettings();
            if (stationFirst != null)
                settings.LoranCPositionStationFirst = stationFirst.Value;
            if (hasSeparator != null)
                settings.LoranCPositionHasSeparator = hasSeparator.Value;
            if (displayLeadingZeros != null)
                settings.LoranCPositionDisplayLeadingZeros = displayLeadingZeros.Value;
            if (decimalPartDigits != null)
                settings.LoranCPositionDecimalPartDigits = decimalPartDigits.Value;

            return settings.GetLoranCFormat();
        }

        #endregion

        #region decca position settings

        /// <summary>
        /// Gets or sets whether the station is to be displayed or not in the field.
        /// </summary>
        public bool DeccaPositionDisplayStation
        {
            get
            {
                return this._DeccaPositionDisplayStation;
            }
            set
            {
                if (this.DeccaPositionDisplayStation != value)
                {
                    this._DeccaPositionDisplayStation = value;
                    this.OnPropertyChanged("DeccaPositionDisplayStation");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the station is to be displayed first or last in the field.
        /// </summary>
        public bool DeccaPositionStationFirst
        {
            get
            {
                return this._DeccaPositionStationFirst;
            }
            set
            {
                if (this.DeccaPositionStationFirst != value)
                {
                    this._DeccaPositionStationFirst = value;
                    this.OnPropertyChanged("DeccaPositionStationFirst");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the separator is to be displayed between zones and positions or not in the field.
        /// </summary>
        public bool DeccaPositionHasSeparator
        {
            get
            {
                return this._DeccaPositionHasSeparator;
            }
            set
            {
                if (this.DeccaPositionHasSeparator != value)
                {
                    this._DeccaPositionHasSeparator = value;
                    this.OnPropertyChanged("DeccaPositionHasSeparator");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the leading zeros are to be displayed or not in the field.
        /// </summary>
        public bool DeccaPositionDisplayLeadingZeros
        {
            get
            {
                return this._DeccaPositionDisplayLeadingZeros;
            }
            set
            {
                if (this.DeccaPositionDisplayLeadingZeros != value)
                {
                    this._DeccaPositionDisplayLeadingZeros = value;
                    this.OnPropertyChanged("DeccaPositionDisplayLeadingZeros");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of digits to show after the decimal point in the Decca format.
        /// </summary>
        public int DeccaPositionDecimalPartDigits
        {
            get
            {
                return this._DeccaPositionDecimalPartDigits;
            }
            set
            {
                if (this.DeccaPositionDecimalPartDigits != value)
                {
                    this._DeccaPositionDecimalPartDigits = value;
                    this.OnPropertyChanged("DeccaPositionDecimalPartDigits");
                }
            }
        }

        /// <summary>
        /// Gets the Decca position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the Decca position format.</returns>
        public string GetDeccaFormat()
        {
            return DeccaFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the Decca format using the specified or defaults values.
        /// </summary>
        /// <param name="displayStation">Indicates whether the station is to be displayed or not in the field.</param>
        /// <param name="stationFirst">Indicates whether the station is to be displayed first or last in the field.</param>
        /// <param name="hasSeparator">Indicates whether the separator is to be displayed between zones and positions or not in the field.</param>
        /// <param name="displayLeadingZeros">Indicates whether the leading zeros are to be displayed or not in the field.</param>
        /// <param name="decimalPartDigits">The number of digits to show after the decimal point in the Decca format.</param>
        /// <returns>The Decca format using the specified or defaults values.</returns>
        public static string GetDeccaFormat(bool? displayStation = null, bool? stationFirst = null, bool? hasSeparator = null,
            bool? displayLeadingZeros = null, int? decimalPartDigits = null)
        {
            // Each null argument keeps its constructor default: no station shown, station first,
            // no separator, leading zeros shown and 2 decimal digits.
            UnitSettings settings = new UnitSettings();
            if (displayStation != null)
                settings.DeccaPositionDisplayStation = displayStation.Value;
            if (stationFirst != null)
                settings.DeccaPositionStationFirst = stationFirst.Value;
            if (hasSeparator != null)
                settings.DeccaPositionHasSeparator = hasSeparator.Value;
            if (displayLeadingZeros != null)
                settings.DeccaPositionDisplayLeadingZeros = displayLeadingZeros.Value;
            if (decimalPartDigits != null)
                settings.DeccaPositionDecimalPartDigits = decimalPartDigits.Value;

            return settings.GetDeccaFormat();
        }

        #endregion

        #region loran-A settings

        /// <summary>
        /// Gets or sets whether the pair id is to be dispalyed or not in the field.
        /// </summary>
        public bool LoranAPositionDisplayPairId
        {
            get
            {
                return this._LoranAPositionDisplayPairId;
            }
            set
            {
                if (this.LoranAPositionDisplayPairId != value)
                {
                    this._LoranAPositionDisplayPairId = value;
                    this.OnPropertyChanged("LoranAPositionDisplayPairId");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the pair id is to be displayed first or last in the field.
        /// </summary>
        public bool LoranAPositionPairIdFirst
        {
            get
            {
                return this._LoranAPositionPairIdFirst;
            }
            set
            {
                if (this.LoranAPositionPairIdFirst != value)
                {
                    this._LoranAPositionPairIdFirst = value;
                    this.OnPropertyChanged("LoranAPositionPairIdFirst");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the separator should be displayed between pair id and positions or not in the field.
        /// </summary>
        public bool LoranAPositionHasSeparator
        {
            get
            {
                return this._LoranAPositionHasSeparator;
            }
            set
            {
                if (this.LoranAPositionHasSeparator != value)
                {
                    this._LoranAPositionHasSeparator = value;
                    this.OnPropertyChanged("LoranAPositionHasSeparator");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the leading zeros are to be displayed or not in the field.
        /// </summary>
        public bool LoranAPositionDisplayLeadingZeros
        {
            get
            {
                return this._LoranAPositionDisplayLeadingZeros;
            }
            set
            {
                if (this.LoranAPositionDisplayLeadingZeros != value)
                {
                    this._LoranAPositionDisplayLeadingZeros = value;
                    this.OnPropertyChanged("LoranAPositionDisplayLeadingZeros");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of digits to show after the decimal point in the Loran-A format.
        /// </summary>
        public int LoranAPositionDecimalPartDigits
        {
            get
            {
                return this._LoranAPositionDecimalPartDigits;
            }
            set
            {
                if (this.LoranAPositionDecimalPartDigits != value)
                {
                    this._LoranAPositionDecimalPartDigits = value;
                    this.OnPropertyChanged("LoranAPositionDecimalPartDigits");
                }
            }
        }

        /// <summary>
        /// Gets the LoranA position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the LoranA position format.</returns>
        public string GetLoranAFormat()
        {
            return LoranAFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the Loran-A format using the specified or defaults values.
        /// </summary>
        /// <param name="displayPairId">Indicates whether the pair id is to be displayed or not in the field.</param>
        /// <param name="pairIdFirst">Indicates whether the pair id is to be displayed first or last in the field.</param>
        /// <param name="hasSeparator">Indicates whether the separator should be displayed between pair id and positions or not in the field.</param>
        /// <param name="displayLeadingZeros">Indicates whether the leading zeros are to be displayed or not in the field.</param>
        /// <param name="decimalPartDigits">The number of digits to show after the decimal point in the Loran-A format.</param>
        /// <returns>The Loran-A format using the specified or defaults values.</returns>
        public static string GetLoranAFormat(bool? displayPairId = null, bool? pairIdFirst = null, bool? hasSeparator = null,
            bool? displayLeadingZeros = null, int? decimalPartDigits = null)
        {
            // Each null argument keeps its constructor default: pair id shown and placed first,
            // with a separator, no leading zeros and 1 decimal digit.
            UnitSettings settings = new UnitSettings();
            if (displayPairId != null)
                settings.LoranAPositionDisplayPairId = displayPairId.Value;
            if (pairIdFirst != null)
                settings.LoranAPositionPairIdFirst = pairIdFirst.Value;
            if (hasSeparator != null)
                settings.LoranAPositionHasSeparator = hasSeparator.Value;
            if (displayLeadingZeros != null)
                settings.LoranAPositionDisplayLeadingZeros = displayLeadingZeros.Value;
            if (decimalPartDigits != null)
                settings.LoranAPositionDecimalPartDigits = decimalPartDigits.Value;

            return settings.GetLoranAFormat();
        }

        #endregion

        #region toran settings

        /// <summary>
        /// Gets or sets whether the pair id is to be dispalyed or not in the field.
        /// </summary>
        public bool ToranPositionDisplayPairId
        {
            get
            {
                return this._ToranPositionDisplayPairId;
            }
            set
            {
                if (this.ToranPositionDisplayPairId != value)
                {
                    this._ToranPositionDisplayPairId = value;
                    this.OnPropertyChanged("ToranPositionDisplayPairId");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the pair id is to be displayed first or last in the field.
        /// </summary>
        public bool ToranPositionPairIdFirst
        {
            get
            {
                return this._ToranPositionPairIdFirst;
            }
            set
            {
                if (this.ToranPositionPairIdFirst != value)
                {
                    this._ToranPositionPairIdFirst = value;
                    this.OnPropertyChanged("ToranPositionPairIdFirst");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the separator should be displayed between pair id and positions or not in the field.
        /// </summary>
        public bool ToranPositionHasSeparator
        {
            get
            {
                return this._ToranPositionHasSeparator;
            }
            set
            {
                if (this.ToranPositionHasSeparator != value)
                {
                    this._ToranPositionHasSeparator = value;
                    this.OnPropertyChanged("ToranPositionHasSeparator");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the leading zeros are to be displayed or not in the field.
        /// </summary>
        public bool ToranPositionDisplayLeadingZeros
        {
            get
            {
                return this._ToranPositionDisplayLeadingZeros;
            }
            set
            {
                if (this.ToranPositionDisplayLeadingZeros != value)
                {
                    this._ToranPositionDisplayLeadingZeros = value;
                    this.OnPropertyChanged("ToranPositionDisplayLeadingZeros");
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of digits to show after the decimal point in the Toran format.
        /// </summary>
        public int ToranPositionDecimalPartDigits
        {
            get
            {
                return this._ToranPositionDecimalPartDigits;
            }
            set
            {
                if (this.ToranPositionDecimalPartDigits != value)
                {
                    this._ToranPositionDecimalPartDigits = value;
                    this.OnPropertyChanged("ToranPositionDecimalPartDigits");
                }
            }
        }

        /// <summary>
        /// Gets the Toran position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the Toran position format.</returns>
        public string GetToranFormat()
        {
            return ToranFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the Toran format using the specified or defaults values.
        /// </summary>
        /// <param name="displayPairId">Indicates whether the pair id is to be displayed or not in the field.</param>
        /// <param name="pairIdFirst">Indicates whether the pair id is to be displayed first or last in the field.</param>
        /// <param name="hasSeparator">Indicates whether the separator should be displayed between pair id and positions or not in the field.</param>
        /// <param name="displayLeadingZeros">Indicates whether the leading zeros are to be displayed or not in the field.</param>
        /// <param name="decimalPartDigits">The number of digits to show after the decimal point in the Toran format.</param>
        /// <returns>The Toran format using the specified or defaults values.</returns>
        public static string GetToranFormat(bool? displayPairId = null, bool? pairIdFirst = null, bool? hasSeparator = null,
            bool? displayLeadingZeros = null, int? decimalPartDigits = null)
        {
            // Each null argument keeps its constructor default: pair id shown and placed first,
            // with a separator, leading zeros shown and 2 decimal digits.
            UnitSettings settings = new UnitSettings();
            if (displayPairId != null)
                settings.ToranPositionDisplayPairId = displayPairId.Value;
            if (pairIdFirst != null)
                settings.ToranPositionPairIdFirst = pairIdFirst.Value;
            if (hasSeparator != null)
                settings.ToranPositionHasSeparator = hasSeparator.Value;
            if (displayLeadingZeros != null)
                settings.ToranPositionDisplayLeadingZeros = displayLeadingZeros.Value;
            if (decimalPartDigits != null)
                settings.ToranPositionDecimalPartDigits = decimalPartDigits.Value;

            return settings.GetToranFormat();
        }

        #endregion

        #region gyoku position settings
        /// <summary>
        /// Gets or sets the display accuracy of Gyoku positions.
        /// </summary>
        public GyokuDisplayAccuracy GyokuDisplayAccuracy
        {
            get
            {
                return this._GyokuDisplayAccuracy;
            }
            set
            {
                if (this._GyokuDisplayAccuracy != value)
                {
                    this._GyokuDisplayAccuracy = value;
                    this.OnPropertyChanged("GyokuDisplayAccuracy");
                }
            }
        }

        /// <summary>
        /// Gets the Gyoku position format based on current parameters.
        /// </summary>
        /// <returns>A string defining the Gyoku position format.</returns>
        public string GetGyokuFormat()
        {
            return GyokuFormat.CreateNew(this).ToString();
        }

        /// <summary>
        /// Returns the Gyoku format using the specified or defaults values.
        /// </summary>
        /// <param name="gyokuDisplayAccuracy">The desired display accuracy of Gyoku.</param>
        /// <returns>The Gyoku format using the specified or defaults values.</returns>
        public static string GetGyokuFormat(GyokuDisplayAccuracy? gyokuDisplayAccuracy = null)
        {
            // When the argument is null the constructor default of SpotArea is used.
            UnitSettings settings = new UnitSettings();
            if (gyokuDisplayAccuracy != null)
                settings.GyokuDisplayAccuracy = gyokuDisplayAccuracy.Value;

            return settings.GetGyokuFormat();
        }
        #endregion
        #endregion

        /// <summary>
        /// Gets or sets whether the heading display is magnetic or true.
        /// </summary>
        /// <remarks>The true value means that true, magnetic or both value are to appear depending on the <see cref="IncludeGeographicNorthReference"/> value.</remarks>
        public bool MagneticHeadingDisplay
        {
            get
            {
                return this._MagneticHeadingDisplay;
            }
            set
            {
                // As the remarks above state, how this value is used depends on
                // IncludeGeographicNorthReference. Each property still notifies independently, so
                // a listener that needs both should read both when either one changes.
                if (this._MagneticHeadingDisplay != value)
                {
                    this._MagneticHeadingDisplay = value;
                    this.OnPropertyChanged("MagneticHeadingDisplay");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the heading is to be displayed as absolute or relative to geographic north.
        /// </summary>
        /// <remarks>
        /// When set to <b>True</b>, headings are diplayed as absolute which means additional information about the magnetic or 
        /// the true north (depending on the <see cref="MagneticHeadingDisplay"/> value) will be given.
        /// </remarks>
        public bool IncludeGeographicNorthReference
        {
            get
            {
                return this._IncludeGeographicNorthReference;
            }
            set
            {
                // The constructor never sets this, so every new instance and every reset starts
                // from false.
                if (this._IncludeGeographicNorthReference != value)
                {
                    this._IncludeGeographicNorthReference = value;
                    this.OnPropertyChanged("IncludeGeographicNorthReference");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the time is to be displayed in UTC or in the local time.
        /// </summary>
        public bool UtcDisplay
        {
            get
            {
                return this._UtcDisplay;
            }
            set
            {
                // The constructor never sets this, so local time is the default after construction
                // and after a reset.
                if (this.UtcDisplay != value)
                {
                    this._UtcDisplay = value;
                    this.OnPropertyChanged("UtcDisplay");
                }
            }
        }

        /// <summary>
        /// Gets or sets the value to display when no data is available.
        /// </summary>
        public string DataNotAvailableString
        {
            get
            {
                return this._DataNotAvailableString;
            }
            set
            {
                // The string inequality here compares contents, not references. Null is accepted
                // and stored, and switching between null and the empty string counts as a change
                // and raises the event.
                if (this.DataNotAvailableString != value)
                {
                    this._DataNotAvailableString = value;
                    this.OnPropertyChanged("DataNotAvailableString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the the word used to display the ellipsis.
        /// </summary>
        public string WordEllipsis
        {
            get
            {
                return this._WordEllipsis;
            }
            set
            {
                // The comparison follows the same string rules as DataNotAvailableString: null is
                // allowed and differs from the empty string.
                if (this.WordEllipsis != value)
                {
                    this._WordEllipsis = value;
                    this.OnPropertyChanged("WordEllipsis");
                }
            }
        }

        /// <summary>
        /// Gets or sets an optional mask character for user input.
        /// </summary>
        public char? MaskCharacter
        {
            get
            {
                return this._MaskCharacter;
            }
            set
            {
                // The nullable comparison is lifted: null differs from any character, and two
                // nulls compare equal, so clearing an already-empty mask raises nothing.
                if (this.MaskCharacter != value)
                {
                    this._MaskCharacter = value;
                    this.OnPropertyChanged("MaskCharacter");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display volumes.
        /// </summary>
        public AtomicTypes.Unit.VolumeUnit VolumeUnit
        {
            get
            {
                return this._VolumeUnit;
            }
            set
            {
                if (this._VolumeUnit != value)
                {
                    this._VolumeUnit = value;
                    this.OnPropertyChanged("VolumeUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display flows.
        /// </summary>
        public AtomicTypes.Unit.FlowUnit FlowUnit
        {
            get
            {
                return this._FlowUnit;
            }
            set
            {
                if (this._FlowUnit != value)
                {
                    this._FlowUnit = value;
                    this.OnPropertyChanged("FlowUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display frequencies.
        /// </summary>
        public AtomicTypes.Unit.FrequencyUnit FrequencyUnit
        {
            get
            {
                return this._FrequencyUnit;
            }
            set
            {
                if (this._FrequencyUnit != value)
                {
                    this._FrequencyUnit = value;
                    this.OnPropertyChanged("FrequencyUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display masses.
        /// </summary>
        public AtomicTypes.Unit.MassUnit MassUnit
        {
            get
            {
                return this._MassUnit;
            }
            set
            {
                // This compares through the getter, which returns the field directly.
                if (this.MassUnit != value)
                {
                    this._MassUnit = value;
                    this.OnPropertyChanged("MassUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display headings.
        /// </summary>
        public AtomicTypes.Unit.AngleUnit HeadingUnit
        {
            get
            {
                return this._HeadingUnit;
            }
            set
            {
                if (this.HeadingUnit != value)
                {
                    this._HeadingUnit = value;
                    this.OnPropertyChanged("HeadingUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display rate of turns.
        /// </summary>
        public AtomicTypes.Unit.AngularSpeedUnit RateOfTurnUnit
        {
            get
            {
                return this._RateOfTurnUnit;
            }
            set
            {
                if (this.RateOfTurnUnit != value)
                {
                    this._RateOfTurnUnit = value;
                    this.OnPropertyChanged("RateOfTurnUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display engine rotation speed.
        /// </summary>
        public AtomicTypes.Unit.AngularSpeedUnit EngineRotationSpeedUnit
        {
            get
            {
                return this._EngineRotationSpeedUnit;
            }
            set
            {
                if (this.EngineRotationSpeedUnit != value)
                {
                    this._EngineRotationSpeedUnit = value;
                    this.OnPropertyChanged("EngineRotationSpeedUnit");
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the UnitSettings should be initialized with a default value for the magnetic heading display.
        /// </summary>
        public static bool DefaultMagneticHeadingDisplay = true;

        /// <summary>
        /// Gets or sets whether all bearings and headings and angles are to be displayed with the decimal part or not.
        /// </summary>
        public bool DisplayDecimalForBearingsHeadingsAndAngles
        {
            get
            {
                return this._DisplayDecimalForBearingsHeadingsAndAngles;
            }
            set
            {
                if (this._DisplayDecimalForBearingsHeadingsAndAngles != value)
                {
                    this._DisplayDecimalForBearingsHeadingsAndAngles = value;
                    this.OnPropertyChanged("DisplayDecimalForBearingsHeadingsAndAngles");
                }
            }
        }

        /// <summary>
        /// Gets or sets the unit to use to display fuel economies.
        /// </summary>
        public AtomicTypes.Unit.EfficiencyUnit FuelEconomyUnit
        {
            get
            {
                return this._FuelEconomyUnit;
            }
            set
            {
                if (this._FuelEconomyUnit != value)
                {
                    this._FuelEconomyUnit = value;
                    this.OnPropertyChanged("FuelEconomyUnit");
                }
            }
        }
        /// <summary>
        /// Gets or sets the unit to use to display fuel consumptions.
        /// </summary>
        public AtomicTypes.Unit.EfficiencyUnit FuelConsumptionUnit
        {
            get
            {
                return this._FuelConsumptionUnit;
            }
            set
            {
                if (this._FuelConsumptionUnit != value)
                {
                    this._FuelConsumptionUnit = value;
                    this.OnPropertyChanged("FuelConsumptionUnit");
                }
            }
        }
        #endregion

        #region internals

        /// <summary>
        /// The explicit interface members let the format descriptions read these settings under
        /// short names without widening the public surface. Each member is a read-only view of the
        /// public property with the longer name, so renaming or retyping a public property must be
        /// reflected here.
        /// </summary>
        LatLonUnit Internal.ILatLonPositionFormatSettings.Unit
        {
            get
            {
                return this.LatLonPositionUnit;
            }
        }

        int Internal.ILatLonPositionFormatSettings.DecimalPrecision
        {
            get
            {
                return this.LatLonPositionDecimalPrecision;
            }
        }

        bool Internal.ILatLonPositionFormatSettings.HemisphereFirst
        {
            get
            {
                return this.LatLonPositionHemisphereFirst;
            }
        }

        bool Internal.ILatLonPositionFormatSettings.DisplayLeadingZeros
        {
            get
            {
                return this.LatLonPositionDisplayLeadingZeros;
            }
        }

        /// <summary>
        /// Both the MGRS and UTM interfaces declare a member called Precision. Explicit
        /// implementation is what allows each one to map to its own setting.
        /// </summary>
        int Internal.IMgrsPositionFormatSettings.Precision
        {
            get
            {
                return this.MgrsPositionDecimalPrecision;
            }
        }

        /// <summary>
        /// This returns the UTM setting, not the MGRS one, even though the member name is the same.
        /// </summary>
        int Internal.IUtmPositionFormatSettings.Precision
        {
            get
            {
                return this.UtmPositionDecimalPrecision;
            }
        }

        /// <summary>
        /// Loran-C and Decca both declare StationFirst, HasSeparator, DisplayLeadingZeros and
        /// DecimalPartDigits. Loran-A and Toran share the PairId set. Each explicit member must
        /// point at its own system's property.
        /// </summary>
        bool Internal.ILoranCPositionFormatSettings.StationFirst
        {
            get
            {
                return this.LoranCPositionStationFirst;
            }
        }

        bool Internal.ILoranCPositionFormatSettings.HasSeparator
        {
            get
            {
                return this.LoranCPositionHasSeparator;
            }
        }

        bool Internal.ILoranCPositionFormatSettings.DisplayLeadingZeros
        {
            get
            {
                return this.LoranCPositionDisplayLeadingZeros;
            }
        }

        int Internal.ILoranCPositionFormatSettings.DecimalPartDigits
        {
            get
            {
                return this.LoranCPositionDecimalPartDigits;
            }
        }

        bool Internal.IDeccaPositionFormatSettings.DisplayStation
        {
            get
            {
                return this.DeccaPositionDisplayStation;
            }
        }

        bool Internal.IDeccaPositionFormatSettings.StationFirst
        {
            get
            {
                return this.DeccaPositionStationFirst;
            }
        }

        bool Internal.IDeccaPositionFormatSettings.HasSeparator
        {
            get
            {
                return this.DeccaPositionHasSeparator;
            }
        }

        bool Internal.IDeccaPositionFormatSettings.DisplayLeadingZeros
        {
            get
            {
                return this.DeccaPositionDisplayLeadingZeros;
            }
        }

        int Internal.IDeccaPositionFormatSettings.DecimalPartDigits
        {
            get
            {
                return this.DeccaPositionDecimalPartDigits;
            }
        }

        bool Internal.ILoranAPositionFormatSettings.DisplayPairId
        {
            get
            {
                return this.LoranAPositionDisplayPairId;
            }
        }

        bool Internal.ILoranAPositionFormatSettings.PairIdFirst
        {
            get
            {
                return this.LoranAPositionPairIdFirst;
            }
        }

        bool Internal.ILoranAPositionFormatSettings.HasSeparator
        {
            get
            {
                return this.LoranAPositionHasSeparator;
            }
        }

        bool Internal.ILoranAPositionFormatSettings.DisplayLeadingZeros
        {
            get
            {
                return this.LoranAPositionDisplayLeadingZeros;
            }
        }

        int Internal.ILoranAPositionFormatSettings.DecimalPartDigits
        {
            get
            {
                return this.LoranAPositionDecimalPartDigits;
            }
        }

        bool Internal.IToranPositionFormatSettings.DisplayPairId
        {
            get
            {
                return this.ToranPositionDisplayPairId;
            }
        }


        bool Internal.IToranPositionFormatSettings.PairIdFirst
        {
            get
            {
                return this.ToranPositionPairIdFirst;
            }
        }


        bool Internal.IToranPositionFormatSettings.HasSeparator
        {
            get
            {
                return this.ToranPositionHasSeparator;
            }
        }


        bool Internal.IToranPositionFormatSettings.DisplayLeadingZeros
        {
            get
            {
                return this.ToranPositionDisplayLeadingZeros;
            }
        }


        int Internal.IToranPositionFormatSettings.DecimalPartDigits
        {
            get
            {
                return this.ToranPositionDecimalPartDigits;
            }
        }


        /// <summary>
        /// This member has the same name as the public property, and explicit implementation keeps
        /// the two from clashing.
        /// </summary>
        GyokuDisplayAccuracy Internal.IGyokuPositionFormatSettings.GyokuDisplayAccuracy
        {
            get
            {
                return this.GyokuDisplayAccuracy;
            }
        }

        #endregion

        #region INotifyPropertyChanged
        /// <summary>
        /// Raised when a property value has changed.
        /// </summary>
        /// <remarks>The <see cref="System.ComponentModel.PropertyChangedEventHandler"/> instance receives the name of changed property.</remarks>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers this does nothing. The event is raised synchronously on the thread
        /// that ran the setter, and every setter calls it only after the backing field has been
        /// updated, so handlers read the new value.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            // The event field is read once for the null test and again for the call.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region IResetable
        /// <summary>
        /// Resets the settings to their default value as defined in its construcutor.
        /// </summary>
        void IResetable.ResetToDefault()
        {
            // The defaults come from a new instance built now, so they follow the current culture
            // and the current DefaultMagneticHeadingDisplay, not the values seen when this object
            // was created. The copy goes through the public setters one property at a time.
            // Subscribers receive one PropertyChanged per property that actually differs, and a
            // handler running midway sees some properties already reset and others not yet reset.
            // IncludeGeographicNorthReference and UtcDisplay are never set by the constructor, so
            // a reset always returns them to false.
            UnitSettings.AssignValues(new UnitSettings(), this);
        }

        #endregion

        #region static methods

        /// <summary>
        /// This copies every setting from source to destination through the public setters, so
        /// destination raises PropertyChanged only for values that differ. Any new setting must be
        /// added both here and in the constructor, or Clone will silently drop it and
        /// ResetToDefault will leave it untouched. PropertyChanged subscribers are not copied,
        /// because only the event's backing delegate holds them and it is never assigned here.
        /// </summary>
        private static void AssignValues(UnitSettings source, UnitSettings destination)
        {
            destination.LongRangeUnit = source.LongRangeUnit;
            destination.ShortRangeUnit = source.ShortRangeUnit;
            destination.ShortLongRangeChangeover = source.ShortLongRangeChangeover;
            destination.DepthUnit = source.DepthUnit;
            destination.HeightUnit = source.HeightUnit;
            destination.LengthUnit = source.LengthUnit;
            destination.ShortLengthUnit = source.ShortLengthUnit;
            destination.TemperatureUnit = source.TemperatureUnit;
            destination.BoatSpeedUnit = source.BoatSpeedUnit;
            destination.WindSpeedUnit = source.WindSpeedUnit;
            destination.AirPressureUnit = source.AirPressureUnit;
            destination.AccelerationUnit = source.AccelerationUnit;
            destination.FuelEconomyUnit = source.FuelEconomyUnit;
            destination.FuelConsumptionUnit = source.FuelConsumptionUnit;
            destination.MagneticHeadingDisplay = source.MagneticHeadingDisplay;
            destination.IncludeGeographicNorthReference = source.IncludeGeographicNorthReference;
            destination.UtcDisplay = source.UtcDisplay;
            destination.VolumeUnit = source.VolumeUnit;
            destination.FlowUnit = source.FlowUnit;
            destination.MassUnit = source.MassUnit;
            destination.OilPressureUnit = source.OilPressureUnit;
            destination.HeadingUnit = source.HeadingUnit;
            destination.RateOfTurnUnit = source.RateOfTurnUnit;
            destination.EngineRotationSpeedUnit = source.EngineRotationSpeedUnit;
            destination.DisplayDecimalForBearingsHeadingsAndAngles = source.DisplayDecimalForBearingsHeadingsAndAngles;

            // PositionUnit is copied before the per-system settings. No setter here depends on
            // another, so the order only affects the sequence of events that listeners see.
            destination.PositionUnit = source.PositionUnit;

            destination.LatLonPositionDecimalPrecision = source.LatLonPositionDecimalPrecision;
            destination.LatLonPositionHemisphereFirst = source.LatLonPositionHemisphereFirst;
            destination.LatLonPositionDisplayLeadingZeros = source.LatLonPositionDisplayLeadingZeros;
            // The unit is copied last in this group. As a result, listeners get the precision,
            // hemisphere and zero changes before the unit change.
            destination.LatLonPositionUnit = source.LatLonPositionUnit;

            destination.MgrsPositionDecimalPrecision = source.MgrsPositionDecimalPrecision;

            destination.UtmPositionDecimalPrecision = source.UtmPositionDecimalPrecision;

            destination.LoranCPositionStationFirst = source.LoranCPositionStationFirst;
            destination.LoranCPositionHasSeparator = source.LoranCPositionHasSeparator;
            destination.LoranCPositionDisplayLeadingZeros = source.LoranCPositionDisplayLeadingZeros;
            destination.LoranCPositionDecimalPartDigits = source.LoranCPositionDecimalPartDigits;

            destination.DeccaPositionDisplayStation = source.DeccaPositionDisplayStation;
            destination.DeccaPositionStationFirst = source.DeccaPositionStationFirst;
            destination.DeccaPositionHasSeparator = source.DeccaPositionHasSeparator;
            destination.DeccaPositionDisplayLeadingZeros = source.DeccaPositionDisplayLeadingZeros;
            destination.DeccaPositionDecimalPartDigits = source.DeccaPositionDecimalPartDigits;

            destination.LoranAPositionDisplayPairId = source.LoranAPositionDisplayPairId;
            destination.LoranAPositionPairIdFirst = source.LoranAPositionPairIdFirst;
            destination.LoranAPositionHasSeparator = source.LoranAPositionHasSeparator;
            destination.LoranAPositionDisplayLeadingZeros = source.LoranAPositionDisplayLeadingZeros;
            destination.LoranAPositionDecimalPartDigits = source.LoranAPositionDecimalPartDigits;

            destination.ToranPositionDisplayPairId = source.ToranPositionDisplayPairId;
            destination.ToranPositionPairIdFirst = source.ToranPositionPairIdFirst;
            destination.ToranPositionHasSeparator = source.ToranPositionHasSeparator;
            destination.ToranPositionDisplayLeadingZeros = source.ToranPositionDisplayLeadingZeros;
            destination.ToranPositionDecimalPartDigits = source.ToranPositionDecimalPartDigits;

            destination.GyokuDisplayAccuracy = source.GyokuDisplayAccuracy;

            destination.DataNotAvailableString = source.DataNotAvailableString;
            destination.MaskCharacter = source.MaskCharacter;
            destination.WordEllipsis = source.WordEllipsis;

            // Datum, time and compass settings are copied last. Notifications for these therefore
            // arrive after all the unit and position changes.
            destination.Datum = source.Datum;
            destination.DateTimeOrder = source.DateTimeOrder;
            destination.HourFormat = source.HourFormat;
            destination.FrequencyUnit = source.FrequencyUnit;
            destination.CompassRoseDirectionsCount = source.CompassRoseDirectionsCount;
        }
        #endregion
    }
}
