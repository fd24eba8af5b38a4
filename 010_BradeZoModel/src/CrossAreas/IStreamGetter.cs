/*
 * Declares the contract for looking up a water stream as a speed and course at a position and
 * date. The overloads add, step by step, an alternate position, a stream id and two flags that
 * choose whether tidal and weather streams are used. IsReady lets a caller check availability
 * before any lookup.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Model.Mobile;
using BradeZo.Model.CrossAreas;
using BradeZo.Geometries;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using BradeZo.Model.ChartsServer;
using BradeZo.Geo;
using Newtonsoft.Json;
using BradeZo.Framework;
using GeoAPI.Geometries.Prepared;

namespace BradeZo.Model.CrossAreas
{
    public interface IStreamGetter
    {
        bool IsReady();
        SpeedAndCourse GetStream(Position position, Date date);
        SpeedAndCourse GetStream(Position position, Position alternateUsPos, Date date);
        SpeedAndCourse GetStream(Position position, Position alternateUsPos, StreamId usStreamId, Date date);
        SpeedAndCourse GetStream(Position pos, Date date, bool useTidalStream, bool useWeatherStream);
        SpeedAndCourse GetStream(Position pos, Position alternateUsPos, Date date, bool useTidalStream, bool useWeatherStream);
        SpeedAndCourse GetStream(Position pos, Position alternateUsPos, StreamId usStreamId, Date date, bool useTidalStream, bool useWeatherStream);
    }
}
