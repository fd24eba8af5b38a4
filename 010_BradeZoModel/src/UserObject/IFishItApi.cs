/*
 * Declares a fishing-spot workflow that starts at a position and is stopped explicitly, with a
 * drift computation that can be started, attempted, cancelled and tuned by a time distance.
 */
using System;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;

namespace BradeZo.Model.UserObject
{
    public interface IFishItApi
    {
        event Action SpotChanged;
        FishItSpot Spot { get; }
        bool CanStart { get; }
        void Start(Position position);
        void Stop();
        bool IsComputingDrift { get; }
        bool IsDriftComputed { get; }
        void StartDrift();
        /// <summary>
        /// Reports only success as a bool; progress is read from IsComputingDrift and
        /// IsDriftComputed.
        /// </summary>
        bool TryComputeDrift();
        void CancelDrift();
        void SetDriftPointDistance(Duration timeDistance);
    }
}
