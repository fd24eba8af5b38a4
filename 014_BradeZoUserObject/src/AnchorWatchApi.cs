/*
 * Watches whether the own ship has dragged its anchor. Activate stores an anchor position, the
 * activation time and a default range if none is set, and Deactivate clears the position. Every
 * change, local or raised by the repository, recomputes the status before AnchorWatchChanged is
 * raised. An idle callback also recomputes once more than 1000 ms have passed since its last
 * reset. Each recomputation pushes the own-ship position into a circular buffer sized to the
 * warning delay in seconds, averages the buffer and grades the averaged distance to the anchor
 * against the range as Safe, Warning from 80 percent, or Danger from 100 percent.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Core.Threading;
using BradeZo.Framework;
using BradeZo.IOC;
using BradeZo.Model;
using BradeZo.Model.Mobile;
using BradeZo.Model.UserObject;
using BradeZo.UserObject.Repository;
using BradeZo.UserObject.UserObjectActions;
using System;

namespace BradeZo.UserObject
{
    class AnchorWatchApi : IAnchorWatchApi
    {
        IIdleService _IdleService;
        UserObjectRepository _UserObjectRepository;
        OwnShipMobile _OwnShip;

        /// <summary>
        /// Warning threshold, on a 0–100 scale; ComputeData compares the distance-to-range ratio
        /// against it.
        /// </summary>
        readonly Percentage _WarningZone = Percentage.FromSpecifiedReference(80, PercentageReference.OneHundred);
        /// <summary>
        /// Keeps the recent own-ship samples between ticks; they are only dropped when the watch
        /// stops being evaluated or the buffer is resized.
        /// </summary>
        PositionAverager _PositionAverager = new PositionAverager();

        public event Action<ChangedEventSource> AnchorWatchChanged;

        /// <summary>
        /// Read from the repository on each access; Activate and Deactivate change the returned
        /// object and pass it back through UpdateAnchorWatch.
        /// </summary>
        public AnchorWatch AnchorWatch => _UserObjectRepository.AnchorWatchInformation.AnchorWatch;

        [InjectionMethod]
        public void Initialize([ServiceDependency] IIdleService idleService, [ServiceDependency] UserObjectRepository userObjectRepository, [ServiceDependency] IOwnShipView ownShipView)
        {
            _IdleService = idleService;
            _IdleService.AddTimeStampedClient(OnTimeStampedIdle, nameof(AnchorWatchApi));

            _UserObjectRepository = userObjectRepository;
            _UserObjectRepository.AnchorWatchChanged += UserObjectRepository_AnchorWatchChanged;

            _OwnShip = ownShipView.RealOwnShip;
        }

        public void Activate(Position position)
        {
            // Only an empty range is replaced, so an explicit range of zero is kept, and
            // ComputeData then treats the watch as not watching.
            if (AnchorWatch.Range.IsEmpty)
            {
                AnchorWatch.Range = AnchorWatch.DefaultRange;
            }
            AnchorWatch.Position = position;
            AnchorWatch.ActivationDate = AtomicTypes.Data.Date.UtcNow;
            _UserObjectRepository.UpdateAnchorWatch(AnchorWatch);
            // Recomputes the status for the new anchor position before listeners are told, with
            // the change marked as LocalOther.
            OnAnchorWatchChanged(ChangedEventSource.LocalOther);
        }

        public void Deactivate()
        {
            // With an empty anchor position ComputeData stops watching, empties the buffer and
            // sets the status back to Safe.
            AnchorWatch.Position = Position.Empty;
            _UserObjectRepository.UpdateAnchorWatch(AnchorWatch);
            OnAnchorWatchChanged(ChangedEventSource.LocalOther);
        }

        public IAction CreateModifyAnchorWatchAction()
        {
            var a = new AnchorWatchModifyAction(this);
            return a;
        }

        /// <summary>
        /// Only writes to the repository; unlike Activate and Deactivate it neither recomputes nor
        /// raises AnchorWatchChanged itself.
        /// </summary>
        internal void UpdateAnchorWatch(AnchorWatch anchorWatch)
        {
            _UserObjectRepository.UpdateAnchorWatch(anchorWatch);
        }

        private void UserObjectRepository_AnchorWatchChanged(ChangedEventSource changedEventSource)
        {
            OnAnchorWatchChanged(changedEventSource);
        }

        void OnTimeStampedIdle(object sender, TimeStampedEventEventArgs e)
        {
            // Reset is called only after a computation, so shorter ticks accumulate. For example,
            // ticks at 400, 800 and 1200 ms compute once, at 1200 ms.
            if (e.ElapsedTimeInMs > 1000)
            {
                ComputeData();
                e.Reset();
            }
        }

        void ComputeData()
        {
            // Buffer capacity is the warning delay rounded to whole seconds. For example, 30.4 s
            // gives 30 samples, about one per computation tick. Math.Round uses banker's rounding,
            // so 2.5 s gives 2. Changing the delay discards the history.
            _PositionAverager.EnsureSize((int)Math.Round(AnchorWatch.WarningDelay.TotalSeconds));
            var newStatus = AnchorWatchStatus.Safe;
            // The range must be set and positive, which also keeps the division at 104 away from
            // zero.
            bool isWatching = AnchorWatch.IsActive
                && !_OwnShip.Position.IsEmpty
                && !AnchorWatch.Position.IsEmpty
                && !AnchorWatch.Range.IsEmpty
                && (AnchorWatch.Range > Distance.Zero);

            if (isWatching)
            {
                _PositionAverager.AddPosition(_OwnShip.Position);
                // Exposed through AveragedOwnShipPosition. A single sample averages to itself.
                AveragedOwnShipPosition = _PositionAverager.GetAveragePosition();
                if (!AveragedOwnShipPosition.IsEmpty)
                {
                    var l = Calculator.EstimateDistanceAndCourse(AveragedOwnShipPosition, AnchorWatch.Position).Distance;
                    // Ratio of distance to range on a 0–1 reference. With a 50 m range, 42 m gives
                    // 84 percent (Warning), 30 m gives 60 percent (Safe), and 50 m or more gives
                    // Danger.
                    var percentage = Percentage.FromSpecifiedReference(l / AnchorWatch.Range, PercentageReference.One);
                    if (percentage >= Percentage.OneHundred)
                    {
                        newStatus = AnchorWatchStatus.Danger;
                    }
                    else
                    {
                        if (percentage >= _WarningZone)
                        {
                            newStatus = AnchorWatchStatus.Warning;
                        }
                        else
                        {
                            newStatus = AnchorWatchStatus.Safe;
                        }
                    }
                }
            }
            else
            {
                // Dropping the history makes a later activation start averaging from fresh samples
                // rather than positions from before.
                _PositionAverager.Clear();
                AveragedOwnShipPosition = Position.Empty;
            }

            // Set on the shared AnchorWatch object only; it isn't written back to the repository
            // here.
            AnchorWatch.Status = newStatus;
        }

        /// <summary>
        /// Computing first means handlers read the current status and averaged position.
        /// </summary>
        void OnAnchorWatchChanged(ChangedEventSource changedEventSource)
        {
            ComputeData();
            AnchorWatchChanged?.Invoke(changedEventSource);
        }

        public Position AveragedOwnShipPosition { get; private set; }

        private class PositionAverager
        {
            /// <summary>
            /// Starts with one slot; EnsureSize resizes the buffer at the start of each
            /// ComputeData.
            /// </summary>
            SimpleCircularBuffer<Position> _Positions = new SimpleCircularBuffer<Position>(1);

            public void EnsureSize(int size)
            {
                // A zero or negative delay still keeps one sample, which means no averaging.
                if (size < 1) size = 1;
                if (size != _Positions.Capacity)
                {
                    // A new buffer is allocated, so all earlier samples are lost.
                    _Positions = new SimpleCircularBuffer<Position>(size);
                }
            }

            public void AddPosition(Position position)
            {
                _Positions.PushBack(position);
            }

            public void Clear()
            {
                _Positions.Clear();
            }

            public Position GetAveragePosition()
            {
                // Callers read Position.Empty as "no average yet".
                if (_Positions.Count < 1)
                    return Position.Empty;

                // Craft way (trying to average the two components without type issue !)
                double x = 0;
                double y = 0;
                foreach (var position in _Positions)
                {
                    x += position.X;
                    y += position.Y;
                }

                // Plain mean of the Mercator X and Y components. For example, (10, 20) and (30,
                // 40) give (20, 30).
                var pos = Position.FromMercator(x / _Positions.Count, y / _Positions.Count);
                return pos;
            }
        }

    }
}
