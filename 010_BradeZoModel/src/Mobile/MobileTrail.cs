/*
 * Keeps a bounded history of dated positions for one mobile and splits it into drawable segments.
 * Points enter through AddPoint into a circular buffer. A cached bounding box is rebuilt lazily
 * after additions. GroupAndFilterTrailPositions walks the buffer oldest to newest, uses
 * AreContinuous to start a new segment at time or distance gaps, and yields each segment with two
 * or more points. Subclasses supply the two gap thresholds.
 */
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;

namespace BradeZo.Model.Mobile
{
    public abstract class MobileTrail
    {
        #region Private Fields


        /// <summary>
        /// Both limits are computed once by abstract methods called from the base constructor.
        /// Overrides run before the derived constructor body, so they can rely on MaximumLength,
        /// which is set first, but not on derived state.
        /// </summary>
        protected double MaxMercatorMeterDistanceBetweenPoints { get; private set; }
        protected Duration MaxDurationBetweenPoints { get; private set; }
        public Duration MaximumLength { get; private set; }

        private SimpleCircularBuffer<DatedPosition> _Points;
        private BoundingBox _BoundingBox;
        /// <summary>
        /// Set by AddPoint, cleared when BoundingBox is read or assigned.
        /// </summary>
        private bool _BoundingBoxDirty;

        #endregion Private Fields

        #region Public members

        public IReadOnlyCircularBuffer<DatedPosition> Points
        {
            get { return _Points; }
        }

        public DatedPosition OldestPoint
        {
            get { return _Points.Front; }
        }

        public DatedPosition NewestPoint
        {
            get { return _Points.Back; }
        }

        /// <summary>
        /// Rebuilt from every point only on the first read after a change, so repeated reads
        /// between additions cost nothing.
        /// </summary>
        public BoundingBox BoundingBox
        {
            get
            {
                if (_BoundingBoxDirty)
                {
                    _BoundingBoxDirty = false;
                    _BoundingBox = new BoundingBox(_Points.Select(p => p.Position).ToList());
                }

                return _BoundingBox;
            }
            // An assigned box stays in effect until the next AddPoint marks it dirty again.
            set
            {
                _BoundingBoxDirty = false;
                _BoundingBox = value;
            }
        }

        #endregion Public members

        #region Constructor

        public MobileTrail(int maximumPointCount, Duration maximumLength)
        {
            _Points = new SimpleCircularBuffer<DatedPosition>(maximumPointCount);
            MaximumLength = maximumLength;

            MaxMercatorMeterDistanceBetweenPoints = ComputeMaxMercatorMeterDistanceBetweenPoints();
            MaxDurationBetweenPoints = ComputeMaxDurationBetweenPoints();
        }

        #endregion Constructor

        #region Public methods

        public void AddPoint(DatedPosition position)
        {
            _Points.PushBack(position);
            _BoundingBoxDirty = true;
        }


        /// <summary>
        /// Linear scan over every point. Returns DatedPosition.Empty for an empty query or an empty
        /// trail. Because the test is strict, ties keep the earliest point in buffer order.
        /// </summary>
        public DatedPosition GetClosestPoint(Position position)
        {
            DatedPosition closestPoint = DatedPosition.Empty;

            if (!position.IsEmpty && _Points.Count > 0)
            {
                double closestDistance = double.MaxValue;

                foreach (DatedPosition p in _Points)
                {
                    double dist = DistanceCalculator.ComputeDistanceDouble(position, p.Position);
                    if (dist < closestDistance)
                    {
                        closestDistance = dist;
                        closestPoint = p;
                    }
                }
            }

            return closestPoint;
        }

        /// <summary>
        /// Pops from the back one point at a time until the buffer reports empty.
        /// </summary>
        public void Clear()
        {
            while (!_Points.IsEmpty)
                _Points.PopBack();
        }

        /// <summary>
        /// Lazy iterator that runs only while it is enumerated. Points older than the newest date
        /// minus maxLength are skipped and do not update lastPosition. Example with a 30 s duration
        /// limit and short hops, points at 0, 10, 20, 100 and 110 s: the first three form one
        /// segment; at 100 s the 80 s gap yields [0,10,20] and starts [100], which later yields as
        /// [100,110].
        /// </summary>
        public IEnumerable<List<DatedPosition>> GroupAndFilterTrailPositions(Duration maxLength)
        {
            DatedPosition lastPosition = this.OldestPoint;
            List<DatedPosition> currentList = new List<DatedPosition>();
            Date startDate = this.NewestPoint.Date - maxLength;
            foreach (DatedPosition pos in _Points)
            {
                if (pos.Date >= startDate)
                {
                    // Is the line continuous?
                    if (AreContinuous(lastPosition, pos))
                    {
                        currentList.Add(pos);
                    }
                    else
                    {
                        // Discard one point lists as they are unnecessary
                        if (currentList.Count > 1)
                            yield return currentList;

                        currentList = new List<DatedPosition> {pos};
                    }

                    lastPosition = pos;
                }
            }
            if (currentList.Count > 1)
                yield return currentList;
        }

        /// <summary>
        /// A gap exactly equal to either limit still counts as continuous.
        /// </summary>
        public bool AreContinuous(DatedPosition p1, DatedPosition p2)
        {
            if (p2.Date - p1.Date > MaxDurationBetweenPoints)
                return false;

            double distance = DistanceCalculator.ComputeDistanceDouble(p1.Position, p2.Position);
            if (distance > MaxMercatorMeterDistanceBetweenPoints)
                return false;

            return true;
        }

        public override string ToString()
        {
            return string.Format("{0} points, from {1} to {2} ", _Points.Count, OldestPoint, NewestPoint);
        }

        #endregion Public methods

        #region Protected methods
        protected abstract double ComputeMaxMercatorMeterDistanceBetweenPoints();
        protected abstract Duration ComputeMaxDurationBetweenPoints();

        #endregion Protected methods
    }
}
