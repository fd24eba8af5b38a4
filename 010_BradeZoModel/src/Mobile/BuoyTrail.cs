/*
 * Declares buoy change kinds, icons and types, and the buoy-trail contract. The trail raises
 * events for new buoys and trail changes and cuts buoys either between two positions or within a
 * date range.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Core;
using BradeZo.Geometries;
using BradeZo.Model.Mobile.Buoys;
using BradeZo.Model.UserObject;
using Newtonsoft.Json;
using System;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using BradeZo.Geo;
using BradeZo.Framework;

namespace BradeZo.Model.Mobile
{
    public enum BuoyChangedEventType
    {
        GeometryChanged,
        Reset
    }

    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum BuoyIcon
    {
        Default,
        Icon1,
        Icon2,
        Icon3,
        Icon4,
        Icon5
    }

    public enum BuoyType
    {
        Normal,
        Ryokuseisha,
        Ais
    }

    /// <summary>
    /// Defines a trail of buoys, and bound to manage trails description locally in database (ie not in snapshots)
    /// </summary>
    /// <seealso cref="LocalStorageParameters" />
    public interface IBuoyTrail : LocalStorageParameters
    {
        event EventHandler<NewBuoyAddedEventArgs> NewBuoyAdded;

        event EventHandler<BuoysTrailChangedEventArgs> BuoysTrailChanged;

        /// <summary>
        /// Only the position cut returns a value, a nullable Guid; the date cut returns nothing.
        /// </summary>
        Guid? CutBuoyPositions(BuoysCutType action, Position position1, Position position2);

        void CutBuoyDates(BuoysCutType action, Date start, Date end);
    }
}
