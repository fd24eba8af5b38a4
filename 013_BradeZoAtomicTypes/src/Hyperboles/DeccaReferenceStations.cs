using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// Describes a Decca overall tower configuration.
  /// </summary>
  [DataContract]
  public struct DeccaReferenceStations : IEquatable<DeccaReferenceStations>, IXmlSerializable, IAtomicSerializable
  {
    #region Private fields

    [DataMember(Name = "Id", Order = 0), DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly DeccaChainId _ChainId;
    [DataMember(Name = "1stSlave", Order = 1), DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly DeccaStationType _FirstSlave;
    [DataMember(Name = "2ndSlave", Order = 2), DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly DeccaStationType _SecondSlave;
    [DataMember(Name = "1stCorrection", Order = 3), DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly double _FirstCorrection;
    [DataMember(Name = "2ndCorrection", Order = 4), DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly double _SecondCorrection;

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="DeccaReferenceStations"/> structure.
    /// </summary>
    /// <param name="id">The Decca chain Id.</param>
    /// <param name="firstSlave">The Red or Purple station.</param>
    /// <param name="secondSlave">The Green station.</param>
    /// <exception cref="BradeZoException"><paramref name="id"/> is out of range, <paramref name="firstSlave"/> and/or <paramref name="secondSlave"/> are invalid.</exception>
    public DeccaReferenceStations(DeccaChainId id, DeccaStationType firstSlave, DeccaStationType secondSlave)
    {
      // An undefined chain id is rejected first, so the HasStation checks below only ever run on a
      // defined chain.
      if (!Enum.IsDefined(typeof(DeccaChainId), id))
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, null);
      // Both slaves must belong to the chain; HasStation is asked separately for each, so one
      // foreign station is enough to fail.
      if (!(id.HasStation(firstSlave) && id.HasStation(secondSlave)))
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      // The master cannot serve as a reference slave, even though it is a station of every chain.
      if (firstSlave == DeccaStationType.Master || secondSlave == DeccaStationType.Master)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      // Two equal slaves would give a single reading instead of two crossing lines, so the pair
      // must differ.
      if (firstSlave == secondSlave)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      this._ChainId = id;
      this._FirstSlave = firstSlave;
      this._SecondSlave = secondSlave;
      // Both corrections start at zero, which means the raw reading is used until a calibration is
      // applied.
      this._FirstCorrection = 0;
      this._SecondCorrection = 0;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DeccaReferenceStations"/> structure.
    /// </summary>
    /// <param name="id">The Decca chain Id.</param>
    /// <param name="firstSlave">The Red or Purple station.</param>
    /// <param name="secondSlave">The Green station.</param>
    /// <param name="firstCorrection">The R/P initial correction to add (in nm).</param>
    /// <param name="secondCorrection">The G initial correction to add (in nm).</param>
    /// <exception cref="BradeZoException"><paramref name="id"/> is out of range, <paramref name="firstSlave"/> and/or <paramref name="secondSlave"/> are invalid or <paramref name="firstCorrection"/> and/or <paramref name="secondCorrection"/> are NaN.</exception>
    public DeccaReferenceStations(DeccaChainId id, DeccaStationType firstSlave, DeccaStationType secondSlave, double firstCorrection, double secondCorrection)
      : this(id, firstSlave, secondSlave)
    {
      // Infinity is accepted here; only NaN is refused, because NaN would make every later
      // comparison and Equals call false.
      if (double.IsNaN(firstCorrection) || double.IsNaN(secondCorrection))
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      this._FirstCorrection = firstCorrection;
      this._SecondCorrection = secondCorrection;
    }

    /// <summary>
    /// Picks the first two slaves listed for the chain as defaults, so the chain must list at least
    /// two slaves or indexing throws.
    /// </summary>
    public DeccaReferenceStations(DeccaChainId id)
      : this(id, DeccaChainManager.GetChain(id).SlaveStations[0].StationType, DeccaChainManager.GetChain(id).SlaveStations[1].StationType)
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gets the Decca chain Id that is assigned to those reference stations.
    /// </summary>
    public DeccaChainId ChainId { get { return _ChainId; } }

    /// <summary>
    /// Gets the Red or the Purple reference station.
    /// </summary>
    public DeccaStationType FirstSlave { get { return _FirstSlave; } }

    /// <summary>
    /// Gets the Green reference station.
    /// </summary>
    public DeccaStationType SecondSlave { get { return _SecondSlave; } }

    /// <summary>
    /// Gets the correction to apply to the Red or Purple reference station.
    /// </summary>
    public double FirstCorrection { get { return _FirstCorrection; } }

    /// <summary>
    /// Gets the correction to apply to the Green reference station.
    /// </summary>
    /// <remarks>
    /// Value is in nm.
    /// </remarks>
    public double SecondCorrection { get { return _SecondCorrection; } }

    #endregion

    #region Public methods

    public bool Equals(DeccaReferenceStations other)
    {
      // Corrections are compared exactly as doubles, so two calibrations differing by rounding are
      // not equal.
      return this.ChainId == other.ChainId &&
             this.FirstSlave == other.FirstSlave &&
             this.SecondSlave == other.SecondSlave &&
             this.FirstCorrection == other.FirstCorrection &&
             this.SecondCorrection == other.SecondCorrection;
    }

    public override bool Equals(object obj)
    {
      if (!(obj is DeccaReferenceStations))
        return false;
      return this.Equals((DeccaReferenceStations)obj);
    }

    public override int GetHashCode()
    {
      // Only the chain id feeds the hash; instances that differ only in slaves or corrections
      // collide, which is allowed because equal instances still hash alike.
      return (int)this.ChainId;
    }

    public override string ToString()
    {
      return DebugHelper.GetDebugString(this);
    }

    #endregion

    #region Operators

    public static bool operator ==(DeccaReferenceStations first, DeccaReferenceStations second)
    {
      return first.Equals(second);
    }

    public static bool operator !=(DeccaReferenceStations first, DeccaReferenceStations second)
    {
      return !first.Equals(second);
    }
    #endregion
    #region Public methods
    /// <summary>
    /// Changes the reference slave station used to calibrate the position.
    /// </summary>
    /// <param name="firstSlave">The new reference slave station.</param>
    /// <returns>A new instance of this class with corrected <see cref="FirstSlave"/>.</returns>
    public DeccaReferenceStations SelectFirstSlave(DeccaStationType firstSlave)
    {
      // When the new first slave is the current second slave, the two are swapped so the
      // constructor's distinct-slaves rule still holds. Corrections are not carried over and reset
      // to zero.
      return new DeccaReferenceStations(ChainId, firstSlave, SecondSlave == firstSlave ? FirstSlave : SecondSlave);
    }

    /// <summary>
    /// Changes the reference slave station used to calibrate the position.
    /// </summary>
    /// <param name="secondSlave">The new reference slave station.</param>
    /// <returns>A new instance of this class with corrected <see cref="SecondSlave"/>.</returns>
    public DeccaReferenceStations SelectSecondSlave(DeccaStationType secondSlave)
    {
      // Mirror of SelectFirstSlave: a clash with the first slave swaps them, and both corrections
      // are reset to zero.
      return new DeccaReferenceStations(ChainId, FirstSlave == secondSlave ? SecondSlave : FirstSlave, secondSlave);
    }

    /// <summary>
    /// Applies a new correction for the Red or Purple reference station.
    /// </summary>
    /// <param name="correction">Correction value to apply.</param>
    /// <returns>A new instance of this class with corrected <see cref="FirstCorrection"/>.</returns>
    /// <remarks>
    /// <paramref name="correction"/> is in nm.
    /// </remarks>
    public DeccaReferenceStations SetFirstCorrection(double correction)
    {
      // Goes through the validating constructor, so a NaN correction throws instead of being
      // stored.
      return new DeccaReferenceStations(ChainId, FirstSlave, SecondSlave, correction, SecondCorrection);
    }

    /// <summary>
    /// Applies a new correction for the Green reference station.
    /// </summary>
    /// <param name="correction">Correction value to apply.</param>
    /// <returns>A new instance of this class with corrected <see cref="SecondCorrection"/>.</returns>
    /// <remarks>
    /// <paramref name="correction"/> is in nm.
    /// </remarks>
    public DeccaReferenceStations SetSecondCorrection(double correction)
    {
      return new DeccaReferenceStations(ChainId, FirstSlave, SecondSlave, FirstCorrection, correction);
    }

    #endregion

    #region IXmlSerializable Members

    public XmlSchema GetSchema()
    {
      return null;
    }

    public void ReadXml(XmlReader reader)
    {
      DeccaChainId chainId;
      DeccaStationType firstSlave, secondSlave;
      double firstCorrection;
      double secondCorrection;

      XmlToolBox.ReadElements(reader, out chainId, out firstSlave, out secondSlave, out firstCorrection, out secondCorrection);
      // Assigning to this rebuilds the whole struct through the constructor, so values read from
      // XML are validated like any new instance.
      this = new DeccaReferenceStations(chainId, firstSlave, secondSlave, firstCorrection, secondCorrection);
    }

    public void WriteXml(XmlWriter writer)
    {
      XmlToolBox.WriteElements(writer, ChainId, FirstSlave, SecondSlave, FirstCorrection, SecondCorrection);
    }

    #endregion

    string IAtomicSerializable.GetSerializationData()
    {
      return XmlToolBox.ElementsToSerializableString(ChainId, FirstSlave, SecondSlave, FirstCorrection, SecondCorrection);
    }

    void IAtomicSerializable.FromSerializedData(string serializedData)
    {
      DeccaChainId chainId;
      DeccaStationType firstSlave, secondSlave;
      double firstCorrection;
      double secondCorrection;

      XmlToolBox.SerializableStringToElements(serializedData, out chainId, out firstSlave, out secondSlave, out firstCorrection, out secondCorrection);
      // As in ReadXml, deserialized data passes through the full constructor checks and throws on
      // invalid stations or NaN corrections.
      this = new DeccaReferenceStations(chainId, firstSlave, secondSlave, firstCorrection, secondCorrection);
    }
  }
}
