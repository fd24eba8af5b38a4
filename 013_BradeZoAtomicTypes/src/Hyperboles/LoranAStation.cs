using System;

using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Defines a Loran-C emitter.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Id.ToString()}")]
    internal struct LoranAStation : IEquatable<LoranAStation>
    {
        /// <summary>
        /// A value outside the enum's defined values, so the empty station cannot be mistaken for a
        /// real one.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const LoranAStationId _EmptyId = (LoranAStationId)(-666);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const LoranAStationType _EmptyType = (LoranAStationType)(-666);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly LoranAStationId _Id;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly LoranAStationType _Type;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        readonly LatLonPosition _PositionRadian;

        /// <summary>
        /// Latitude must be strictly inside ±π/2 and longitude within ±π, with ±π allowed. Example:
        /// 0.651179152 rad is about 37.3°.
        /// </summary>
        internal LoranAStation(LoranAStationId id, LoranAStationType stationType, double latRadian, double lonRadian)
            : this(id, stationType, false)
        {
            // adjusting latRadian & lonRadian values is forbidden as a longitude of +/- Math.PI rad 
            // is more appropriate than the inverse one, the target application BradeZo.OpenSea will handle this case accordingly.
            if (double.IsNaN(latRadian) || double.IsNaN(lonRadian))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            // The poles are excluded (>=) while a longitude of exactly ±π is accepted (>).
            if ((Math.Abs(latRadian) >= (Math.PI / 2d)) || (Math.Abs(lonRadian) > Math.PI))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            _PositionRadian = new LatLonPosition(latRadian, lonRadian, AngleUnit.Radian);
        }

        /// <summary>
        /// With isEmpty set to true the check is reversed: the id and type must be undefined
        /// values, and only the -666 sentinels are used for that.
        /// </summary>
        private LoranAStation(LoranAStationId id, LoranAStationType type, bool isEmpty)
        {
            // checks the station id
            if (Enum.IsDefined(typeof(LoranAStationId), id) == isEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // checks the station type
            if (Enum.IsDefined(typeof(LoranAStationType), type) == isEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            _Id = id;
            _Type = type;
            _PositionRadian = LatLonPosition.Empty;
        }

        /// <summary>
        /// Built through the private constructor with isEmpty true, so it is the only instance
        /// whose id is the sentinel.
        /// </summary>
        internal static readonly LoranAStation Empty = new LoranAStation(_EmptyId, _EmptyType, true);

        internal bool IsEmpty
        {
            // Empty is decided by the id alone; a station with the sentinel id counts as empty
            // whatever its type or position.
            get { return _Id.Equals(Empty._Id); }
        }

        internal LoranAStationId Id
        {
            get { return _Id; }
        }

        internal LoranAStationType StationType
        {
            get { return _Type; }
        }

        internal LatLonPosition PositionRadian
        {
            get { return _PositionRadian; }
        }

        internal Position Position
        {
            get
            {
                // Always gives a WGS84 position, whereas GetStationPosition keeps the station's
                // own unit and datum.
                return (IsEmpty)
                    ? Position.Empty
                    : Position.FromWgs84LatLonRadian(PositionRadian.Latitude, PositionRadian.Longitude);
            }
        }

        #region Overrides
        /// <summary>
        /// Returns a value indicating whether the current instance of <see cref="LoranAStation"/> is equal to another object.
        /// </summary>
        /// <remarks>
        /// Derived classes should override Equals for value type semantics.
        /// </remarks>
        /// <param name="obj">An object to compare with the current <see cref="LoranAStation"/> object.</param> 
        /// <returns>true if the specified <see cref="LoranAStation"/> is equal to the current object; 
        /// otherwise, false.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is LoranAStation))
            {
                return false;
            }

            return Equals((LoranAStation)obj);
        }

        /// <summary>
        /// Returns a value indicating whether the current <see cref="LoranAStation"/> object is equal to another object.
        /// </summary>
        /// <param name="other">A <see cref="LoranAStation"/> to compare with the current object.</param>
        /// <returns>true if the specified <see cref="LoranAStation"/> is equal to the current object; 
        /// otherwise, false.</returns>
        public bool Equals(LoranAStation other)
        {
            // Only the id is compared, so the same station stored with slightly different
            // coordinates in two pairs compares equal.
            return Id == other._Id;
        }

        /// <summary>
        /// Returns the hash code of the current <see cref="LoranAStation"/> object.
        /// </summary>
        /// <returns>A 32-bit signed integer that is the hash code for the current <see cref="LoranAStation"/> object.</returns>
        public override int GetHashCode()
        {
            return (int)Id;
        }

        public static bool operator ==(LoranAStation first, LoranAStation second)
        {
            return first.Equals(second);
        }

        public static bool operator !=(LoranAStation first, LoranAStation second)
        {
            return !first.Equals(second);
        }
        #endregion
    }
}
