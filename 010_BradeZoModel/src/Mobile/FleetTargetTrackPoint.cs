/*
 * A mutable snapshot of one timestamped fix: position, speed and course over ground, depth, and
 * true wind. Every measured field starts Empty and can be set on its own. IsEmpty and CopyFrom
 * cover only those seven measured fields, so Comment takes part in neither.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
    /// <summary>
    /// A position, speed and course snapshot
    /// </summary>
    public class FleetTargetTrackPoint : IPositioned
    {
        #region Construction and finalization

        /// <summary>
        /// Comment is left null; every other field starts at its type's Empty value.
        /// </summary>
        public FleetTargetTrackPoint()
        {
            Date = Date.Empty;
            Position = Position.Empty;
            SpeedOverGround = Speed.Empty;
            CourseOverGround = Angle.Empty;
            Depth = Distance.Empty;
            TrueWindSpeed = Speed.Empty;
            TrueWindDirection = Angle.Empty;
        }

        #endregion

        #region Public members

        #region CopyFrom

        /// <summary>
        /// Copies the seven measured fields but not Comment, so a Clone has a null Comment whatever
        /// the source holds.
        /// </summary>
        public void CopyFrom(FleetTargetTrackPoint other)
        {
            Date = other.Date;
            Position = other.Position;
            SpeedOverGround = other.SpeedOverGround;
            CourseOverGround = other.CourseOverGround;
            Depth = other.Depth;
            TrueWindSpeed = other.TrueWindSpeed;
            TrueWindDirection = other.TrueWindDirection;
        }
        #endregion

        #region Clone

        public FleetTargetTrackPoint Clone()
        {
            FleetTargetTrackPoint clone = new FleetTargetTrackPoint();
            clone.CopyFrom(this);
            return clone;
        }
        #endregion

        #region Date

        public Date Date { get; set; }

        #endregion

        #region Position

        public Position Position { get; set; }

        #endregion

        #region SpeedOverGround

        public Speed SpeedOverGround { get; set; }

        #endregion

        #region CourseOverGround

        public Angle CourseOverGround { get; set; }

        #endregion

        #region Depth

        public Distance Depth { get; set; }

        #endregion

        #region TrueWindSpeed

        public Speed TrueWindSpeed { get; set; }

        #endregion

        #region TrueWindDirection

        public Angle TrueWindDirection { get; set; }

        #endregion

        #region Comment

        public string Comment { get; set; }

        #endregion

        #region IsEmpty

        /// <summary>
        /// Returns false as soon as any measured field is set. For example, a point holding only a
        /// Depth is not empty. FleetTarget.UpdateLastTrackPoint would still reject such a point,
        /// because it lacks a position and a date.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                if (!Date.IsEmpty)
                {
                    return false;
                }

                if (!Position.IsEmpty)
                {
                    return false;
                }

                if (!SpeedOverGround.IsEmpty)
                {
                    return false;
                }

                if (!CourseOverGround.IsEmpty)
                {
                    return false;
                }

                if (!Depth.IsEmpty)
                {
                    return false;
                }

                if (!TrueWindSpeed.IsEmpty)
                {
                    return false;
                }

                if (!TrueWindDirection.IsEmpty)
                {
                    return false;
                }

                return true;
            }
        }
        #endregion

        #endregion
    }
}
