/*
 * Declares the own-ship recorder: a database that is opened and closed, a live trail and a replay
 * trail reloaded for a chosen date, multi-current-layer history, and iterators over recorded
 * positions, ship, wind and bottom-detection data between two dates. Loads are announced by the
 * TrailLoaded, ReplayTrailLoaded and MultiCurrentLayersTrailReplayLoaded events. PushStates takes
 * a date with a real-time flag, and FillReplayShip fills a given ReplayShip for a date.
 */
using System;
using System.Collections.Generic;
using BradeZo.Framework;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.Mobile;
using BradeZo.Core;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Model.DataRecorder
{
    public interface IOwnShipRecorderApi
	{
        RecallTrackInfo RecallTrackInfo { get; }

        /// <summary>
        /// Current database full path
        /// </summary>
        string DatabaseFilename { get; }

        /// <summary>
        /// Opens database
        /// </summary>
        void OpenDatabase();

        void CloseDatabase();

        /// <summary>
        /// Raised when DownSampledDates changes, so readers know when to read that list again.
        /// </summary>
        event Action DownSampledDatesChanged;
        IReadOnlyList<Date> DownSampledDates { get; }        

        event Action TrailLoaded;

        event Action ReplayTrailLoaded;

        event Action MultiCurrentLayersTrailReplayLoaded;

        OwnShipTrail Trail { get; }

        OwnShipTrail ReplayTrail { get; }

        /// <summary>
        /// Returns nothing, so the reloaded data can only be read back through ReplayTrail.
        /// </summary>
        void StartReloadReplayTrail(Date date);
        
        IReadOnlyCircularBuffer<MultiCurrentLayers> MultiCurrentLayersTrail { get; }

        IReadOnlyCircularBuffer<MultiCurrentLayers> GetMultiCurrentLayersTrailReplay(Date date);

        void PushStates(Date date, bool isRealTime);

        void FillReplayShip(Date date, ReplayShip replayShip);

        /// <summary>
        /// Debugs the write test data.
        /// </summary>
        /// <param name="count">The count.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="zoneWidthInMeter">The zone width in meters.</param>
        /// <param name="progress">The progress callback.</param>
        void DebugWriteTestData(int count, Date startDate, int zoneWidthInMeter, Action<float> progress);
        void DebugWriteTestData(List<Tuple<Date, Position, Angle>> data);

        /// <summary>
        /// Sampling defaults to 1 for the three sampled iterators; bottom detection points take
        /// only the date range.
        /// </summary>
        IEnumerable<DatedPosition> IteratePositions(Date startDate, Date endDate, int sampling = 1);   
        IEnumerable<ShipRecord> IterateShipData(Date startDate, Date endDate, int sampling = 1);
        IEnumerable<WindShipRecord> IterateWindShipData(Date startDate, Date endDate, int sampling = 1);
        IEnumerable<BradeZo.Model.FishFinder.GeographicBottomDetectionPoint> IterateBottomDetectionPoints(Date startDate, Date endDate);

        IEnumerable<DateRange> RecordedDateRanges
        {
            get;
        }

        TimeCoverage RecordedTimeCoverage
        {
            get;
        }
    }
}
