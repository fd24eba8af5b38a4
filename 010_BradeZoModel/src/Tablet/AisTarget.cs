/*
 * Holds one AIS target's identity, static and voyage data and latest kinematics, and derives
 * answers from them relative to a reference mobile set through SetReferenceMobile. Range and
 * bearing, CPA/TCPA and the dead-reckoned position are cached and recomputed only after a delay in
 * milliseconds measured with Environment.TickCount. The CPA delay itself depends on the cached
 * range. The lost-target timeout depends on category, navigational status and speed over ground,
 * and the setters of those inputs and of AisTransmissionType mark it dirty so the next
 * GetLostStatusDelay call rebuilds it. Without a reference mobile, the parameterless range and CPA
 * queries return Empty.
 */
using System;

using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Model.Mobile;

namespace BradeZo.Model.Tablet
{
    public class AisTarget
    {
        // --- TargetLost ---

        public enum TargetLostDurationMode
        {
            /// <summary>
            /// Only read when a class A target is moving above 23 knots: Norm selects 8 seconds
            /// there, any other mode selects 10 seconds.
            /// </summary>
            Norm,
            User,
        }

        /// <summary>
        /// Fixed at User, so the Norm branch in GetLostStatusDelay is never taken while this
        /// constant keeps that value.
        /// </summary>
        private const TargetLostDurationMode _LostDurationMode = TargetLostDurationMode.User;


        #region Constructors

        /// <summary>
        /// Starts with no reception, position or kinematics: value types get their Empty forms,
        /// optional codes null, strings empty, and the target is activated. Every cache stamp is
        /// set to the current tick, so the cached queries return their Empty start values until
        /// their delays first pass: 10 s for range and bearing, 3 to 20 s for CPA, and 100 ms for
        /// the estimated position.
        /// </summary>
        public AisTarget(uint mmsi, MobileDescription description)
        {
            this.MaritimeMobileServiceIdentityNumber = mmsi;
            this.Description = description;
            this.ReceptionDate = Date.Empty;
            this.LastPositionReceptionDate = Date.Empty;
            this.Position = Position.Empty;
            this.Activated = true;

            this.LastComputedCPATCPADanger = false;
            this.LastComputedProximityDanger = false;
            this.LastComputedIsInGuardZone = false;

            // Category, NavigationalStatusCode and SpeedOverGround are assigned through setters
            // that mark the lost duration dirty.
            Category = null;
            NavigationalStatusCode = null;
            RateOfTurn = AngularSpeed.Empty;
            SpeedOverGround = Speed.Empty;
            PositionAccuracyIndicator = null;
            TrueCourseOverGround = Angle.Empty;
            TrueHeading = Angle.Empty;
            SpecialManeuverIndicator = null;
            PositionFixingDeviceCode = null;
            AisVersion = null;
            ZALDATONumber = null;

            CallSign = string.Empty;
            Name = string.Empty;
            ShipTypeAndCargoCode = null;
            MobileDimensions = null;
            EstimatedTimeOfArrival = Date.Empty;
            Draught = Distance.Empty;
            Destination = string.Empty;

            AidToNavigationCode = null;
            FloatingAidToNavigationIsOffPosition = null;
            AidToNavigationIsVirtual = null;

            AisSubCategory = AisSubCategory.Normal;

            AisTransmissionType = null;

            // No reference mobile yet, so GetRangeBearing and GetCpaTcpa return Empty until
            // SetReferenceMobile is called.
            _ReferenceMobile = null;

            int curr_tcount = GetTickCount();

            _LastRangeBearing = DistanceAndCourse.Empty;
            _LastEstimationRangeBearing = curr_tcount;

            // Minimum interval between two dead-reckoning computations in GetEstimatedPosition.
            _TimeStampBetweenComputingSmoothInMs = 100;
            _LastEstimationPositionTickCount = curr_tcount;
            _LastEstimatedPosition = Position.Empty;

            _LastEstimationCpaTcpa = curr_tcount;
            _LastCpaTcpa = ClosestPointOfApproach.Empty;

            _LastLostDuration = Duration.Empty;
            // Forces the first GetLostStatusDelay call to compute rather than return the Empty
            // cached duration.
            _LostDurationDirty = true;
        }

        #endregion

        #region Properties

        public UInt32 MaritimeMobileServiceIdentityNumber
        { get; set; }

        /// <summary>
        /// Not assigned by the constructor and not derived from the numeric identifier, so it stays
        /// null until a caller sets it.
        /// </summary>
        public string MaritimeMobileServiceIdentityNumberString
        { get; set; }


        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public MobileDescription Description
        { get; private set; }


        /// <summary>
        /// GetLostStatus measures the silence from this date; while it is Empty the target is never
        /// reported lost.
        /// </summary>
        public Date ReceptionDate
        {
            get;
            set;
        }


        /// <summary>
        /// Time of the last position report; GetEstimatedPosition extrapolates from this date, not
        /// from ReceptionDate.
        /// </summary>
        public Date LastPositionReceptionDate
        {
            get;
            set;
        }


        public AisSubCategory AisSubCategory
        {
            get;
            set;
        }


        public Position Position
        {
            get;
            set;
        }


        public bool Activated
        {
            get;
            set;
        }


        /// <summary>
        /// Setting it marks the cached lost duration for recomputation.
        /// </summary>
        public AisTransmissionType? AisTransmissionType
        {
            get
            {
                return this._AisTransmissionType;
            }
            set
            {
                this._AisTransmissionType = value;
                _LostDurationDirty = true;
            }
        }
        private AisTransmissionType? _AisTransmissionType;


        /// <summary>
        /// Selects the lost-duration rule and whether MustNavigationalStatusDisplayed returns true;
        /// setting it invalidates the cached lost duration.
        /// </summary>
        public AisCategory? Category
        {
            get 
            {
                return this._Category;
            }
            set
            {
                this._Category = value;
                _LostDurationDirty = true;
            }
        }
        private AisCategory? _Category;


        /// <summary>
        /// Only read for class A targets, where stationary statuses lengthen the lost duration;
        /// setting it invalidates the cache.
        /// </summary>
        public NavigationalStatus? NavigationalStatusCode
        {
            get
            {
                return this._NavigationalStatusCode;
            }
            set
            {
                this._NavigationalStatusCode = value;
                _LostDurationDirty = true;
            }
        }
        private NavigationalStatus? _NavigationalStatusCode;


        public AngularSpeed RateOfTurn
        {
            get;
            set;
        }


        /// <summary>
        /// Feeds CPA, dead reckoning and the lost-duration speed bands; setting it invalidates the
        /// cached lost duration, but the course, heading and rate-of-turn setters do not.
        /// </summary>
        public Speed SpeedOverGround
        {
            get
            {
                return this._SpeedOverGround;
            }
            set
            {
                this._SpeedOverGround = value;
                _LostDurationDirty = true;
            }
        }
        private Speed _SpeedOverGround;


        public PositionAccuracy? PositionAccuracyIndicator
        {
            get;
            set;
        }


        /// <summary>
        /// Direction along which GetEstimatedPosition projects the target, and the target's course
        /// for CPA.
        /// </summary>
        public Angle TrueCourseOverGround
        {
            get;
            set;
        }


        public Angle TrueHeading
        {
            get;
            set;
        }


        public SpecialManeuver? SpecialManeuverIndicator
        {
            get;
            set;
        }


        public PositionFixingDevice? PositionFixingDeviceCode
        {
            get;
            set;
        }


        public byte? AisVersion
        {
            get;
            set;
        }


        public uint? ZALDATONumber
        {
            get;
            set;
        }


        public string CallSign
        { get; set; }


        public string Name
        { get; set; }


        public ShipTypeAndCargo? ShipTypeAndCargoCode
        {
            get;
            set;
        }


        public MobileDimensions MobileDimensions
        {
            get;
            set;
        }


        public Date EstimatedTimeOfArrival
        {
            get;
            set;
        }


        public Distance Draught
        {
            get;
            set;
        }


        public string Destination
        { get; set; }


        public AidToNavigation? AidToNavigationCode
        {
            get;
            set;
        }


        public bool? FloatingAidToNavigationIsOffPosition
        {
            get;
            set;
        }


        public bool? AidToNavigationIsVirtual
        {
            get;
            set;
        }


        public bool LastComputedCPATCPADanger
        {
            get;
            set;
        }


        public bool LastComputedProximityDanger
        {
            get;
            set;
        }


        public bool LastComputedIsInGuardZone
        {
            get;
            set;
        }


        public AisMessage? SentMessage
        {
            get;
            set;
        }


        /// <summary>
        /// Replaces the reference without clearing the range and CPA caches, so values computed
        /// against the previous reference can still be returned until their delays pass.
        /// </summary>
        public void SetReferenceMobile(IMobile mobile)
        {
            this._ReferenceMobile = mobile;
        }

        public IMobile ReferenceMobile
        {
            get
            {
                return this._ReferenceMobile;
            }
        }

        // --- CPATCPA ---

        private static readonly Distance _CpaDistanceTreshold = Distance.FromNauticalMile(2.0);
        /// <summary>
        /// With the 2 NM threshold above, splits the range into three bands that choose how often
        /// GetCpaTcpa recomputes.
        /// </summary>
        private static readonly Distance _BigCpaDistanceTreshold = Distance.FromNauticalMile(10.0);

        /// <summary>
        /// Default lost duration, kept when Category is null or matches no case in
        /// GetLostStatusDelay.
        /// </summary>
        private readonly static Duration _DefaultDuration45Seconds = Duration.FromHourMinuteSecond(0, 0, 45);
        private readonly static Duration _Duration08Seconds = Duration.FromHourMinuteSecond(0, 0, 8);
        private readonly static Duration _Duration10Seconds = Duration.FromHourMinuteSecond(0, 0, 10);
        private readonly static Duration _Duration30Seconds = Duration.FromHourMinuteSecond(0, 0, 30);
        private readonly static Duration _Duration50Seconds = Duration.FromHourMinuteSecond(0, 0, 50);
        private readonly static Duration _Duration150Seconds = Duration.FromHourMinuteSecond(0, 0, 150);
        private readonly static Duration _Duration10Minutes = Duration.FromHourMinuteSecond(0, 10, 0);
        private readonly static Speed _Speed02Knots = Speed.FromKnot(2.0);
        private readonly static Speed _Speed03Knots = Speed.FromKnot(3.0);
        private readonly static Speed _Speed14Knots = Speed.FromKnot(14.0);
        private readonly static Speed _Speed23Knots = Speed.FromKnot(23.0);

        /// <summary>
        /// Recompute delays in milliseconds, compared with tick-count differences: 3 s within 2 NM
        /// or with no range, 10 s up to 10 NM, 20 s beyond.
        /// </summary>
        private const int _FastCpaTcpaDelay = 3 * 1000;
        private const int _SlowCpaTcpaDelay = 10 * 1000;
        private const int _UltraSlowCpaTcpaDelay = 20 * 1000;

        /// <summary>
        /// Tick stamp of the last CPA computation that had all inputs; it is not moved when inputs
        /// are missing, so the next call retries at once.
        /// </summary>
        private int _LastEstimationCpaTcpa;
        private ClosestPointOfApproach _LastCpaTcpa;

        /// <summary>
        /// Returns the CPA/TCPA between the reference mobile and this target, recomputed at most
        /// once per range-dependent delay. Example: with a cached range of 5 NM the delay is 10000
        /// ms, so a call 8 s after the last computation returns the stored value and one 11 s after
        /// recomputes.
        /// </summary>
        public ClosestPointOfApproach GetCpaTcpa()
        {
            if (this._ReferenceMobile == null)
            {
                return ClosestPointOfApproach.Empty;
            }

            int slow_delay = _FastCpaTcpaDelay;

            // Uses the range cache, which refreshes only every 10 s, so the chosen delay band can
            // follow an older range.
            var rb = GetRangeBearing();

            if (rb.Distance.IsEmpty == false)
            {
                if (rb.Distance > _BigCpaDistanceTreshold)
                {
                    slow_delay = _UltraSlowCpaTcpaDelay;
                }
                else if (rb.Distance > _CpaDistanceTreshold)
                {
                    slow_delay = _SlowCpaTcpaDelay;
                }
            }

            int curr_tcount = GetTickCount();

            // Strictly greater: exactly at the delay the stored value is still returned.
            if ((curr_tcount - this._LastEstimationCpaTcpa) > slow_delay)
            {
                // Cleared first so that missing input yields Empty rather than an older estimate.
                this._LastCpaTcpa = ClosestPointOfApproach.Empty;

                if (this._ReferenceMobile.Position.IsEmpty == false)
                {
                    if (this._ReferenceMobile.SpeedOverGround.IsEmpty == false)
                    {
                        if (this._ReferenceMobile.TrueCourseOverGround.IsEmpty == false)
                        {
                            if (this.Position.IsEmpty == false)
                            {
                                if (this.SpeedOverGround.IsEmpty == false)
                                {
                                    if (this.TrueCourseOverGround.IsEmpty == false)
                                    {
                                        // Stamped only when all six inputs are present.
                                        this._LastEstimationCpaTcpa = curr_tcount;

                                        ClosestPointOfApproach cpatcpa;
                                        // The Try result is not checked; whatever the out
                                        // parameter holds is cached.
                                        Calculator.TryEstimateClosestPointOfApproach(
                                            this._ReferenceMobile.Position, this._ReferenceMobile.SpeedOverGround, this._ReferenceMobile.TrueCourseOverGround,
                                            this.Position, this.SpeedOverGround, this.TrueCourseOverGround,
                                            out cpatcpa);

                                        this._LastCpaTcpa = cpatcpa;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return this._LastCpaTcpa;
        }


        /// <summary>
        /// Uncached CPA/TCPA against caller-supplied own-ship position, speed and course; it
        /// ignores the reference mobile and leaves the shared cache alone. Returns Empty unless all
        /// six inputs are non-empty.
        /// </summary>
        public ClosestPointOfApproach GetCpaTcpa(Position position, Speed sog, Angle trueCourseOverGround)
        {
            ClosestPointOfApproach cpatcpa = ClosestPointOfApproach.Empty;

            if ((position.IsEmpty == false) && (sog.IsEmpty == false) && (trueCourseOverGround.IsEmpty == false))
            {
                if (this.Position.IsEmpty == false)
                {
                    if (this.SpeedOverGround.IsEmpty == false)
                    {
                        if (this.TrueCourseOverGround.IsEmpty == false)
                        {
                            Calculator.TryEstimateClosestPointOfApproach(
                                position, sog, trueCourseOverGround, this.Position, this.SpeedOverGround, this.TrueCourseOverGround,
                                out cpatcpa);
                        }
                    }
                }
            }

            return cpatcpa;
        }

        // --- Range Bearing ---

        private const int _EstimationRangeBearingDelay = 10 * 1000;
        /// <summary>
        /// Range and bearing from the reference mobile to this target, refreshed at most every 10
        /// s.
        /// </summary>
        private DistanceAndCourse _LastRangeBearing;
        private int _LastEstimationRangeBearing;


        /// <summary>
        /// Returns the cached distance and course from the reference mobile to this target,
        /// recomputing once more than 10000 ms have passed since the last successful computation.
        /// If either position is Empty the cache is cleared and the stamp left unchanged, so the
        /// next call tries again.
        /// </summary>
        public DistanceAndCourse GetRangeBearing()
        {
            if (this._ReferenceMobile == null)
            {
                return DistanceAndCourse.Empty;
            }

            int curr_tcount = GetTickCount();

            if ((curr_tcount - this._LastEstimationRangeBearing) > _EstimationRangeBearingDelay)
            {
                this._LastRangeBearing = DistanceAndCourse.Empty;

                if (this.Position.IsEmpty == false)
                {
                    if (this._ReferenceMobile.Position.IsEmpty == false)
                    {
                        this._LastEstimationRangeBearing = curr_tcount;

                        // The reference mobile's position goes first and the target's second, the
                        // same order as in the uncached overload.
                        this._LastRangeBearing = Calculator.EstimateDistanceAndCourse(this._ReferenceMobile.Position, this.Position);
                    }
                }
            }

            return this._LastRangeBearing;
        }


        /// <summary>
        /// Uncached range and bearing from the given position to this target; Empty if either
        /// position is Empty.
        /// </summary>
        public DistanceAndCourse GetRangeBearing(Position position)
        {
            DistanceAndCourse rb = DistanceAndCourse.Empty;

            if ((this.Position.IsEmpty == false) && (position.IsEmpty == false))
            {
                rb = Calculator.EstimateDistanceAndCourse(position, this.Position);
            }

            return rb;
        }


        /// <summary>
        /// Milliseconds since system start as an int; every cache in this class compares
        /// differences of these values with its delay.
        /// </summary>
        int GetTickCount()
        {
            int t = Environment.TickCount;

            return t;
        }



        #endregion


        #region Position Smooth estimation

        private int _TimeStampBetweenComputingSmoothInMs;
        /// <summary>
        /// Stamped before computing, so calls within the interval return the previous result even
        /// when that result was the fallback raw position.
        /// </summary>
        private int _LastEstimationPositionTickCount;
        private Position _LastEstimatedPosition;
        private IMobile _ReferenceMobile;

        /// <summary>
        /// Dead-reckons the target to date: distance = SpeedOverGround × (date −
        /// LastPositionReceptionDate), projected from Position along TrueCourseOverGround. Example:
        /// 12 kn and 30 s since the last position report move the estimate 0.1 NM ahead along the
        /// course. Calls within 100 ms of the previous one return the last result even when date
        /// differs.
        /// </summary>
        public Position GetEstimatedPosition(Date date)
        {
            int curr_tcount = GetTickCount();

            if ((curr_tcount - this._LastEstimationPositionTickCount) <= this._TimeStampBetweenComputingSmoothInMs)
            {
                return this._LastEstimatedPosition;
            }

            // The stamp moves whether or not the extrapolation succeeds.
            this._LastEstimationPositionTickCount = curr_tcount;

            if (this.LastPositionReceptionDate.IsEmpty == false)
            {
                if (this.Position.IsEmpty == false)
                {
                    if (this.SpeedOverGround.IsEmpty == false)
                    {
                        if (this.TrueCourseOverGround.IsEmpty == false)
                        {
                            Distance distance = this.SpeedOverGround * (date - this.LastPositionReceptionDate);

                            this._LastEstimatedPosition = Calculator.EstimatePosition(this.Position, distance, this.TrueCourseOverGround);

                            return this._LastEstimatedPosition;
                        }
                    }
                }
            }

            // Fallback when any input is missing: the last reported position unchanged, which may
            // be Empty.
            this._LastEstimatedPosition = this.Position;
            return this._LastEstimatedPosition;
        }

        #endregion


        #region Target Life

        /// <summary>
        /// Set by the setters of Category, NavigationalStatusCode, SpeedOverGround and
        /// AisTransmissionType; cleared when GetLostStatusDelay recomputes.
        /// </summary>
        private bool _LostDurationDirty;
        private Duration _LastLostDuration;

        /// <summary>
        /// Reports the target lost when the time from ReceptionDate to date strictly exceeds
        /// GetLostStatusDelay. Example: a class A target underway at 10 kn has a 50 s delay, so it
        /// is lost with a reception 60 s before date and not lost at exactly 50 s.
        /// </summary>
        public bool GetLostStatus(Date date)
        {
            if (ReceptionDate.IsEmpty)
            {
                return false;
            }

            Duration delay = GetLostStatusDelay();

            bool isLost = date - this.ReceptionDate > delay;

            return isLost;
        }


        /// <summary>
        /// Returns the silence allowed before the target counts as lost, recomputed only while the
        /// dirty flag is set and otherwise read from the cached value.
        /// </summary>
        public Duration GetLostStatusDelay()
        {
            Duration lostDuration = this._LastLostDuration;

            if (this._LostDurationDirty)
            {
                this._LostDurationDirty = false;

                // Start from 45 s; this value is kept when Category is null or no case below
                // matches.
                lostDuration = _DefaultDuration45Seconds;

                if (this.Category != null)
                {
                    Speed sog = this.SpeedOverGround;

                    switch (this.Category.Value)
                    {
                    case AisCategory.ClassA:
                        // Becomes true for at anchor, not under command, moored and aground; any
                        // other status or a null status falls through to the moving speed bands.
                        bool isStationaryStatus = false;

                        if (this.NavigationalStatusCode != null)
                        {
                            switch (this.NavigationalStatusCode.Value)
                            {
                            case NavigationalStatus.UnderwayUsingEngine:
                            case NavigationalStatus.EngagedInFishing:
                            case NavigationalStatus.UnderwaySailing:
                                break;

                            case NavigationalStatus.AtAnchor:
                            case NavigationalStatus.NotUnderCommand:
                            case NavigationalStatus.Moored:
                            case NavigationalStatus.Aground:
                                isStationaryStatus = true;
                                // Stationary status: empty speed or below 3 kn gives 10 minutes, 3
                                // kn or more gives 50 s.
                                if (sog.IsEmpty)
                                {
                                    lostDuration = _Duration10Minutes;
                                }
                                else if (sog >= _Speed03Knots)
                                {
                                    lostDuration = _Duration50Seconds;
                                }
                                else
                                {
                                    lostDuration = _Duration10Minutes;
                                }
                                break;
                            }
                        }

                        // Moving or unknown status: empty speed gives 10 minutes, below 14 kn 50
                        // s, 14 to 23 kn inclusive 30 s, above 23 kn 8 s in Norm mode or 10 s
                        // otherwise. Example: 20 kn gives 30 s.
                        if (isStationaryStatus == false)
                        {
                            if (sog.IsEmpty)
                            {
                                lostDuration = _Duration10Minutes;
                            }
                            else if (sog < _Speed14Knots)
                            {
                                lostDuration = _Duration50Seconds;
                            }
                            else if (sog <= _Speed23Knots)
                            {
                                lostDuration = _Duration30Seconds;
                            }
                            else if (_LostDurationMode == TargetLostDurationMode.Norm)
                            {
                                lostDuration = _Duration08Seconds;
                            }
                            else
                            {
                                lostDuration = _Duration10Seconds;
                            }
                        }
                        break;

                    case AisCategory.ClassB:
                        // Class B: empty speed or at most 2 kn gives 10 minutes, anything faster
                        // gives 150 s.
                        if (sog.IsEmpty)
                        {
                            lostDuration = _Duration10Minutes;
                        }
                        else if (sog <= _Speed02Knots)
                        {
                            lostDuration = _Duration10Minutes;
                        }
                        else
                        {
                            lostDuration = _Duration150Seconds;
                        }
                        break;

                    // Base stations and SAR aircraft get 50 s, SAR transponders and aids to
                    // navigation 10 minutes.
                    case AisCategory.BaseStation:
                        lostDuration = _Duration50Seconds;
                        break;

                    case AisCategory.SearchAndRescueAircraft:
                        lostDuration = _Duration50Seconds;
                        break;

                    case AisCategory.SearchAndRescueTransponder:
                        lostDuration = _Duration10Minutes;
                        break;

                    case AisCategory.AidsToNavigation:
                        lostDuration = _Duration10Minutes;
                        break;
                    }
                }

                // Kept until one of the watched setters runs again.
                this._LastLostDuration = lostDuration;
            }

            return lostDuration;
        }


        #endregion

        #region AuxFunctions

        /// <summary>
        /// True only for the listed floating aid-to-navigation codes; a null code or any other code
        /// gives false.
        /// </summary>
        public bool IsFloatingAidToNavigation()
        {
            if (this.AidToNavigationCode != null)
            {
                switch (this.AidToNavigationCode.Value)
                {
                case AidToNavigation.FloatingCardinalMarkNorth:
                case AidToNavigation.FloatingCardinalMarkEast:
                case AidToNavigation.FloatingCardinalMarkSouth:
                case AidToNavigation.FloatingCardinalMarkWest:
                case AidToNavigation.FloatingPortHandMark:
                case AidToNavigation.FloatingStarboardHandMark:
                case AidToNavigation.FloatingPreferredChannelPortHand:
                case AidToNavigation.FloatingPreferredChannelStarboardHand:
                case AidToNavigation.FloatingIsolatedDanger:
                case AidToNavigation.FloatingSafeWater:
                case AidToNavigation.FloatingSpecialMark:
                case AidToNavigation.FloatingLightVesselLanbyOrRig:
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// False only for class B, SAR aircraft, base station and aids to navigation. A null
        /// Category compares unequal to each of these and so gives true, as do class A and other
        /// categories.
        /// </summary>
        public bool MustNavigationalStatusDisplayed()
        {
            if ((this.Category != AisCategory.ClassB) &&
                (this.Category != AisCategory.SearchAndRescueAircraft) &&
                (this.Category != AisCategory.BaseStation) &&
                (this.Category != AisCategory.AidsToNavigation))
            {
                return true;
            }

            return false;
        }
        #endregion
    }
}
