/*
 * Holds one Decca transmitter as an immutable value: an id, a role, a position in radians and, for
 * slaves, a frequency and a lane count. The three-argument constructor builds a master and checks
 * its position. The six-argument constructor chains to it, then overwrites the Master role with a
 * parsed slave role. Both go through a private constructor that ties id validity to emptiness, and
 * Empty is built the same way. Equality and hashing use only the id.
 */
using System;
using System.Diagnostics;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// Describes a Decca transmitter station.
  /// </summary>
  [DebuggerDisplay("{Id.ToString()}")]
  internal struct DeccaStation : IEquatable<DeccaStation>
  {
    /// <summary>
    /// Used only by Empty. It must lie outside the defined DeccaStationId values, or the private
    /// constructor throws while the static Empty field is initialized.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private const DeccaStationId _EmptyId = (DeccaStationId)(-666);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly DeccaStationId _Id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly DeccaStationType _Type;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly LatLonPosition _PositionRadian;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly double _Frequency;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly double _Lanes;

    /// <summary>
    /// Empty instance of the structure.
    /// </summary>
    internal static readonly DeccaStation Empty = new DeccaStation(_EmptyId, DeccaStationType.Master, true);

    #region Internal constructors

    /// <summary>
    /// Latitude must be strictly inside ±π/2, so the poles are rejected, while longitude may equal
    /// ±π. NaN is tested first because range comparisons with NaN are always false and would let it
    /// through.
    /// </summary>
    internal DeccaStation(DeccaStationId id, double latRadian, double lonRadian)
      : this(id, DeccaStationType.Master, false)
    {
      if (double.IsNaN(latRadian) || double.IsNaN(lonRadian))
        throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
      if (Math.Abs(latRadian) >= Calculator.HalfPI || Math.Abs(lonRadian) > Calculator.PI)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      _PositionRadian = new LatLonPosition(latRadian, lonRadian, AngleUnit.Radian);
    }

    /// <summary>
    /// The position is checked by the chained constructor before the role, frequency and lanes. 'M'
    /// throws here, so a station built this way is never a master; for example 'g' gives Green.
    /// </summary>
    internal DeccaStation(DeccaStationId id, char stationType, double latRadian, double lonRadian, double frequency, double lanes)
      : this(id, latRadian, lonRadian)
    {
      _Type = ParseStationType(stationType);
      if (_Type == DeccaStationType.Master)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      _Frequency = frequency;
      if (_Frequency <= 0)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      _Lanes = lanes;
      if (_Lanes <= 0)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
    }

    #endregion

    #region Private constructors

    /// <summary>
    /// Initializes a new instance of this structure.
    /// </summary>
    /// <param name="id">The station number.</param>
    /// <param name="type">The Decca type.</param>
    /// <param name="isEmpty">Init as empty instance?</param>
    /// <exception cref="BradeZoException"><paramref name="id"/> and <paramref name="isEmpty"/> disagree.</exception>
    private DeccaStation(DeccaStationId id, DeccaStationType type, bool isEmpty)
    {
      // With isEmpty true the id must be undefined, and with false it must be defined; a mismatch
      // either way throws.
      if (Enum.IsDefined(typeof(DeccaStationId), id) == isEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      this._Id = id;
      this._Type = type;
      this._PositionRadian = LatLonPosition.Empty;
      // Frequency and lanes stay zero for masters and for Empty.
      this._Frequency = 0;
      this._Lanes = 0;
    }

    #endregion

    #region Internal properties

    /// <summary>
    /// Gets a value indicating whether this instance is empty.
    /// </summary>
    internal bool IsEmpty { get { return this._Id.Equals(Empty._Id); } }

    /// <summary>
    /// The station number.
    /// </summary>
    internal DeccaStationId Id { get { return this._Id; } }

    internal DeccaStationType StationType { get { return this._Type; } }

    internal double Frequency { get { return this._Frequency; } }

    internal double Lanes { get { return this._Lanes; } }

    internal LatLonPosition PositionRadian { get { return this._PositionRadian; } }

    #endregion

    #region IEquatable Members

    public override bool Equals(object obj)
    {
      if (!(obj is DeccaStation))
        return false;
      return this.Equals((DeccaStation)obj);
    }

    /// <summary>
    /// Stations with the same id are equal even if their position, role or frequency differ, and
    /// GetHashCode uses the same id so it stays consistent.
    /// </summary>
    public bool Equals(DeccaStation other)
    {
      return this.Id == other.Id;
    }

    public override int GetHashCode()
    {
      return (int)this.Id;
    }

    #endregion

    #region Operators

    public static bool operator ==(DeccaStation first, DeccaStation second)
    {
      return first.Equals(second);
    }

    public static bool operator !=(DeccaStation first, DeccaStation second)
    {
      return !first.Equals(second);
    }

    #endregion

    #region Internal methods

    /// <summary>
    /// The character is upper-cased with the invariant culture first, so 'r' and 'R' both give Red;
    /// any other letter throws.
    /// </summary>
    internal static DeccaStationType ParseStationType(char c)
    {
      switch (Char.ToUpperInvariant(c))
      {
        case 'M':
          return DeccaStationType.Master;
        case 'R':
          return DeccaStationType.Red;
        case 'G':
          return DeccaStationType.Green;
        case 'P':
          return DeccaStationType.Purple;
        default:
          throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      }
    }

    #endregion
  }
}
