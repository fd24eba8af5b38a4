/*
 * Holds an anchor-watch setting: a position, a range, a warning delay, an activation date and a
 * status. Position, Range and WarningDelay store the new value and then raise GeometryChanged,
 * while ActivationDate and Status raise nothing. CopyFrom assigns through the setters, and Clone
 * builds a default watch and then copies into it.
 */
using System;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public class AnchorWatch : IPositioned, IGeometryChanged
    {
        public event EventHandler GeometryChanged;

        private AtomicTypes.Data.Position _Position;
        public AtomicTypes.Data.Position Position
        {
            get
            {
                return _Position;
            }
            set
            {

                _Position = value;
                if (GeometryChanged != null)
                {
                    GeometryChanged.Invoke(this, EventArgs.Empty);
                }

            }
        }

        private AtomicTypes.Data.Distance _Range;
        public AtomicTypes.Data.Distance Range
        {
            get
            {
                return _Range;
            }
            set
            {
                _Range = value;
                if (GeometryChanged != null)
                {
                    GeometryChanged.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public AtomicTypes.Data.Duration _WarningDelay;
        public AtomicTypes.Data.Duration WarningDelay
        {
            get
            {
                return _WarningDelay;
            }
            set
            {
                _WarningDelay = value;
                if (GeometryChanged != null)
                {
                    GeometryChanged.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public AtomicTypes.Data.Date ActivationDate { get; set; }

        public AnchorWatchStatus Status { get; set; }

        /// <summary>
        /// This value is derived, not stored. A watch is switched on by setting a non-empty
        /// Position and switched off by setting Position back to Empty.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return !Position.IsEmpty;
            }
        }

        public static AtomicTypes.Data.Distance DefaultRange { get; } = AtomicTypes.Data.Distance.FromMeter(50);

        /// <summary>
        /// The defaults are an empty position (so IsActive is false), a 50 m range, and a delay of
        /// zero hours, zero minutes and one second by the argument order of FromHourMinuteSecond.
        /// No handler can be attached yet, so these setter calls notify nobody.
        /// </summary>
        public AnchorWatch()
        {
            Position = AtomicTypes.Data.Position.Empty;
            Range = DefaultRange;
            WarningDelay = AtomicTypes.Data.Duration.FromHourMinuteSecond(0, 0, 1);
            ActivationDate = AtomicTypes.Data.Date.Empty;
            Status = AnchorWatchStatus.Safe;
        }

        /// <summary>
        /// The copy goes through the setters, so it raises GeometryChanged three times, once each
        /// for Position, Range and WarningDelay.
        /// </summary>
        public void CopyFrom(AnchorWatch other)
        {
            Position = other.Position;
            Range = other.Range;
            WarningDelay = other.WarningDelay;
            ActivationDate = other.ActivationDate;
            Status = other.Status;
        }

        public AnchorWatch Clone()
        {
            AnchorWatch anchorWatch = new AnchorWatch();
            anchorWatch.CopyFrom(this);
            return anchorWatch;
        }
    }
}
