/*
 * Declares the stages an alarm-zone status can take, from None to InZone, and a provider contract
 * exposing per-key zone information and prepared zone geometries, both keyed by object, with an
 * event for geometry changes.
 */
using GeoAPI.Geometries.Prepared;
using System;
using System.Collections.Generic;

namespace BradeZo.Model.Alarms
{
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum AlarmZoneStatus
    {
        None,
        GettingClose,
        CrossingTheEdge,
        InZone,
    }

    public interface IAlarmZonesProvider
    {
        event EventHandler AlarmZonesGeometryChanged;
        IReadOnlyDictionary<object, AlarmZoneInformation> AlarmZonesInformation { get; }
        IReadOnlyDictionary<object, IPreparedGeometry> AlarmZonesGeometries { get; }
    }
}
