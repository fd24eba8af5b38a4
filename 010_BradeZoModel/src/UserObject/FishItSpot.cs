/*
 * Holds a fishing spot with its drift settings (speed, direction, position, time and start date)
 * and values relative to own ship, which are stored here rather than computed. An empty Position
 * means no spot is set. Clear resets the spot and drift data but leaves LastModificationDate and
 * ChangeTick alone. CopyFrom and Clone copy every property.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public class FishItSpot : IPositioned
    {
        public Position Position { get; set; }
        public Speed DriftSpeed { get; set; }
        public Angle DriftDirection { get; set; }
        public Position DriftPosition { get; set; }
        public Duration DriftTime { get; set; }
        public Date DriftStartDate { get; set; }

        public Date LastModificationDate { get; set; }
        public long ChangeTick { get; set; }

        public Distance DistanceFromOwnShip { get; set; }
        public Angle TrueBearingFromOwnShip { get; set; }
        public Speed VelocityMadeCourse { get; set; }

        /// <summary>
        /// Built on each read from the stored true bearing, the spot's position, a zero distance
        /// and the current UTC date.
        /// </summary>
        public AtomicTypes.CompositeData.Heading BearingFromOwnShip
        {
            get { return AtomicTypes.CompositeData.Heading.FromGeographic(TrueBearingFromOwnShip, Position, Distance.Zero, Date.UtcNow); }
        }

        public bool IsEmpty
        {
            get { return Position.IsEmpty; }
        }

        /// <summary>
        /// LastModificationDate is set here because Clear does not touch it.
        /// </summary>
        public FishItSpot()
        {
            LastModificationDate = Date.Empty;
            Clear();
        }

        public void Clear()
        {
            Position = Position.Empty;
            DriftSpeed = Speed.Empty;
            DriftPosition = Position.Empty;
            // Five minutes, by the hour, minute, second argument order. Unlike the other fields,
            // this default is not Empty.
            DriftTime = Duration.FromHourMinuteSecond(0, 5, 0);
            DriftStartDate = Date.Empty;
            DriftDirection = Angle.Empty;
            DistanceFromOwnShip = Distance.Empty;
            TrueBearingFromOwnShip = Angle.Empty;
            VelocityMadeCourse = Speed.Empty;
        }

        public void CopyFrom(FishItSpot other)
        {
            Position = other.Position;
            DriftPosition = other.DriftPosition;
            DriftTime = other.DriftTime;
            DriftStartDate = other.DriftStartDate;
            DriftDirection = other.DriftDirection;
            DriftSpeed = other.DriftSpeed;
            ChangeTick = other.ChangeTick;
            LastModificationDate = other.LastModificationDate;
            DistanceFromOwnShip = other.DistanceFromOwnShip;
            TrueBearingFromOwnShip = other.TrueBearingFromOwnShip;
            VelocityMadeCourse = other.VelocityMadeCourse;
        }

        public FishItSpot Clone()
        {
            FishItSpot fishItSpot = new FishItSpot();
            fishItSpot.CopyFrom(this);
            return fishItSpot;
        }
    }
}
