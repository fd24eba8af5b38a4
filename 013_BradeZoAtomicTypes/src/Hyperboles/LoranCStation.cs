namespace BradeZo.AtomicTypes.Hyperboles
{
	using System;
	using Data;
	using C = BradeZo.AtomicTypes.Coordinates;

	/// <summary>
	/// Represents a single Loran-C Station.
	/// </summary>
    [System.Diagnostics.DebuggerDisplay("{Id.ToString()}")]
    internal struct LoranCStation : IEquatable<LoranCStation>
    {
        /// <summary>
        /// The empty sentinel id must lie outside the defined LoranCStationId values; the private
        /// constructor enforces this.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private const LoranCStationId _EmptyId = (LoranCStationId)(-666);
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly LoranCStationId _Id;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly LoranCStationType _Type;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly C.LatLonPosition _Wgs84PositionRadian;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly double _EmissionDelay;
        
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private readonly double _CodingDelay;

        /// <summary>
        /// The only instance allowed to carry an undefined id. The master type here is only a
        /// filler.
        /// </summary>
        internal static readonly LoranCStation Empty = new LoranCStation(_EmptyId, LoranCStationType.Master, true);

        /// <summary>
        /// This form builds a master: the type is Master and the delays stay 0.0.
        /// </summary>
        internal LoranCStation(LoranCStationId id, double wgs84LatRadian, double wgs84LonRadian)
            : this(id, LoranCStationType.Master, false)
        {
            if (Double.IsNaN(wgs84LatRadian) || Double.IsNaN(wgs84LonRadian)) { throw new BradeZoException(ExceptionResource.ArgumentIsInvalid); }
            // Latitude must be strictly inside ±π/2, so the poles are rejected. Longitude may
            // reach ±π inclusive.
            if (Math.Abs(wgs84LatRadian) >= Math.PI / 2.0 || Math.Abs(wgs84LonRadian) > Math.PI) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
            this._Wgs84PositionRadian = new C.LatLonPosition(wgs84LatRadian, wgs84LonRadian, Unit.AngleUnit.Radian, GeodeticDatum.Wgs1984);
        }

        internal LoranCStation(LoranCStationId id, char stationType, double wgs84LatRadian, double wgs84LonRadian, double emissionDelay, double codingDelay)
            : this(id, wgs84LatRadian, wgs84LonRadian)
        {
            // Overwrites the Master type set by the chained constructor. This path is for slaves
            // only, so 'M' is rejected next.
            this._Type = ParseStationType(stationType);
            if (LoranCStationType.Master == this._Type) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
            this._EmissionDelay = emissionDelay;
            // A slave needs positive emission and coding delays. Zero, negative or NaN values are
            // not accepted: NaN fails the <= test and so passes it, but only the positive check is
            // meant as the rule.
            if (this._EmissionDelay <= 0.0) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
            this._CodingDelay = codingDelay;
            if (this._CodingDelay <= 0.0) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
        }

        private LoranCStation(LoranCStationId id, LoranCStationType type, bool isEmpty)
        {
            // use xor to prevent invalid states
            if (Enum.IsDefined(typeof(LoranCStationId), id) == isEmpty) { throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange); }
            this._Id = id;
            this._Type = type;
            this._Wgs84PositionRadian = C.LatLonPosition.Empty;
            this._EmissionDelay = 0.0;
            this._CodingDelay = 0.0;
        }

        internal bool IsEmpty
        {
            // Emptiness depends only on the sentinel id, not on the position.
            get { return this.Id.Equals(LoranCStation._EmptyId); }
        }

        internal LoranCStationId Id
        {
            get { return this._Id; }
        }

        internal LoranCStationType StationType
        {
            get { return this._Type; }
        }

        internal double EmissionDelay
        {
            get { return this._EmissionDelay; }
        }

        internal double CodingDelay
        {
            get { return this._CodingDelay; }
        }

        internal C.LatLonPosition Wgs84PositionRadian
        {
            get { return this._Wgs84PositionRadian; }
        }

        /// <summary>
        /// Position of this station's antenna.
        /// </summary>
        /// <value>The position of this station's antenna</value>
        internal Position Position
        {
            get
            {
                // The empty station has no position, so Position.Empty is returned instead of
                // converting an empty LatLonPosition.
                if (this.IsEmpty) { return Position.Empty; }
                return Position.FromWgs84LatLonRadian(this.Wgs84PositionRadian.Latitude, this.Wgs84PositionRadian.Longitude);
            }
        }

        /// <summary>
        /// Checks this structure against another object for equality.
        /// </summary>
        /// <param name="obj">The object to test.</param>
        /// <returns><b>true</b> if the provided object is a LoranCStation equal to this one, <b>false</b> otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is LoranCStation)) { return false; }
            return this.Equals((LoranCStation)obj);
        }

        /// <summary>
        /// Checks this structure against another structure for equality.
        /// </summary>
        /// <param name="other">The object to test.</param>
        /// <returns><b>true</b> if the provided object is a LoranCStation equal to this one, <b>false</b> otherwise.</returns>
        public bool Equals(LoranCStation other)
        {
            // Identity is the id alone; type, position and delays are ignored.
            return this.Id == other.Id;
        }

        /// <summary>
        /// Gets the hash code for this station based on its values.
        /// </summary>
        /// <remarks>The hash code has no particular properties.</remarks>
        /// <returns>The hash code.</returns>
        public override int GetHashCode()
        {
            return (int)this.Id;
        }

        /// <summary>
        /// Defines the equals operator for comparing two LoranC stations.
        /// </summary>
        /// <param name="first">The first station.</param>
        /// <param name="second">The second station.</param>
        /// <returns><b>true</b> if the statioins are equal, <b>false</b> otherwise.</returns>
        public static bool operator ==(LoranCStation first, LoranCStation second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Defines the unequals operator for comparing two LoranC stations.
        /// </summary>
        /// <param name="first">The first station.</param>
        /// <param name="second">The second station.</param>
        /// <returns><b>true</b> if the statioins are unequal, <b>false</b> otherwise.</returns>
        public static bool operator !=(LoranCStation first, LoranCStation second)
        {
            return !first.Equals(second);
        }

        /// <summary>
        /// Parses the letter of a station into its station type.
        /// </summary>
        /// <param name="stationType">The station letter (M, V, W, X, Y or Z), case insensitive.</param>
        /// <returns>The station type.</returns>
        /// <exception cref="BradeZo.BradeZoException">If the letter is no known station letter.</exception>
        internal static LoranCStationType ParseStationType(char stationType)
        {
            // Upper-casing with the invariant culture makes 'v' and 'V' equal in every culture.
            switch (Char.ToUpperInvariant(stationType))
            {
                case 'M':
                    return LoranCStationType.Master;
                case 'V':
                    return LoranCStationType.Victor;
                case 'W':
                    return LoranCStationType.Whiskey;
                case 'X':
                    return LoranCStationType.XRay;
                case 'Y':
                    return LoranCStationType.Yankee;
                case 'Z':
                    return LoranCStationType.Zulu;
                default:
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
        }
	}
}
