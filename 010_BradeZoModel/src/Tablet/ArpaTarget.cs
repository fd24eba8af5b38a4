/*
 * Holds one radar-tracked target as a record of settable values: identity, radar source, range and
 * bearings from the radar's own ship, ground and apparent motion, CPA and bow-crossing figures,
 * and acquisition state. No member computes anything; each derived figure, CPA included, is stored
 * as given. The smoothing fields are exposed for callers that throttle position estimates and are
 * not read inside the class.
 */
using System;

using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Mobile;

namespace BradeZo.Model.Tablet
{
    public class ArpaTarget
    {
        #region Constructors

        /// <summary>
        /// Sets measurements to Empty, optional fields to null, acquisition to None and both danger
        /// flags to false, so each value reads as not yet received until assigned.
        /// </summary>
        public ArpaTarget(uint id, MobileDescription description)
        {
            this.Id = id;
            this.Description = description;
            this.RadarSource = null;
            this.ReceptionDate = Date.Empty;
            this.DistanceFromRadarOwnShip = Distance.Empty;
            this.RelativeBearingFromRadarOwnShip = Angle.Empty;
            this.GeoBearingFromRadarOwnShip = Angle.Empty;
            this.SpeedOverGround = Speed.Empty;
            this.GeoCourseOverGround = Angle.Empty;
            this.ApparentSpeed = Speed.Empty;
            this.ApparentGeoCourse = Angle.Empty;
            this.DistanceToClosestPointOfApproach = Distance.Empty;
            this.TimeToClosestPointOfApproach = Duration.Empty;
            this.BowCrossingRange = Distance.Empty;
            this.BowCrossingTime = Duration.Empty;
            this.Acquisition = TargetAcquisitions.None;
            this.AcquiringTime = null;
            this.IsReferenceTarget = null;
            this.IsInAcquiringArea = null;
            this.ArpaTargetCounter = null;
            this.AcquisitionNumber = null;
            this.Status = null;
            this.LastComputedCPATCPADanger = false;
            this.LastComputedIsInGuardZone = false;
            // Smoothing interval defaults to 1000 ms, with the last computing tick at 0 and an
            // Empty position.
            this.TimeStampBetweenComputingSmoothInMs = 1000;
            this.LastComputedPosition = Position.Empty;
            this.LastComputingPositionTickCount = 0;
        }
        #endregion

        #region Position Smooth estimation

        /// <summary>
        /// Minimum milliseconds between two position computations; the class only stores it.
        /// </summary>
        public int TimeStampBetweenComputingSmoothInMs
        {
            get;
            set;
        }


        /// <summary>
        /// Tick count of the last position computation, 0 until a caller records one.
        /// </summary>
        public int LastComputingPositionTickCount
        {
            get;
            set;
        }


        /// <summary>
        /// Result of that computation, Empty until stored.
        /// </summary>
        public Position LastComputedPosition
        {
            get;
            set;
        }

        #endregion


        #region Properties

        public bool LastComputedCPATCPADanger
        {
            get;
            set;
        }


        public bool LastComputedIsInGuardZone
        {
            get;
            set;
        }


        /// <summary>
        /// Fixed by the constructor.
        /// </summary>
        public UInt32 Id
        {
            get;
            private set;
        }


        public MobileDescription Description
        {
            get;
            private set;
        }


        public ArpaRadarSource? RadarSource
        {
            get;
            set;
        }


        public Date ReceptionDate
        {
            get;
            set;
        }


        /// <summary>
        /// Stored as supplied; no member converts between the relative and geographic bearings
        /// below.
        /// </summary>
        public Distance DistanceFromRadarOwnShip
        {
            get;
            set;
        }


        public Angle RelativeBearingFromRadarOwnShip
        {
            get;
            set;
        }


        public Angle GeoBearingFromRadarOwnShip
        {
            get;
            set;
        }


        public Speed SpeedOverGround
        {
            get;
            set;
        }


        public Angle GeoCourseOverGround
        {
            get;
            set;
        }


        public Speed ApparentSpeed
        {
            get;
            set;
        }


        public Angle ApparentGeoCourse
        {
            get;
            set;
        }


        /// <summary>
        /// Stored values; nothing in the class derives them from the motion fields.
        /// </summary>
        public Distance DistanceToClosestPointOfApproach
        {
            get;
            set;
        }


        public Duration TimeToClosestPointOfApproach
        {
            get;
            set;
        }


        public Distance BowCrossingRange
        {
            get;
            set;
        }


        public Duration BowCrossingTime
        {
            get;
            set;
        }


        public int? ArpaTargetCounter
        {
            get;
            set;
        }


        public int? AcquisitionNumber
        {
            get;
            set;
        }


        public bool? IsReferenceTarget
        {
            get;
            set;
        }


        public bool? IsInAcquiringArea
        {
            get;
            set;
        }


        /// <summary>
        /// Starts at None, while the other acquisition fields are nullable and start null.
        /// </summary>
        public TargetAcquisitions Acquisition
        {
            get;
            set;
        }


        public AcquiringTime? AcquiringTime
        {
            get;
            set;
        }


        public ArpaStatus? Status
        {
            get;
            set;
        }
        #endregion
    }
}
