/*
 * Implements the interface for looking up a stream's speed and course by position and date, with
 * overloads that add an alternate position, a stream ID, and tidal and weather flags. Every
 * overload throws NotSupportedException.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.CrossAreas;
using System;

namespace TZCompanion.Services
{
    public class StreamGetter : IStreamGetter
    {
        public SpeedAndCourse GetStream(Position position, Date date)
        {
            throw new NotSupportedException();
        }

        public SpeedAndCourse GetStream(Position position, Position alternateUsPos, Date date)
        {
            throw new NotSupportedException();
        }

        public SpeedAndCourse GetStream(Position position, Position alternateUsPos, StreamId usStreamId, Date date)
        {
            throw new NotSupportedException();
        }

        public SpeedAndCourse GetStream(Position pos, Date date, bool useTidalStream, bool useWeatherStream)
        {
            throw new NotSupportedException();
        }

        public SpeedAndCourse GetStream(Position pos, Position alternateUsPos, Date date, bool useTidalStream, bool useWeatherStream)
        {
            throw new NotSupportedException();
        }

        public SpeedAndCourse GetStream(Position pos, Position alternateUsPos, StreamId usStreamId, Date date, bool useTidalStream, bool useWeatherStream)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// IsReady also throws instead of returning false, so it cannot be used to test whether the
        /// service is there.
        /// </summary>
        public bool IsReady()
        {
            throw new NotSupportedException();
        }
    }
}
