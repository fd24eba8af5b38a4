/*
 * Classifies AIS targets by category, sub-category and transmission type, and gives states for AIS
 * data values. It also names the ARPA radar source and the tracking status of an ARPA target.
 * AisCategory covers vessel classes, search-and-rescue units, base stations and aids to
 * navigation.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Geo;
using BradeZo.Geometries;
using BradeZo.Model.UserObject;
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;
using System.CodeDom;
using Newtonsoft.Json.Serialization;
using BradeZo.Framework;
using NetTopologySuite.Algorithm;
using NetTopologySuite.Geometries;
using BradeZo.AtomicTypes.CompositeData;
using GeoAPI.Geometries;
using GeoAPI.Geometries.Prepared;

namespace BradeZo.Model.Mobile
{
    using FishFinder;
    using NetTopologySuite.Utilities;
    using System.Timers;

    public enum AisCategory
    {
        ClassA,
        ClassB,
        SearchAndRescueAircraft,
        SearchAndRescueTransponder,
        BaseStation,
        AidsToNavigation
    }

    /// <summary>
    /// Valid (0) is the default; beyond Valid and Invalid, four states describe a value that is
    /// above or below a bound, or known only to be positive or negative.
    /// </summary>
    public enum AisDataState
    {
        Valid,
        Invalid,
        OverUpperBound,
        OverLowerBound,
        PositiveNotPreciselyKnown,
        NegativeNotPreciselyKnown
    }

    public enum AisSubCategory
    {
        Normal,
        BlueForce
    }

    public enum AisTransmissionType
    {
        Sotdma,
        Cstdma
    }

    /// <summary>
    /// RadarA is 0 and so the default source.
    /// </summary>
    [Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum ArpaRadarSource
    {
        /// <summary>
        /// Reception of ARPA data from Radar A.
        /// </summary>
        RadarA,
        /// <summary>
        /// Reception of ARPA data from Radar B.
        /// </summary>
        RadarB
    }

    /// <summary>
    /// Arpa status
    /// </summary>
    [Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum ArpaStatus
    {
        /// <summary>
        /// Target loss
        /// </summary>
        Lost,

        /// <summary>
        /// Target query
        /// </summary>
        Query,

        /// <summary>
        /// Tracking enable
        /// </summary>
        Tracking
    }
}
