using System;
using BradeZo.Framework;
using System.Diagnostics.Contracts;
using BradeZo.AtomicTypes.Data;
using BradeZo.Geometries;
using System.Reflection;
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// Represents an OwnShipMobile.
    /// </summary>
    [Obfuscation]
    public class OwnShipMobile : Mobile, IOwnShipMobile
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the OwnShipMobile class.
        /// </summary>
        public OwnShipMobile(MobileDescription description)
            : base(description)
        {

            // Every measured value starts as its type's Empty value rather than default. Consumers
            // can then test IsEmpty-style state before any sensor data arrives.
            SeaSurfaceTemperature = Temperature.Empty;

            AirTemperature = Temperature.Empty;

            AtmosphericPressure = Pressure.Empty;

            TrueWindDirection = Heading.Empty;

            TrueWindSpeed = Speed.Empty;

            TrueWindAngle = Angle.Empty;

            ApparentWindAngle = Angle.Empty;
            ApparentWindSpeed = Speed.Empty;

            // The setters run during construction, so any notification infrastructure in the base
            // class must already be usable once base(description) returns.
            LocalTimeZone = Duration.Empty;
            ApparentWindDirection = Heading.Empty;
            Roll = Angle.Empty;
            Pitch = Angle.Empty;
            Heaving = Distance.Empty;

            MagneticVariation = Angle.Empty;

            CurrentDirection = Heading.Empty;
            CurrentAngle = Angle.Empty;
            CurrentSpeed = Speed.Empty;

            DepthBelowSurfaceOrKeelOrTransducer = Distance.Empty;
            DepthBelowSurface = Distance.Empty;
            DepthBelowTransducer = Distance.Empty;
            DepthBelowKeel = Distance.Empty;
            DistanceFromTransducerToKeel = Distance.Empty;
            DistanceFromTransducerToWaterLine = Distance.Empty;
            EchoSounderMaximumRangeScaleInUse = Distance.Empty;

            VelocityMadeGood = Speed.Empty;
            TransversalGroundSpeed = Speed.Empty;
            SternTransversalGroundSpeed = Speed.Empty;
            TransversalWaterSpeed = Speed.Empty;

            SternTransversalWaterSpeed = Speed.Empty;
            LongitudinalGroundSpeed = Speed.Empty;
            LongitudinalWaterSpeed = Speed.Empty;

            AgeOfDifferentialGpsData = Duration.Empty;

            GeoidalSeparation = Distance.Empty;
            Altitude = Distance.Empty;

            MagneticDeviation = Angle.Empty;

            LongitudinalWaterSpeedCorrected = Speed.Empty;
            TransversalWaterSpeedCorrected = Speed.Empty;

            PositionAccuracy = Distance.Empty;

            RangeToEmptyFuel = Distance.Empty;
            TimeToEmptyFuel = Duration.Empty;


            RateOfTurn = AngularSpeed.Empty;

            Rudder = Rudder.Empty;

            TotalCumulativeDistance = Distance.Empty;
            DistanceSinceLastLogReset = Distance.Empty;
            DistanceSinceLastLogReset2 = Distance.Empty;

            BottomClassification = BottomClassification.Empty;
            BottomHardness = BottomHardness.Empty;

            OutsideHumidity = Percentage.Empty;
            DewPointTemperature = Temperature.Empty;
            WindChillTemperature = Temperature.Empty;

            TripRunTime = Duration.Empty;
            TripFuelUsed = Volume.Empty;

            InstantaneousFuelEfficiency = Efficiency.Empty;
            InstantaneousFuelEfficiencyAverage = Efficiency.Empty;

            Visibility = Distance.Empty;

            // All five current layers start empty. A consumer cannot tell a layer that was never
            // reported from one reset to Empty.
            Current1 = CurrentLayer.Empty;
            Current2 = CurrentLayer.Empty;
            Current3 = CurrentLayer.Empty;
            Current4 = CurrentLayer.Empty;
            Current5 = CurrentLayer.Empty;
        }
        #endregion // Constructors








        #region Public Properties

        #region TotalCumulativeDistance



        /// <summary>
        /// Actual value of the distance traveled since the log was cumulated
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TotalCumulativeDistanceChanged;

        Distance _TotalCumulativeDistance;

        /// <summary>
        /// Gets or sets the distance traveled since the log was cumulated
        /// </summary>
        public Distance TotalCumulativeDistance
        {
            get { return _TotalCumulativeDistance; }
            set
            {
                // This is the change guard shared by every setter below. Assigning an equal value
                // raises nothing, so repeated identical sensor sentences do not flood subscribers.
                if (_TotalCumulativeDistance != value)
                {
                    // The field is stored before any notification, so handlers reading the
                    // property see the new value.
                    _TotalCumulativeDistance = value;
                    // In this setter and most others, OnPropertyChanged runs before the typed
                    // event. Binding refreshes before typed subscribers run.
                    OnPropertyChanged("TotalCumulativeDistance");
                    // The null check skips the call when no one has subscribed. The delegate is
                    // read twice, so an unsubscribe on another thread between the check and the
                    // call is not guarded against.
                    if (TotalCumulativeDistanceChanged != null)
                    {
                        TotalCumulativeDistanceChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TotalCumulativeDistanceProperty




        #region DistanceSinceLastLogReset


        /// <summary>
        /// Actual value of the distance traveled since the log was reset
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DistanceSinceLastLogResetChanged;

        Distance _DistanceSinceLastLogReset;

        /// <summary>
        /// Gets or sets the distance traveled since the log was reset
        /// </summary>
        public Distance DistanceSinceLastLogReset
        {
            get { return _DistanceSinceLastLogReset; }
            set
            {
                if (_DistanceSinceLastLogReset != value)
                {
                    _DistanceSinceLastLogReset = value;
                    OnPropertyChanged("DistanceSinceLastLogReset");
                    if (DistanceSinceLastLogResetChanged != null)
                    {
                        DistanceSinceLastLogResetChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DistanceSinceLastLogResetProperty








        #region DistanceSinceLastLogReset2


        /// <summary>
        /// Actual value of the distance traveled since the second log was reset
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DistanceSinceLastLogReset2Changed;

        Distance _DistanceSinceLastLogReset2;

        /// <summary>
        /// Gets or sets the distance traveled since the second log was reset
        /// </summary>
        public Distance DistanceSinceLastLogReset2
        {
            get { return _DistanceSinceLastLogReset2; }
            set
            {
                if (_DistanceSinceLastLogReset2 != value)
                {
                    _DistanceSinceLastLogReset2 = value;
                    OnPropertyChanged("DistanceSinceLastLogReset2");
                    if (DistanceSinceLastLogReset2Changed != null)
                    {
                        DistanceSinceLastLogReset2Changed(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion DistanceSinceLastLogReset2









        #region SeaSurfaceTemperature



        /// <summary>
        /// Actual value of the sea-surface temperature
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SeaSurfaceTemperatureChanged;

        Temperature _SeaSurfaceTemperature;

        /// <summary>
        /// Gets or sets the sea-surface temperature
        /// </summary>
        public Temperature SeaSurfaceTemperature
        {
            get { return _SeaSurfaceTemperature; }
            set
            {
                if (_SeaSurfaceTemperature != value)
                {
                    _SeaSurfaceTemperature = value;
                    OnPropertyChanged("SeaSurfaceTemperature");
                    if (SeaSurfaceTemperatureChanged != null)
                    {
                        SeaSurfaceTemperatureChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion SeaSurfaceTemperatureProperty







        #region AirTemperature



        /// <summary>
        /// Actual value of the Air temperature
        /// </summary>
        [field: NonSerialized]
        public event EventHandler AirTemperatureChanged;

        Temperature _AirTemperature;

        /// <summary>
        /// Gets or sets the Air temperature
        /// </summary>
        public Temperature AirTemperature
        {
            get { return _AirTemperature; }
            set
            {
                if (_AirTemperature != value)
                {
                    _AirTemperature = value;
                    OnPropertyChanged("AirTemperature");
                    if (AirTemperatureChanged != null)
                    {
                        AirTemperatureChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion AirTemperatureProperty




        #region OutsideHumidity



        /// <summary>
        /// Actual value of the Outside humidity
        /// </summary>
        [field: NonSerialized]
        public event EventHandler OutsideHumidityChanged;

        Percentage _OutsideHumidity;

        /// <summary>
        /// Gets or sets the Outside humidity
        /// </summary>
        public Percentage OutsideHumidity
        {
            get { return _OutsideHumidity; }
            set
            {
                if (_OutsideHumidity != value)
                {
                    _OutsideHumidity = value;
                    OnPropertyChanged("OutsideHumidity");
                    if (OutsideHumidityChanged != null)
                    {
                        OutsideHumidityChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion OutsideHumidityProperty





        #region DewPointTemperature


        /// <summary>
        /// Actual value of the DewPoint temperature
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DewPointTemperatureChanged;

        Temperature _DewPointTemperature;

        /// <summary>
        /// Gets or sets the DewPoint temperature
        /// </summary>
        public Temperature DewPointTemperature
        {
            get { return _DewPointTemperature; }
            set
            {
                if (_DewPointTemperature != value)
                {
                    _DewPointTemperature = value;
                    OnPropertyChanged("DewPointTemperature");
                    if (DewPointTemperatureChanged != null)
                    {
                        DewPointTemperatureChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion DewPointTemperatureProperty




        #region Visibility


        /// <summary>
        /// Actual value of the visibility
        /// </summary>
        [field: NonSerialized]
        public event EventHandler VisibilityChanged;

        Distance _Visibility;

        /// <summary>
        /// Gets or sets the visibility
        /// </summary>
        public Distance Visibility
        {
            get { return _Visibility; }
            set
            {
                if (_Visibility != value)
                {
                    _Visibility = value;

                    // Unlike most properties in this class, the typed event fires before
                    // OnPropertyChanged here. Handlers of VisibilityChanged run while binding
                    // clients still show the old value.
                    if (VisibilityChanged != null)
                    {
                        VisibilityChanged(this, EventArgs.Empty);
                    }
                    ;
                    // Raised last, after VisibilityChanged handlers have returned. An exception in
                    // a handler skips this notification even though the field is already updated.
                    OnPropertyChanged("Visibility");
                }
            }
        }
        #endregion Visibility







        #region WindChillTemperature



        /// <summary>
        /// Actual value of the WindChill temperature
        /// </summary>
        [field: NonSerialized]
        public event EventHandler WindChillTemperatureChanged;

        Temperature _WindChillTemperature;

        /// <summary>
        /// Gets or sets the WindChill temperature
        /// </summary>
        public Temperature WindChillTemperature
        {
            get { return _WindChillTemperature; }
            set
            {
                if (_WindChillTemperature != value)
                {
                    _WindChillTemperature = value;

                    // The typed event is raised before OnPropertyChanged, the same ordering as
                    // Visibility and the reverse of the other properties.
                    if (WindChillTemperatureChanged != null)
                    {
                        WindChillTemperatureChanged(this, EventArgs.Empty);
                    }
                    ;
                    // Reached only if the WindChillTemperatureChanged handlers do not throw. The
                    // field is already assigned at this point.
                    OnPropertyChanged("WindChillTemperature");
                }
            }
        }
        #endregion WindChillTemperature








        #region AtmosphericPressure



        /// <summary>
        /// Actual value of the atmospheric pressure
        /// </summary>
        [field: NonSerialized]
        public event EventHandler AtmosphericPressureChanged;

        Pressure _AtmosphericPressure;

        /// <summary>
        /// Gets or sets the atmospheric pressure
        /// </summary>
        public Pressure AtmosphericPressure
        {
            get { return _AtmosphericPressure; }
            set
            {
                if (_AtmosphericPressure != value)
                {
                    _AtmosphericPressure = value;
                    OnPropertyChanged("AtmosphericPressure");
                    if (AtmosphericPressureChanged != null)
                    {
                        AtmosphericPressureChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion AtmosphericPressure










        #region NmeaDatumText


        /// <summary>
        /// Actual value of the nmea datum text
        /// </summary>
        [field: NonSerialized]
        public event EventHandler NmeaDatumTextChanged;

        string _NmeaDatumText;

        /// <summary>
        /// Gets or sets the nmea datum text (see https://en.wikipedia.org/wiki/World_Geodetic_System#A_new_World_Geodetic_System:_WGS_84)
        /// </summary>
        public string NmeaDatumText
        {
            get { return _NmeaDatumText; }
            set
            {
                // String inequality is by value, so assigning an equal string raises no event.
                // Null to empty, or empty to null, does count as a change, but IsWgs84 treats both
                // the same.
                if (_NmeaDatumText != value)
                {
                    _NmeaDatumText = value;
                    OnPropertyChanged("NmeaDatumText");
                    if (NmeaDatumTextChanged != null)
                    {
                        NmeaDatumTextChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion NmeaDatumTextProperty








        #region PositionSignalQuality



        /// <summary>
        /// Actual value of the position signal quality
        /// </summary>
        public event EventHandler PositionSignalQualityChanged;

        PositionSignalQuality? _PositionSignalQuality;

        /// <summary>
        /// Gets or sets the PositionSignalQuality that indicates whether the position signal originates
        /// from an internal positionning system or from an external one.
        /// </summary>
        public PositionSignalQuality? PositionSignalQuality
        {
            get { return _PositionSignalQuality; }
            set
            {
                // Nullable comparison: a change from null to a value, or from a value to null, is
                // a change and notifies.
                if (_PositionSignalQuality != value)
                {
                    _PositionSignalQuality = value;
                    OnPropertyChanged("PositionSignalQuality");
                    if (PositionSignalQualityChanged != null)
                    {
                        PositionSignalQualityChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion PositionSignalQualityProperty







        #region IsWGS84

        /// <summary>
        /// A missing or empty datum is treated as WGS84, so a source that never sends a datum is
        /// assumed to be on WGS84. Otherwise only the exact text "W84" matches. The ordinal
        /// comparison is case-sensitive, so "w84" is not accepted.
        /// </summary>
        public bool IsWgs84
        {
            // CompareOrdinal tolerates null, but the IsNullOrEmpty check short-circuits first
            // anyway.
            get { return string.IsNullOrEmpty(NmeaDatumText) || string.CompareOrdinal(NmeaDatumText, "W84") == 0; }
        }

        #endregion



        #region TrueWindDirection



        /// <summary>
        /// Actual value of the true wind direction
        /// </summary>
        public event EventHandler TrueWindDirectionChanged;
        public event EventHandler TrueWindTrueDirectionChanged;
        public event EventHandler TrueWindMagneticDirectionChanged;

        Heading _TrueWindDirection;

        /// <summary>
        /// Gets or sets the true wind direction in both geographic and magnetic references
        /// </summary>
        public Heading TrueWindDirection
        {
            get { return _TrueWindDirection; }
            set
            {
                if (_TrueWindDirection != value)
                {
                    // One stored Heading feeds three notified names: TrueWindDirection itself and
                    // the two derived getters below. The derived names must be raised here,
                    // because those getters have no setter of their own to raise them.
                    _TrueWindDirection = value;
                    OnPropertyChanged("TrueWindDirection");
                    // Binding clients observing the geographic and magnetic projections only
                    // refresh through these extra notifications.
                    OnPropertyChanged("TrueWindTrueDirection");
                    OnPropertyChanged("TrueWindMagneticDirection");

                    if (TrueWindDirectionChanged != null)
                    {
                        TrueWindDirectionChanged(this, EventArgs.Empty);
                    }
                    ;
                    // Separate CLR events are raised for the derived projections, in the same
                    // order as the property notifications. Subscribers to the derived events see
                    // the new direction already stored.
                    if (TrueWindTrueDirectionChanged != null)
                    {
                        TrueWindTrueDirectionChanged(this, EventArgs.Empty);
                    }
                    ;
                    if (TrueWindMagneticDirectionChanged != null)
                    {
                        TrueWindMagneticDirectionChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        /// <summary>
        /// Gets the Geographic value of the true wind direction 
        /// </summary>
        public Angle TrueWindTrueDirection
        {
            // Derived from TrueWindDirection each time it is read. It changes only when the whole
            // Heading is replaced.
            get { return TrueWindDirection.GeographicValue; }
        }

        /// <summary>
        /// Gets the Magnetic value of the true wind direction 
        /// </summary>
        public Angle TrueWindMagneticDirection
        {
            // Derived from TrueWindDirection in the same way as the geographic value. It is
            // notified through the TrueWindDirection setter.
            get { return TrueWindDirection.MagneticValue; }
        }

        #endregion TrueWindDirection







        #region TrueWindSpeed



        /// <summary>
        /// Actual value of the true wind speed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TrueWindSpeedChanged;

        Speed _TrueWindSpeed;

        /// <summary>
        /// Gets or sets the orientation of the sOwn true wind speed (boats movements not compensated)
        /// </summary>
        public Speed TrueWindSpeed
        {
            get { return _TrueWindSpeed; }
            set
            {
                if (_TrueWindSpeed != value)
                {
                    _TrueWindSpeed = value;
                    OnPropertyChanged("TrueWindSpeed");
                    if (TrueWindSpeedChanged != null)
                    {
                        TrueWindSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion TrueWindSpeed






        #region TrueWindDirectionIsComputed


        /// <summary>
        /// Actual value of the TrueWindDirectionIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TrueWindDirectionIsComputedChanged;

        /// <summary>
        /// Null means the source never said whether the value is computed, which is distinct from
        /// false.
        /// </summary>
        bool? _TrueWindDirectionIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn true wind direction on this OwnShipMobile
        /// is computed (deduced from Heading and TrueWindAngle).
        /// </summary>
        public bool? TrueWindDirectionIsComputed
        {
            get { return _TrueWindDirectionIsComputed; }
            set
            {
                if (_TrueWindDirectionIsComputed != value)
                {
                    _TrueWindDirectionIsComputed = value;
                    OnPropertyChanged("TrueWindDirectionIsComputed");
                    if (TrueWindDirectionIsComputedChanged != null)
                    {
                        TrueWindDirectionIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TrueWindDirectionIsComputedProperty






        #region TrueWindSpeedIsComputed

        /// <summary>
        /// Actual value of the TrueWindSpeedIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TrueWindSpeedIsComputedChanged;

        bool? _TrueWindSpeedIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn true wind speed on this OwnShipMobile
        /// is computed (deduced from Speed and TrueWindAngle).
        /// </summary>
        public bool? TrueWindSpeedIsComputed
        {
            get { return _TrueWindSpeedIsComputed; }
            set
            {
                if (_TrueWindSpeedIsComputed != value)
                {
                    _TrueWindSpeedIsComputed = value;
                    OnPropertyChanged("TrueWindSpeedIsComputed");
                    if (TrueWindSpeedIsComputedChanged != null)
                    {
                        TrueWindSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TrueWindSpeedIsComputedProperty







        #region TrueWindAngle


        /// <summary>
        /// Actual value of the true wind angle
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TrueWindAngleChanged;

        Angle _TrueWindAngle;

        /// <summary>
        /// Gets or sets the wind angle related to the sOwn bow (I or L related to boats movement compensated)
        /// </summary>
        public Angle TrueWindAngle
        {
            get { return _TrueWindAngle; }
            set
            {
                if (_TrueWindAngle != value)
                {
                    _TrueWindAngle = value;
                    OnPropertyChanged("TrueWindAngle");
                    if (TrueWindAngleChanged != null)
                    {
                        TrueWindAngleChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TrueWindAngleProperty






        #region TrueWindAngleIsComputed



        /// <summary>
        /// Actual value of the TrueWindAngleIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TrueWindAngleIsComputedChanged;

        bool? _TrueWindAngleIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn true wind angle on this OwnShipMobile
        /// is computed (deduced from TrueWindSpeed, TrueWindDirection, Speed and Heading).
        /// </summary>
        public bool? TrueWindAngleIsComputed
        {
            get { return _TrueWindAngleIsComputed; }
            set
            {
                if (_TrueWindAngleIsComputed != value)
                {
                    _TrueWindAngleIsComputed = value;
                    OnPropertyChanged("TrueWindAngleIsComputed");
                    if (TrueWindAngleIsComputedChanged != null)
                    {
                        TrueWindAngleIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TrueWindAngleIsComputedProperty





        #region ApparentWindDirection


        /// <summary>
        /// Actual value of the apparent wind direction
        /// </summary>
        public event EventHandler ApparentWindDirectionChanged;

        Heading _ApparentWindDirection;

        /// <summary>
        /// Gets or sets the apparent wind direction in both geographic and magnetic references
        /// </summary>
        public Heading ApparentWindDirection
        {
            get { return _ApparentWindDirection; }
            set
            {
                if (_ApparentWindDirection != value)
                {
                    _ApparentWindDirection = value;
                    OnPropertyChanged("ApparentWindDirection");
                    if (ApparentWindDirectionChanged != null)
                    {
                        ApparentWindDirectionChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion ApparentWindDirection







        #region ApparentWindSpeed



        /// <summary>
        /// Actual value of the apparent wind speed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler ApparentWindSpeedChanged;

        Speed _ApparentWindSpeed;

        /// <summary>
        /// Gets or sets the orientation of the sOwn apparent wind speed (boats movements not compensated)
        /// </summary>
        public Speed ApparentWindSpeed
        {
            get { return _ApparentWindSpeed; }
            set
            {
                if (_ApparentWindSpeed != value)
                {
                    _ApparentWindSpeed = value;
                    OnPropertyChanged("ApparentWindSpeed");
                    if (ApparentWindSpeedChanged != null)
                    {
                        ApparentWindSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion ApparentWindSpeed







        #region ApparentWindDirectionIsComputed

        /// <summary>
        /// Actual value of the ApparentWindDirectionIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler ApparentWindDirectionIsComputedChanged;

        bool? _ApparentWindDirectionIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn apparent wind direction on this OwnShipMobile
        /// is computed (deduced from Heading and ApparentWindAngle).
        /// </summary>
        public bool? ApparentWindDirectionIsComputed
        {
            get { return _ApparentWindDirectionIsComputed; }
            set
            {
                if (_ApparentWindDirectionIsComputed != value)
                {
                    _ApparentWindDirectionIsComputed = value;
                    OnPropertyChanged("ApparentWindDirectionIsComputed");
                    if (ApparentWindDirectionIsComputedChanged != null)
                    {
                        ApparentWindDirectionIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }

        }
        #endregion ApparentWindDirectionIsComputedProperty







        #region ApparentWindSpeedIsComputed






        /// <summary>
        /// Actual value of the ApparentWindSpeedIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler ApparentWindSpeedIsComputedChanged;

        bool? _ApparentWindSpeedIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn apparent wind speed on this OwnShipMobile
        /// is computed (deduced from Speed and ApparentWindAngle).
        /// </summary>
        public bool? ApparentWindSpeedIsComputed
        {
            get { return _ApparentWindSpeedIsComputed; }
            set
            {
                if (_ApparentWindSpeedIsComputed != value)
                {
                    _ApparentWindSpeedIsComputed = value;
                    OnPropertyChanged("ApparentWindSpeedIsComputed");
                    if (ApparentWindSpeedIsComputedChanged != null)
                    {
                        ApparentWindSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }

        }
        #endregion ApparentWindSpeedIsComputedProperty







        #region ApparentWindAngle


        /// <summary>
        /// Actual value of the apparent wind angle
        /// </summary>
        [field: NonSerialized]
        public event EventHandler ApparentWindAngleChanged;

        Angle _ApparentWindAngle;

        /// <summary>
        /// Gets or sets the wind angle related to the sOwn bow (I or L related to boats movement compensated)
        /// </summary>
        public Angle ApparentWindAngle
        {
            get { return _ApparentWindAngle; }
            set
            {
                if (_ApparentWindAngle != value)
                {
                    _ApparentWindAngle = value;
                    OnPropertyChanged("ApparentWindAngle");
                    if (ApparentWindAngleChanged != null)
                    {
                        ApparentWindAngleChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion ApparentWindAngleProperty






        #region ApparentWindAngleIsComputed








        /// <summary>
        /// Actual value of the ApparentWindAngleIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler ApparentWindAngleIsComputedChanged;

        bool? _ApparentWindAngleIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn apparent wind angle on this OwnShipMobile
        /// is computed (deduced from ApparentWindSpeed, ApparentWindDirection, Speed and Heading).
        /// </summary>
        public bool? ApparentWindAngleIsComputed
        {
            get { return _ApparentWindAngleIsComputed; }
            set
            {
                if (_ApparentWindAngleIsComputed != value)
                {
                    _ApparentWindAngleIsComputed = value;
                    OnPropertyChanged("ApparentWindAngleIsComputed");
                    if (ApparentWindAngleIsComputedChanged != null)
                    {
                        ApparentWindAngleIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion ApparentWindAngleIsComputedProperty





        #region LocalTimeZone


        /// <summary>
        /// Actual value of the LocalTimeZone
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LocalTimeZoneChanged;

        private Duration _LocalTimeZone;

        /// <summary>
        /// Gets or sets the LocalTimeZone
        /// </summary>
        public Duration LocalTimeZone
        {
            get { return _LocalTimeZone; }
            set
            {
                if (_LocalTimeZone != value)
                {
                    _LocalTimeZone = value;
                    OnPropertyChanged("LocalTimeZone");
                    if (LocalTimeZoneChanged != null)
                    {
                        LocalTimeZoneChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion LocalTimeZoneProperty





        #region Roll


        /// <summary>
        /// Actual value of the Roll
        /// </summary>
        [field: NonSerialized]
        public event EventHandler RollChanged;

        Angle _Roll;

        /// <summary>
        /// Gets or sets the Roll
        /// </summary>
        public Angle Roll
        {
            get { return _Roll; }
            set
            {
                if (_Roll != value)
                {
                    _Roll = value;
                    OnPropertyChanged("Roll");
                    if (RollChanged != null)
                    {
                        RollChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion RollProperty







        #region Pitch


        /// <summary>
        /// Actual value of the Pitch
        /// </summary>
        [field: NonSerialized]
        public event EventHandler PitchChanged;

        Angle _Pitch;

        /// <summary>
        /// Gets or sets the Pitch
        /// </summary>
        public Angle Pitch
        {
            get { return _Pitch; }
            set
            {
                if (_Pitch != value)
                {
                    _Pitch = value;
                    OnPropertyChanged("Pitch");
                    if (PitchChanged != null)
                    {
                        PitchChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion PitchProperty




        #region Heaving



        /// <summary>
        /// Actual value of the Heaving
        /// </summary>
        [field: NonSerialized]
        public event EventHandler HeavingChanged;

        Distance _Heaving;

        /// <summary>
        /// Gets or sets the Heaving
        /// </summary>
        public Distance Heaving
        {
            get { return _Heaving; }
            set
            {
                if (_Heaving != value)
                {
                    _Heaving = value;
                    OnPropertyChanged("Heaving");
                    if (HeavingChanged != null)
                    {
                        HeavingChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion HeavingProperty




        #region MagneticVariation


        /// <summary>
        /// Actual value of the MagneticVariation
        /// </summary>
        [field: NonSerialized]
        public event EventHandler MagneticVariationChanged;

        Angle _MagneticVariation;

        /// <summary>
        /// Gets or sets the MagneticVariation
        /// </summary>
        public Angle MagneticVariation
        {
            get { return _MagneticVariation; }
            set
            {
                if (_MagneticVariation != value)
                {
                    _MagneticVariation = value;
                    OnPropertyChanged("MagneticVariation");
                    if (MagneticVariationChanged != null)
                    {
                        MagneticVariationChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion MagneticVariationProperty





        #region CurrentDirection

        /// <summary>
        /// Actual value of the current direction
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CurrentDirectionChanged;

        Heading _CurrentDirection;

        /// <summary>
        /// Gets or sets the current direction in both geographic and magnetic references
        /// </summary>
        public Heading CurrentDirection
        {
            get { return _CurrentDirection; }
            set
            {
                if (_CurrentDirection != value)
                {
                    _CurrentDirection = value;
                    OnPropertyChanged("CurrentDirection");
                    if (CurrentDirectionChanged != null)
                    {
                        CurrentDirectionChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CurrentDirectionProperty





        #region CurrentAngle

        /// <summary>
        /// Actual value of the current angle
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CurrentAngleChanged;

        Angle _CurrentAngle;

        /// <summary>
        /// Gets or sets the current angle related to the sOwn bow (I or L related to boats movement compensated)
        /// </summary>
        public Angle CurrentAngle
        {
            get { return _CurrentAngle; }
            set
            {
                if (_CurrentAngle != value)
                {
                    _CurrentAngle = value;
                    OnPropertyChanged("CurrentAngle");
                    if (CurrentAngleChanged != null)
                    {
                        CurrentAngleChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CurrentAngleProperty





        #region CurrentSpeed

        /// <summary>
        /// Actual value of the current speed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CurrentSpeedChanged;

        Speed _CurrentSpeed;

        /// <summary>
        /// Gets or sets the orientation of the sOwn current speed (boats movements not compensated)
        /// </summary>
        public Speed CurrentSpeed
        {
            get { return _CurrentSpeed; }
            set
            {
                if (_CurrentSpeed != value)
                {
                    _CurrentSpeed = value;
                    OnPropertyChanged("CurrentSpeed");
                    if (CurrentSpeedChanged != null)
                    {
                        CurrentSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CurrentSpeedProperty





        #region DepthBelowSurfaceOrKeelOrTransducer


        /// <summary>
        /// Actual value of the Depth below surface, keel or transducer
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DepthBelowSurfaceOrKeelOrTransducerChanged;

        Distance _DepthBelowSurfaceOrKeelOrTransducer;

        /// <summary>
        /// Gets or sets the Depth below surface, keel or transducer
        /// </summary>
        public Distance DepthBelowSurfaceOrKeelOrTransducer
        {
            get { return _DepthBelowSurfaceOrKeelOrTransducer; }
            set
            {
                if (_DepthBelowSurfaceOrKeelOrTransducer != value)
                {
                    _DepthBelowSurfaceOrKeelOrTransducer = value;
                    OnPropertyChanged("DepthBelowSurfaceOrKeelOrTransducer");
                    if (DepthBelowSurfaceOrKeelOrTransducerChanged != null)
                    {
                        DepthBelowSurfaceOrKeelOrTransducerChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DepthBelowSurfaceOrKeelOrTransducerProperty





        #region DepthBelowSurfaceOrKeelOrTransducerReference


        /// <summary>
        /// Actual value of the reference of depth below surface, keel or transducer
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DepthBelowSurfaceOrKeelOrTransducerReferenceChanged;

        /// <summary>
        /// The field name differs from the property name. The notification uses the property name,
        /// which is the one bindings must match.
        /// </summary>
        DepthReference? _ReferenceOfDepthBelowSurfaceOrKeelOrTransducer;

        /// <summary>
        /// Gets or sets the reference of depth below surface, keel or transducer
        /// </summary>
        public DepthReference? DepthBelowSurfaceOrKeelOrTransducerReference
        {
            get { return _ReferenceOfDepthBelowSurfaceOrKeelOrTransducer; }
            set
            {
                // Null is a distinct state from any DepthReference value, so clearing the
                // reference notifies.
                if (_ReferenceOfDepthBelowSurfaceOrKeelOrTransducer != value)
                {
                    _ReferenceOfDepthBelowSurfaceOrKeelOrTransducer = value;
                    OnPropertyChanged("DepthBelowSurfaceOrKeelOrTransducerReference");
                    if (DepthBelowSurfaceOrKeelOrTransducerReferenceChanged != null)
                    {
                        DepthBelowSurfaceOrKeelOrTransducerReferenceChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DepthBelowSurfaceOrKeelOrTransducerReferenceProperty




        #region DepthBelowSurface


        /// <summary>
        /// Actual value of the depth below surface
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DepthBelowSurfaceChanged;

        Distance _DepthBelowSurface;

        /// <summary>
        /// Gets or sets the depth below surface
        /// </summary>
        public Distance DepthBelowSurface
        {
            get { return _DepthBelowSurface; }
            set
            {
                if (_DepthBelowSurface != value)
                {
                    _DepthBelowSurface = value;
                    OnPropertyChanged("DepthBelowSurface");
                    if (DepthBelowSurfaceChanged != null)
                    {
                        DepthBelowSurfaceChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DepthBelowSurfaceProperty




        #region DepthBelowTransducer


        /// <summary>
        /// Actual value of the depth below transducer
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DepthBelowTransducerChanged;

        Distance _DepthBelowTransducer;

        /// <summary>
        /// Gets or sets the depth below transducer
        /// </summary>
        public Distance DepthBelowTransducer
        {
            get { return _DepthBelowTransducer; }
            set
            {
                if (_DepthBelowTransducer != value)
                {
                    _DepthBelowTransducer = value;
                    OnPropertyChanged("DepthBelowTransducer");
                    if (DepthBelowTransducerChanged != null)
                    {
                        DepthBelowTransducerChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DepthBelowTransducerProperty




        #region DepthBelowKeel


        /// <summary>
        /// Actual value of the depth below keel
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DepthBelowKeelChanged;

        Distance _DepthBelowKeel;

        /// <summary>
        /// Gets or sets the depth below keel
        /// </summary>
        public Distance DepthBelowKeel
        {
            get { return _DepthBelowKeel; }
            set
            {
                if (_DepthBelowKeel != value)
                {
                    _DepthBelowKeel = value;
                    OnPropertyChanged("DepthBelowKeel");
                    if (DepthBelowKeelChanged != null)
                    {
                        DepthBelowKeelChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DepthBelowKeelProperty





        #region DistanceFromTransducerToKeel

        /// <summary>
        /// Actual value of the distance from the transducer to keel
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DistanceFromTransducerToKeelChanged;

        Distance _DistanceFromTransducerToKeel;

        /// <summary>
        /// Gets or sets the distance from the transducer to keel
        /// </summary>
        public Distance DistanceFromTransducerToKeel
        {
            get { return _DistanceFromTransducerToKeel; }
            set
            {
                if (_DistanceFromTransducerToKeel != value)
                {
                    _DistanceFromTransducerToKeel = value;
                    OnPropertyChanged("DistanceFromTransducerToKeel");
                    if (DistanceFromTransducerToKeelChanged != null)
                    {
                        DistanceFromTransducerToKeelChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DistanceFromTransducerToKeelProperty





        #region DistanceFromTransducerToWaterLine

        /// <summary>
        /// Actual value of the distance from Transducer to WaterLine
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DistanceFromTransducerToWaterLineChanged;

        Distance _DistanceFromTransducerToWaterLine;

        /// <summary>
        /// Gets or sets the distance from Transducer to WaterLine
        /// </summary>
        public Distance DistanceFromTransducerToWaterLine
        {
            get { return _DistanceFromTransducerToWaterLine; }
            set
            {
                if (_DistanceFromTransducerToWaterLine != value)
                {
                    _DistanceFromTransducerToWaterLine = value;
                    OnPropertyChanged("DistanceFromTransducerToWaterLine");
                    if (DistanceFromTransducerToWaterLineChanged != null)
                    {
                        DistanceFromTransducerToWaterLineChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DistanceFromTransducerToWaterLineProperty




        #region EchoSounderMaximumRangeScaleInUseProperty

        /// <summary>
        /// Actual value of the EchoSounderMaximumRangeScaleInUse
        /// </summary>
        [field: NonSerialized]
        public event EventHandler EchoSounderMaximumRangeScaleInUseChanged;

        Distance _EchoSounderMaximumRangeScaleInUse;

        /// <summary>
        /// Gets or sets the EchoSounderMaximumRangeScaleInUse
        /// </summary>
        public Distance EchoSounderMaximumRangeScaleInUse
        {
            get { return _EchoSounderMaximumRangeScaleInUse; }
            set
            {
                if (_EchoSounderMaximumRangeScaleInUse != value)
                {
                    _EchoSounderMaximumRangeScaleInUse = value;
                    OnPropertyChanged("EchoSounderMaximumRangeScaleInUse");
                    if (EchoSounderMaximumRangeScaleInUseChanged != null)
                    {
                        EchoSounderMaximumRangeScaleInUseChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion EchoSounderMaximumRangeScaleInUseProperty




        #region VelocityMadeGood


        /// <summary>
        /// Actual value of the VelocityMadeGood
        /// </summary>
        [field: NonSerialized]
        public event EventHandler VelocityMadeGoodChanged;

        Speed _VelocityMadeGood;

        /// <summary>
        /// Gets or sets the VelocityMadeGood
        /// </summary>
        public Speed VelocityMadeGood
        {
            get { return _VelocityMadeGood; }
            set
            {
                if (_VelocityMadeGood != value)
                {
                    _VelocityMadeGood = value;
                    OnPropertyChanged("VelocityMadeGood");
                    if (VelocityMadeGoodChanged != null)
                    {
                        VelocityMadeGoodChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion VelocityMadeGoodProperty








        #region TransversalGroundSpeed


        /// <summary>
        /// Actual value of the TransversalGroundSpeed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TransversalGroundSpeedChanged;

        Speed _TransversalGroundSpeed;

        /// <summary>
        /// Gets or sets the TransversalGroundSpeed
        /// </summary>
        public Speed TransversalGroundSpeed
        {
            get { return _TransversalGroundSpeed; }
            set
            {
                if (_TransversalGroundSpeed != value)
                {
                    _TransversalGroundSpeed = value;
                    OnPropertyChanged("TransversalGroundSpeed");
                    if (TransversalGroundSpeedChanged != null)
                    {
                        TransversalGroundSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TransversalGroundSpeedProperty









        #region TransversalGroundSpeedIsComputed

        /// <summary>
        /// Actual value of the TransversalGroundSpeedIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TransversalGroundSpeedIsComputedChanged;

        bool? _TransversalGroundSpeedIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn transversal Ground Speed on this OwnShipMobile
        /// is computed.
        /// </summary>
        public bool? TransversalGroundSpeedIsComputed
        {
            get { return _TransversalGroundSpeedIsComputed; }
            set
            {
                if (_TransversalGroundSpeedIsComputed != value)
                {
                    _TransversalGroundSpeedIsComputed = value;
                    OnPropertyChanged("TransversalGroundSpeedIsComputed");
                    if (TransversalGroundSpeedIsComputedChanged != null)
                    {
                        TransversalGroundSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }

        }
        #endregion TransversalGroundSpeedIsComputedProperty







        #region SternTransversalGroundSpeed


        /// <summary>
        /// Actual value of the SternTransversalGroundSpeed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SternTransversalGroundSpeedChanged;

        Speed _SternTransversalGroundSpeed;

        /// <summary>
        /// Gets or sets the SternTransversalGroundSpeed
        /// </summary>
        public Speed SternTransversalGroundSpeed
        {
            get { return _SternTransversalGroundSpeed; }
            set
            {
                if (_SternTransversalGroundSpeed != value)
                {
                    _SternTransversalGroundSpeed = value;
                    OnPropertyChanged("SternTransversalGroundSpeed");
                    if (SternTransversalGroundSpeedChanged != null)
                    {
                        SternTransversalGroundSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion SternTransversalGroundSpeedProperty





        #region TransversalWaterSpeed


        /// <summary>
        /// Actual value of the TransversalWaterSpeed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TransversalWaterSpeedChanged;

        Speed _TransversalWaterSpeed;

        /// <summary>
        /// Gets or sets the TransversalWaterSpeed
        /// </summary>
        public Speed TransversalWaterSpeed
        {
            get { return _TransversalWaterSpeed; }
            set
            {
                if (_TransversalWaterSpeed != value)
                {
                    _TransversalWaterSpeed = value;
                    OnPropertyChanged("TransversalWaterSpeed");
                    if (TransversalWaterSpeedChanged != null)
                    {
                        TransversalWaterSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TransversalWaterSpeedProperty




        #region SternTransversalWaterSpeed


        /// <summary>
        /// Actual value of the SternTransversalWaterSpeed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SternTransversalWaterSpeedChanged;

        Speed _SternTransversalWaterSpeed;

        /// <summary>
        /// Gets or sets the SternTransversalWaterSpeed
        /// </summary>
        public Speed SternTransversalWaterSpeed
        {
            get { return _SternTransversalWaterSpeed; }
            set
            {
                if (_SternTransversalWaterSpeed != value)
                {
                    _SternTransversalWaterSpeed = value;
                    OnPropertyChanged("SternTransversalWaterSpeed");
                    if (SternTransversalWaterSpeedChanged != null)
                    {
                        SternTransversalWaterSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion SternTransversalWaterSpeedProperty








        #region LongitudinalGroundSpeed


        /// <summary>
        /// Actual value of the LongitudinalGroundSpeed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LongitudinalGroundSpeedChanged;

        Speed _LongitudinalGroundSpeed;

        /// <summary>
        /// Gets or sets the LongitudinalGroundSpeed
        /// </summary>
        public Speed LongitudinalGroundSpeed
        {
            get { return _LongitudinalGroundSpeed; }
            set
            {
                if (_LongitudinalGroundSpeed != value)
                {
                    _LongitudinalGroundSpeed = value;
                    OnPropertyChanged("LongitudinalGroundSpeed");
                    if (LongitudinalGroundSpeedChanged != null)
                    {
                        LongitudinalGroundSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion LongitudinalGroundSpeedProperty








        #region LongitudinalGroundSpeedIsComputed

        /// <summary>
        /// Actual value of the LongitudinalGroundSpeedIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LongitudinalGroundSpeedIsComputedChanged;

        bool? _LongitudinalGroundSpeedIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn Longitudinal Ground Speed on this OwnShipMobile
        /// is computed.
        /// </summary>
        public bool? LongitudinalGroundSpeedIsComputed
        {
            get { return _LongitudinalGroundSpeedIsComputed; }
            set
            {
                if (_LongitudinalGroundSpeedIsComputed != value)
                {
                    _LongitudinalGroundSpeedIsComputed = value;
                    OnPropertyChanged("LongitudinalGroundSpeedIsComputed");
                    if (LongitudinalGroundSpeedIsComputedChanged != null)
                    {
                        LongitudinalGroundSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }

        }
        #endregion LongitudinalGroundSpeedIsComputedProperty





        #region LongitudinalWaterSpeed


        /// <summary>
        /// Actual value of the LongitudinalWaterSpeed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LongitudinalWaterSpeedChanged;

        Speed _LongitudinalWaterSpeed;

        /// <summary>
        /// Gets or sets the LongitudinalWaterSpeed
        /// </summary>
        public Speed LongitudinalWaterSpeed
        {
            get { return _LongitudinalWaterSpeed; }
            set
            {
                if (_LongitudinalWaterSpeed != value)
                {
                    _LongitudinalWaterSpeed = value;
                    OnPropertyChanged("LongitudinalWaterSpeed");
                    if (LongitudinalWaterSpeedChanged != null)
                    {
                        LongitudinalWaterSpeedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion LongitudinalWaterSpeedProperty







        #region LongitudinalWaterSpeedIsComputed


        /// <summary>
        /// Actual value of the LongitudinalWaterSpeedIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LongitudinalWaterSpeedIsComputedChanged;

        bool? _LongitudinalWaterSpeedIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn Longitudinal Water Speed on this OwnShipMobile
        /// is computed.
        /// </summary>
        public bool? LongitudinalWaterSpeedIsComputed
        {
            get { return _LongitudinalWaterSpeedIsComputed; }
            set
            {
                if (_LongitudinalWaterSpeedIsComputed != value)
                {
                    _LongitudinalWaterSpeedIsComputed = value;
                    OnPropertyChanged("LongitudinalWaterSpeedIsComputed");
                    if (LongitudinalWaterSpeedIsComputedChanged != null)
                    {
                        LongitudinalWaterSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }

        }
        #endregion LongitudinalWaterSpeedIsComputedProperty






        #region LongitudinalWaterSpeedCorrected


        /// <summary>
        /// Actual value of the LongitudinalWaterSpeedCorrected
        /// </summary>
        [field: NonSerialized]
        public event EventHandler LongitudinalWaterSpeedCorrectedChanged;

        Speed _LongitudinalWaterSpeedCorrected;

        /// <summary>
        /// Gets or sets the LongitudinalWaterSpeedCorrected
        /// </summary>
        public Speed LongitudinalWaterSpeedCorrected
        {
            get { return _LongitudinalWaterSpeedCorrected; }
            set
            {
                if (_LongitudinalWaterSpeedCorrected != value)
                {
                    _LongitudinalWaterSpeedCorrected = value;
                    OnPropertyChanged("LongitudinalWaterSpeedCorrected");
                    if (LongitudinalWaterSpeedCorrectedChanged != null)
                    {
                        LongitudinalWaterSpeedCorrectedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion LongitudinalWaterSpeedCorrectedProperty







        #region TransversalWaterSpeedCorrected


        /// <summary>
        /// Actual value of the TransversalWaterSpeedCorrected
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TransversalWaterSpeedCorrectedChanged;

        Speed _TransversalWaterSpeedCorrected;

        /// <summary>
        /// Gets or sets the TransversalWaterSpeedCorrected
        /// </summary>
        public Speed TransversalWaterSpeedCorrected
        {
            get { return _TransversalWaterSpeedCorrected; }
            set
            {
                if (_TransversalWaterSpeedCorrected != value)
                {
                    _TransversalWaterSpeedCorrected = value;
                    OnPropertyChanged("TransversalWaterSpeedCorrected");
                    if (TransversalWaterSpeedCorrectedChanged != null)
                    {
                        TransversalWaterSpeedCorrectedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TransversalWaterSpeedCorrectedProperty







        #region TransversalWaterSpeedIsComputed

        /// <summary>
        /// Actual value of the TransversalWaterSpeedIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TransversalWaterSpeedIsComputedChanged;

        bool? _TransversalWaterSpeedIsComputed;

        /// <summary>
        /// Gets or sets a value that indicates whether the orientation of the sOwn transversal Water Speed on this OwnShipMobile
        /// is computed.
        /// </summary>
        public bool? TransversalWaterSpeedIsComputed
        {
            get { return _TransversalWaterSpeedIsComputed; }
            set
            {
                if (_TransversalWaterSpeedIsComputed != value)
                {
                    _TransversalWaterSpeedIsComputed = value;
                    OnPropertyChanged("TransversalWaterSpeedIsComputed");
                    if (TransversalWaterSpeedIsComputedChanged != null)
                    {
                        TransversalWaterSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }

        }
        #endregion TransversalWaterSpeedIsComputedProperty







        #region CourseOverGroundIsComputed
        /// <summary>
        /// Actual value of the CourseOverGround is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CourseOverGroundIsComputedChanged;

        /// <summary>
        /// Null means unknown. Code reading this flag must decide how to treat null;
        /// IsStrongPositionned's handling of HeadingIsComputed treats null as measured.
        /// </summary>
        bool? _CourseOverGroundIsComputed;

        /// <summary>
        /// Gets or sets of the CourseOverGround is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? CourseOverGroundIsComputed
        {
            get { return _CourseOverGroundIsComputed; }
            set
            {
                if (_CourseOverGroundIsComputed != value)
                {
                    _CourseOverGroundIsComputed = value;
                    OnPropertyChanged("CourseOverGroundIsComputed");
                    if (CourseOverGroundIsComputedChanged != null)
                    {
                        CourseOverGroundIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CourseOverGroundIsComputedProperty








        #region SpeedOverGroundIsComputed

        /// <summary>
        /// Actual value of the SpeedOverGround is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SpeedOverGroundIsComputedChanged;

        bool? _SpeedOverGroundIsComputed;

        /// <summary>
        /// Gets or sets of the SpeedOverGround is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? SpeedOverGroundIsComputed
        {
            get { return _SpeedOverGroundIsComputed; }
            set
            {
                if (_SpeedOverGroundIsComputed != value)
                {
                    _SpeedOverGroundIsComputed = value;
                    OnPropertyChanged("SpeedOverGroundIsComputed");
                    if (SpeedOverGroundIsComputedChanged != null)
                    {
                        SpeedOverGroundIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion SpeedOverGroundIsComputedProperty







        #region CourseThroughWaterIsComputed

        /// <summary>
        /// Actual value of the CourseThroughWater is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CourseThroughWaterIsComputedChanged;

        bool? _CourseThroughWaterIsComputed;

        /// <summary>
        /// Gets or sets of the CourseThroughWater is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? CourseThroughWaterIsComputed
        {
            get { return _CourseThroughWaterIsComputed; }
            set
            {
                if (_CourseThroughWaterIsComputed != value)
                {
                    _CourseThroughWaterIsComputed = value;
                    OnPropertyChanged("CourseThroughWaterIsComputed");
                    if (CourseThroughWaterIsComputedChanged != null)
                    {
                        CourseThroughWaterIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CourseThroughWaterIsComputedProperty







        #region SpeedThroughWaterIsComputed


        /// <summary>
        /// Actual value of the SpeedThroughWater is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler SpeedThroughWaterIsComputedChanged;

        bool? _SpeedThroughWaterIsComputed;

        /// <summary>
        /// Gets or sets of the SpeedThroughWater is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? SpeedThroughWaterIsComputed
        {
            get { return _SpeedThroughWaterIsComputed; }
            set
            {
                if (_SpeedThroughWaterIsComputed != value)
                {
                    _SpeedThroughWaterIsComputed = value;
                    OnPropertyChanged("SpeedThroughWaterIsComputed");
                    if (SpeedThroughWaterIsComputedChanged != null)
                    {
                        SpeedThroughWaterIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion SpeedThroughWaterIsComputedProperty








        #region CurrentDirectionIsComputed

        /// <summary>
        /// Actual value of the CurrentDirection is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CurrentDirectionIsComputedChanged;

        bool? _CurrentDirectionIsComputed;

        /// <summary>
        /// Gets or sets of the CurrentDirection is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? CurrentDirectionIsComputed
        {
            get { return _CurrentDirectionIsComputed; }
            set
            {
                if (_CurrentDirectionIsComputed != value)
                {
                    _CurrentDirectionIsComputed = value;
                    OnPropertyChanged("CurrentDirectionIsComputed");
                    if (CurrentDirectionIsComputedChanged != null)
                    {
                        CurrentDirectionIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CurrentDirectionIsComputedProperty







        #region CurrentSpeedIsComputed

        /// <summary>
        /// Actual value of the CurrentSpeed is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler CurrentSpeedIsComputedChanged;

        bool? _CurrentSpeedIsComputed;

        /// <summary>
        /// Gets or sets of the CurrentSpeed is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? CurrentSpeedIsComputed
        {
            get { return _CurrentSpeedIsComputed; }
            set
            {
                if (_CurrentSpeedIsComputed != value)
                {
                    _CurrentSpeedIsComputed = value;
                    OnPropertyChanged("CurrentSpeedIsComputed");
                    if (CurrentSpeedIsComputedChanged != null)
                    {
                        CurrentSpeedIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion CurrentSpeedIsComputedProperty


        #region PositionIsComputed

        /// <summary>
        /// Actual value of the Position is computed 
        /// Actual value of the PositionIsComputed property
        /// </summary>
        [field: NonSerialized]
        public event EventHandler PositionIsComputedChanged;

        /// <summary>
        /// Null and false both make IsInDeadReckoningMode false.
        /// </summary>
        bool? _PositionIsComputed;

        /// <summary>
        /// Gets or sets of the Position is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? PositionIsComputed
        {
            get { return _PositionIsComputed; }
            set
            {
                if (_PositionIsComputed != value)
                {
                    _PositionIsComputed = value;
                    OnPropertyChanged("PositionIsComputed");
                    if (PositionIsComputedChanged != null)
                    {
                        PositionIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion PositionIsComputed





        #region IsInDeadReckoning Mode

        /// <summary>
        /// This is the fallback that GetStrongPosition returns when no strong fix exists. It is
        /// static, so every instance hands out the same Position object, and callers that mutate it
        /// would affect all ships.
        /// </summary>
        private static Position _PositionNeverEmpty = Position.FromMercator(0, 0);

        /// <summary>
        /// True only when PositionIsComputed has been explicitly set to true. Null, meaning the
        /// flag was never reported, reads as not dead reckoning.
        /// </summary>
        public bool IsInDeadReckoningMode
        {
            // This reads the backing field rather than the property. Both give the same result,
            // because the getter adds no logic.
            get { return _PositionIsComputed.HasValue && _PositionIsComputed.Value; }
        }

        #endregion




        #region HeadingIsComputed

        /// <summary>
        /// Actual value of the Heading is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        [field: NonSerialized]
        public event EventHandler HeadingIsComputedChanged;

        /// <summary>
        /// IsStrongPositionned reads this flag. Setting it to true makes GetStrongPosition and
        /// GetStrongTrueHeading fall back unless callers pass allowComputedHeading.
        /// </summary>
        bool? _HeadingIsComputed;

        /// <summary>
        /// Gets or sets of the Heading is computed 
        /// is set if the last data received originates from the DR
        /// </summary>
        public bool? HeadingIsComputed
        {
            get { return _HeadingIsComputed; }
            set
            {
                if (_HeadingIsComputed != value)
                {
                    _HeadingIsComputed = value;
                    OnPropertyChanged("HeadingIsComputed");
                    if (HeadingIsComputedChanged != null)
                    {
                        HeadingIsComputedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion HeadingIsComputedProperty




        #region RangeToEmptyFuel


        /// <summary>
        /// Actual value of the RangeToEmptyFuel
        /// </summary>
        [field: NonSerialized]
        public event EventHandler RangeToEmptyFuelChanged;

        Distance _RangeToEmptyFuel;

        /// <summary>
        /// Gets or sets the RangeToEmptyFuel
        /// </summary>
        public Distance RangeToEmptyFuel
        {
            get { return _RangeToEmptyFuel; }
            set
            {
                // The comparison goes through the property getter rather than the field. The
                // getter returns the field directly, so the result is the same.
                if (RangeToEmptyFuel != value)
                {
                    _RangeToEmptyFuel = value;
                    OnPropertyChanged("RangeToEmptyFuel");
                    if (RangeToEmptyFuelChanged != null)
                    {
                        RangeToEmptyFuelChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion RangeToEmptyFuelProperty




        #region TimeToEmptyFuel

        /// <summary>
        /// Actual value of the TimeToEmptyFuel
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TimeToEmptyFuelChanged;

        Duration _TimeToEmptyFuel;

        /// <summary>
        /// Gets or sets the TimeToEmptyFuel
        /// </summary>
        public Duration TimeToEmptyFuel
        {
            get { return _TimeToEmptyFuel; }
            set
            {
                // This uses the property getter for the comparison, which is equivalent to reading
                // _TimeToEmptyFuel.
                if (TimeToEmptyFuel != value)
                {
                    _TimeToEmptyFuel = value;
                    OnPropertyChanged("TimeToEmptyFuel");
                    if (TimeToEmptyFuelChanged != null)
                    {
                        TimeToEmptyFuelChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TimeToEmptyFuelProperty





        #region InstantaneousFuelEfficiency

        /// <summary>
        /// Actual value of the InstantaneousFuelEfficiency
        /// </summary>
        [field: NonSerialized]
        public event EventHandler InstantaneousFuelEfficiencyChanged;

        Efficiency _InstantaneousFuelEfficiency;

        /// <summary>
        /// Gets or sets the InstantaneousFuelEfficiency
        /// </summary>
        public Efficiency InstantaneousFuelEfficiency
        {
            get { return _InstantaneousFuelEfficiency; }
            set
            {
                // Change detection uses Equals instead of the != operator here. A change is
                // detected only when the Efficiency type's Equals reports a difference.
                if (!_InstantaneousFuelEfficiency.Equals(value))
                {
                    _InstantaneousFuelEfficiency = value;
                    OnPropertyChanged("InstantaneousFuelEfficiency");
                    if (InstantaneousFuelEfficiencyChanged != null)
                    {
                        InstantaneousFuelEfficiencyChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion InstantaneousFuelEfficiencyProperty





        #region InstantaneousFuelEfficiencyAverage

        /// <summary>
        /// Actual value of the InstantaneousFuelEfficiencyAverage
        /// </summary>
        [field: NonSerialized]
        public event EventHandler InstantaneousFuelEfficiencyAverageChanged;

        Efficiency _InstantaneousFuelEfficiencyAverage;

        /// <summary>
        /// Gets or sets the InstantaneousFuelEfficiencyAverage
        /// </summary>
        public Efficiency InstantaneousFuelEfficiencyAverage
        {
            get { return _InstantaneousFuelEfficiencyAverage; }
            set
            {
                // The average uses the != operator while InstantaneousFuelEfficiency uses Equals.
                // Both run on the same Efficiency type.
                if (_InstantaneousFuelEfficiencyAverage != value)
                {
                    _InstantaneousFuelEfficiencyAverage = value;
                    OnPropertyChanged("InstantaneousFuelEfficiencyAverage");
                    if (InstantaneousFuelEfficiencyAverageChanged != null)
                    {
                        InstantaneousFuelEfficiencyAverageChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion InstantaneousFuelEfficiencyAverageProperty






        #region BottomClassification

        /// <summary>
        /// Actual value of the BottomClassification
        /// </summary>
        public event EventHandler BottomClassificationChanged;

        BottomClassification _BottomClassification;

        /// <summary>
        /// Gets or sets the BottomClassification
        /// </summary>
        public BottomClassification BottomClassification
        {
            get { return _BottomClassification; }
            set
            {
                // BottomClassification is compared with Equals rather than !=. Whatever equality
                // that type defines decides whether a notification is raised.
                if (!_BottomClassification.Equals(value))
                {
                    _BottomClassification = value;
                    OnPropertyChanged("BottomClassification");
                    if (BottomClassificationChanged != null)
                    {
                        BottomClassificationChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion BottomClassificationProperty




        #region BottomHardness

        /// <summary>
        /// Actual value of the BottomHardness
        /// </summary>
        public event EventHandler BottomHardnessChanged;

        BottomHardness _BottomHardness;

        /// <summary>
        /// Gets or sets the BottomHardness
        /// </summary>
        public BottomHardness BottomHardness
        {
            get { return _BottomHardness; }
            set
            {
                // BottomHardness is compared with Equals, so value equality of the type decides
                // whether subscribers hear about an update.
                if (!_BottomHardness.Equals(value))
                {
                    _BottomHardness = value;
                    OnPropertyChanged("BottomHardness");
                    if (BottomHardnessChanged != null)
                    {
                        BottomHardnessChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion BottomHardnessProperty






        #region AgeOfDifferentialGpsData

        /// <summary>
        /// Actual value of the AgeOfDifferentialGpsData
        /// </summary>
        [field: NonSerialized]
        public event EventHandler AgeOfDifferentialGpsDataChanged;

        Duration _AgeOfDifferentialGpsData;

        /// <summary>
        /// Gets or sets the AgeOfDifferentialGpsData
        /// </summary>
        public Duration AgeOfDifferentialGpsData
        {
            get { return _AgeOfDifferentialGpsData; }
            set
            {
                if (_AgeOfDifferentialGpsData != value)
                {
                    _AgeOfDifferentialGpsData = value;
                    OnPropertyChanged("AgeOfDifferentialGpsData");
                    if (AgeOfDifferentialGpsDataChanged != null)
                    {
                        AgeOfDifferentialGpsDataChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion AgeOfDifferentialGpsDataProperty




        #region GeoidalSeparation

        /// <summary>
        /// Actual value of the GeoidalSeparation
        /// </summary>
        [field: NonSerialized]
        public event EventHandler GeoidalSeparationChanged;

        Distance _GeoidalSeparation;

        /// <summary>
        /// Gets or sets the GeoidalSeparation
        /// </summary>
        public Distance GeoidalSeparation
        {
            get { return _GeoidalSeparation; }
            set
            {
                if (_GeoidalSeparation != value)
                {
                    _GeoidalSeparation = value;
                    OnPropertyChanged("GeoidalSeparation");
                    if (GeoidalSeparationChanged != null)
                    {
                        GeoidalSeparationChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion GeoidalSeparationProperty




        #region Altitude

        /// <summary>
        /// Actual value of the Altitude
        /// </summary>
        [field: NonSerialized]
        public event EventHandler AltitudeChanged;

        Distance _Altitude;

        /// <summary>
        /// Gets or sets the Altitude
        /// </summary>
        public Distance Altitude
        {
            get { return _Altitude; }
            set
            {
                if (_Altitude != value)
                {
                    _Altitude = value;
                    OnPropertyChanged("Altitude");
                    if (AltitudeChanged != null)
                    {
                        AltitudeChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion AltitudeProperty




        #region MagneticDeviation

        /// <summary>
        /// Actual value of the MagneticDeviation
        /// </summary>
        [field: NonSerialized]
        public event EventHandler MagneticDeviationChanged;

        Angle _MagneticDeviation;

        /// <summary>
        /// Gets or sets the MagneticDeviation
        /// </summary>
        public Angle MagneticDeviation
        {
            get { return _MagneticDeviation; }
            set
            {
                if (_MagneticDeviation != value)
                {
                    _MagneticDeviation = value;
                    OnPropertyChanged("MagneticDeviation");
                    if (MagneticDeviationChanged != null)
                    {
                        MagneticDeviationChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion MagneticDeviationProperty




        #region DifferentialReferenceStationId

        /// <summary>
        /// Actual value of the DifferentialReferenceStationId
        /// </summary>
        [field: NonSerialized]
        public event EventHandler DifferentialReferenceStationIdChanged;

        /// <summary>
        /// Null stands for "no differential station reported". Going from a value to null notifies
        /// like any other change.
        /// </summary>
        int? _DifferentialReferenceStationId;

        /// <summary>
        /// Gets or sets the DifferentialReferenceStationId
        /// </summary>
        public int? DifferentialReferenceStationId
        {
            get { return _DifferentialReferenceStationId; }
            set
            {
                if (_DifferentialReferenceStationId != value)
                {
                    _DifferentialReferenceStationId = value;
                    OnPropertyChanged("DifferentialReferenceStationId");
                    if (DifferentialReferenceStationIdChanged != null)
                    {
                        DifferentialReferenceStationIdChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion DifferentialReferenceStationIdProperty




        #region NumberOfSatellitesInUse

        /// <summary>
        /// Actual value of the NumberOfSatellitesInUse
        /// </summary>
        [field: NonSerialized]
        public event EventHandler NumberOfSatellitesInUseChanged;

        int? _NumberOfSatellitesInUse;

        /// <summary>
        /// Gets or sets the NumberOfSatellitesInUse
        /// </summary>
        public int? NumberOfSatellitesInUse
        {
            get { return _NumberOfSatellitesInUse; }
            set
            {
                if (_NumberOfSatellitesInUse != value)
                {
                    _NumberOfSatellitesInUse = value;
                    OnPropertyChanged("NumberOfSatellitesInUse");
                    if (NumberOfSatellitesInUseChanged != null)
                    {
                        NumberOfSatellitesInUseChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion NumberOfSatellitesInUseProperty







        #region PositioningSystemModeIndicator

        /// <summary>
        /// Actual value of the PositioningSystemModeIndicator
        /// </summary>
        [field: NonSerialized]
        public event EventHandler PositioningSystemModeIndicatorChanged;

        ModeIndicator? _PositioningSystemModeIndicator;

        /// <summary>
        /// Gets or sets the PositioningSystemModeIndicator
        /// </summary>
        public ModeIndicator? PositioningSystemModeIndicator
        {
            get { return _PositioningSystemModeIndicator; }
            set
            {
                if (_PositioningSystemModeIndicator != value)
                {
                    _PositioningSystemModeIndicator = value;
                    OnPropertyChanged("PositioningSystemModeIndicator");
                    if (PositioningSystemModeIndicatorChanged != null)
                    {
                        PositioningSystemModeIndicatorChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion PositioningSystemModeIndicatorProperty




        #region GlobalPositioningSystemModeIndicator

        /// <summary>
        /// Actual value of the GlobalPositioningSystemModeIndicator
        /// </summary>
        [field: NonSerialized]
        public event EventHandler GlobalPositioningSystemModeIndicatorChanged;

        ModeIndicator? _GlobalPositioningSystemModeIndicator;

        /// <summary>
        /// Gets or sets the GlobalPositioningSystemModeIndicator
        /// </summary>
        public ModeIndicator? GlobalPositioningSystemModeIndicator
        {
            get { return _GlobalPositioningSystemModeIndicator; }
            set
            {
                if (_GlobalPositioningSystemModeIndicator != value)
                {
                    _GlobalPositioningSystemModeIndicator = value;
                    OnPropertyChanged("GlobalPositioningSystemModeIndicator");
                    if (GlobalPositioningSystemModeIndicatorChanged != null)
                    {
                        GlobalPositioningSystemModeIndicatorChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion GlobalPositioningSystemModeIndicatorProperty







        #region HorizontalDilutionOfPrecision

        /// <summary>
        /// Actual value of the HorizontalDilutionOfPrecision
        /// </summary>
        [field: NonSerialized]
        public event EventHandler HorizontalDilutionOfPrecisionChanged;

        /// <summary>
        /// Nullable double uses lifted != semantics. NaN compares unequal to itself, so assigning
        /// NaN repeatedly raises a notification every time.
        /// </summary>
        double? _HorizontalDilutionOfPrecision;

        /// <summary>
        /// Gets or sets the HorizontalDilutionOfPrecision
        /// </summary>
        public double? HorizontalDilutionOfPrecision
        {
            get { return _HorizontalDilutionOfPrecision; }
            set
            {
                if (_HorizontalDilutionOfPrecision != value)
                {
                    _HorizontalDilutionOfPrecision = value;
                    OnPropertyChanged("HorizontalDilutionOfPrecision");
                    if (HorizontalDilutionOfPrecisionChanged != null)
                    {
                        HorizontalDilutionOfPrecisionChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion HorizontalDilutionOfPrecisionProperty






        #region PositionAccuracy

        /// <summary>
        /// Actual value of the PositionAccuracy
        /// </summary>
        [field: NonSerialized]
        public event EventHandler PositionAccuracyChanged;

        Distance _PositionAccuracy;

        /// <summary>
        /// Gets or sets the PositionAccuracy
        /// </summary>
        public Distance PositionAccuracy
        {
            get { return _PositionAccuracy; }
            set
            {
                if (_PositionAccuracy != value)
                {
                    _PositionAccuracy = value;
                    OnPropertyChanged("PositionAccuracy");
                    if (PositionAccuracyChanged != null)
                    {
                        PositionAccuracyChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        // Gets a strongly positionned position (and whenever possible a true heading position)
        public Position GetStrongPosition(bool allowComputedHeading = false)
        {
            // Si on ne connait pas une vraie position on renvoie PositionNeverEmpty
            return IsStrongPositionned(allowComputedHeading) ? Position : _PositionNeverEmpty;
        }

        /// <summary>
        /// Falls back to Angle.Zero rather than an empty angle, so callers always receive a usable
        /// value. A zero result cannot be told apart from a real heading of zero without calling
        /// IsStrongPositionned.
        /// </summary>
        public Angle GetStrongTrueHeading(bool allowComputedHeading = false)
        {
            // This uses the same test as GetStrongPosition, so the heading and the position are
            // either both real or both fallbacks for the same allowComputedHeading value.
            return IsStrongPositionned(allowComputedHeading) ? TrueHeading : Angle.Zero;
        }

        /// <summary>
        /// A position counts as strong only when both Position and TrueHeading are non-empty. A
        /// heading flagged as computed disqualifies it unless allowComputedHeading is true. A null
        /// HeadingIsComputed counts as "not computed", so a source that never sets the flag still
        /// yields a strong position.
        /// </summary>
        public bool IsStrongPositionned(bool allowComputedHeading = false)
        {
            return !Position.IsEmpty && !TrueHeading.IsEmpty &&
                    (allowComputedHeading || !HeadingIsComputed.HasValue || !HeadingIsComputed.Value);
        }




        #endregion PositionAccuracyProperty






        #region RateOfTurn

        /// <summary>
        /// Actual value of the RateOfTurn
        /// </summary>
        [field: NonSerialized]
        public event EventHandler RateOfTurnChanged;

        AngularSpeed _RateOfTurn;

        /// <summary>
        /// Gets or sets the RateOfTurn
        /// </summary>
        public AngularSpeed RateOfTurn
        {
            get { return _RateOfTurn; }
            set
            {
                if (_RateOfTurn != value)
                {
                    _RateOfTurn = value;
                    OnPropertyChanged("RateOfTurn");
                    if (RateOfTurnChanged != null)
                    {
                        RateOfTurnChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion RateOfTurnProperty







        #region Rudder

        /// <summary>
        /// Actual value of the Rudder
        /// </summary>
        [field: NonSerialized]
        public event EventHandler RudderChanged;

        Rudder _Rudder;

        /// <summary>
        /// Gets or sets the Rudder
        /// </summary>
        public Rudder Rudder
        {
            get { return _Rudder; }
            set
            {
                // Rudder changes are detected with the type's != operator, so the granularity of
                // that operator decides how often RudderChanged fires.
                if (_Rudder != value)
                {
                    _Rudder = value;
                    OnPropertyChanged("Rudder");
                    if (RudderChanged != null)
                    {
                        RudderChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion RudderProperty



        #region TripRunTime


        /// <summary>
        /// Actual value of the TripRunTime
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TripRunTimeChanged;

        Duration _TripRunTime;

        /// <summary>
        /// Gets or sets the TripRunTime
        /// </summary>
        public Duration TripRunTime
        {
            get { return _TripRunTime; }
            set
            {
                if (_TripRunTime != value)
                {
                    _TripRunTime = value;
                    OnPropertyChanged("TripRunTime");
                    if (TripRunTimeChanged != null)
                    {
                        TripRunTimeChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TripRunTimeProperty





        #region TripFuelUsed

        /// <summary>
        /// Actual value of the TripFuelUsed
        /// </summary>
        [field: NonSerialized]
        public event EventHandler TripFuelUsedChanged;

        Volume _TripFuelUsed;

        /// <summary>
        /// Gets or sets the TripFuelUsed
        /// </summary>
        public Volume TripFuelUsed
        {
            get { return _TripFuelUsed; }
            set
            {
                if (_TripFuelUsed != value)
                {
                    _TripFuelUsed = value;
                    OnPropertyChanged("TripFuelUsed");
                    if (TripFuelUsedChanged != null)
                    {
                        TripFuelUsedChanged(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion TripFuelUsedProperty







        #region Current1

        /// <summary>
        /// Actual value of the Current1
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Current1Changed;

        CurrentLayer _Current1;

        /// <summary>
        /// Gets or sets the Current1
        /// </summary>
        public CurrentLayer Current1
        {
            get { return _Current1; }
            set
            {
                // CurrentLayer is compared with !=, so a layer replaced by an equal value raises
                // nothing.
                if (_Current1 != value)
                {
                    _Current1 = value;
                    OnPropertyChanged("Current1");
                    if (Current1Changed != null)
                    {
                        Current1Changed(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion Current1





        #region Current2

        /// <summary>
        /// Actual value of the Current2
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Current2Changed;

        CurrentLayer _Current2;

        /// <summary>
        /// Gets or sets the Current2
        /// </summary>
        public CurrentLayer Current2
        {
            get { return _Current2; }
            set
            {
                if (_Current2 != value)
                {
                    _Current2 = value;
                    OnPropertyChanged("Current2");
                    if (Current2Changed != null)
                    {
                        Current2Changed(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion Current2Property





        #region Current3

        /// <summary>
        /// Actual value of the Current3
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Current3Changed;

        CurrentLayer _Current3;

        /// <summary>
        /// Gets or sets the Current3
        /// </summary>
        public CurrentLayer Current3
        {
            get { return _Current3; }
            set
            {
                if (_Current3 != value)
                {
                    _Current3 = value;
                    OnPropertyChanged("Current3");
                    if (Current3Changed != null)
                    {
                        Current3Changed(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion Current3Property




        #region Current4

        /// <summary>
        /// Actual value of the Current4
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Current4Changed;

        CurrentLayer _Current4;

        /// <summary>
        /// Gets or sets the Current4
        /// </summary>
        public CurrentLayer Current4
        {
            get { return _Current4; }
            set
            {
                if (_Current4 != value)
                {
                    _Current4 = value;
                    OnPropertyChanged("Current4");
                    if (Current4Changed != null)
                    {
                        Current4Changed(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }
        #endregion Current4Property





        #region Current5

        /// <summary>
        /// Actual value of the Current5
        /// </summary>
        [field: NonSerialized]
        public event EventHandler Current5Changed;

        CurrentLayer _Current5;

        /// <summary>
        /// Gets or sets the Current5
        /// </summary>
        public CurrentLayer Current5
        {
            get { return _Current5; }
            set
            {
                if (_Current5 != value)
                {
                    _Current5 = value;
                    OnPropertyChanged("Current5");
                    if (Current5Changed != null)
                    {
                        Current5Changed(this, EventArgs.Empty);
                    }
                    ;
                }
            }
        }

        #endregion Current5Property
        #endregion

    }
}
