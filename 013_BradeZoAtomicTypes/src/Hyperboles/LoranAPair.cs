/*
 * Holds one Loran-A pair: its id, a channel/rate code, a coding delay, a baseline, and an array of
 * stations indexed by station type. Construction fills every slot with LoranAStation.Empty and
 * places the master. The slave slot is filled once, later, by SetSlave, and the calculator rejects
 * pairs whose slave is still empty.
 */
using System.Diagnostics;

namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// Describes a Loran-A pair.
  /// </summary>
  [DebuggerDisplay("{Id.ToString()}")]
  internal struct LoranAPair
  {
    #region Private fields

    /// <summary>
    /// The array length is the number of LoranAStationType values. Indexing by the type cast to int
    /// relies on those values running from 0 upward without gaps.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static readonly int _NbStations = System.Enum.GetValues(typeof(LoranAStationType)).Length;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly LoranAPairId _Id;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly LoranAStation[] _Stations;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly string _ChannelAndPulseRepetitionRate;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly double _CodingDelay;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private readonly double _Baseline;

    #endregion

    /// <summary>
    /// Builds the master station from the given id and radian position; all other checks happen in
    /// the private constructor.
    /// </summary>
    internal LoranAPair(LoranAPairId id, LoranAStationId masterStationId, double latRadian, double lonRadian, string channelAndPulseRepetitionRate, double codingDelay, double baseline)
      : this(id, new LoranAStation(masterStationId, LoranAStationType.Master, latRadian, lonRadian), channelAndPulseRepetitionRate, codingDelay, baseline)
    {
    }

    private LoranAPair(LoranAPairId id, LoranAStation masterStation, string channelAndPulseRepetitionRate, double codingDelay, double baseline)
    {
      // The id must be defined and the master non-empty; the channel code is validated, and the
      // coding delay and baseline must both be positive.
      if (!System.Enum.IsDefined(typeof(LoranAPairId), id) || masterStation.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      if (!LoranAPair.IsValidChannelAndPulseRepetitionRate(channelAndPulseRepetitionRate))
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      if (codingDelay <= 0 || baseline <= 0)
        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange, null);
      this._Id = id;
      // Every slot starts as Empty, so the slave reports IsEmpty until SetSlave fills it.
      this._Stations = new LoranAStation[_NbStations];
      for (int i = 0; i < this._Stations.Length; i++)
        this._Stations[i] = LoranAStation.Empty;
      this._Stations[(int)LoranAStationType.Master] = masterStation;
      this._ChannelAndPulseRepetitionRate = channelAndPulseRepetitionRate;
      this._CodingDelay = codingDelay;
      this._Baseline = baseline;
    }

    #region Internal properties

    internal LoranAPairId Id { get { return this._Id; } }

    internal string ChannelAndPulseRepetitionRate { get { return this._ChannelAndPulseRepetitionRate; } }

    internal double CodingDelay { get { return this._CodingDelay; } }

    internal double Baseline { get { return this._Baseline; } }

    #endregion

    #region Internal indexers

    internal LoranAStation this[LoranAStationType index] { get { return this._Stations[(int)index]; } }

    #endregion

    #region Internal interface

    /// <summary>
    /// The array is a reference, so copies of this struct share it, and a slave set through one
    /// copy shows in all of them. A second call throws because the slot is no longer empty.
    /// </summary>
    internal void SetSlave(LoranAStationId slaveStationId, double latRadian, double lonRadian)
    {
      int i = (int)LoranAStationType.Slave;

      if (!this._Stations[i].IsEmpty)
        throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformAnIllegalOperation, null);

      this._Stations[i] = new LoranAStation(slaveStationId, LoranAStationType.Slave, latRadian, lonRadian);
    }
    #endregion

    #region Private functions

    /// <summary>
    /// Accepts exactly three characters: a digit 1–4, then H, L or S in either case, then a digit
    /// 0–7. "2h5" passes; "5H1" fails on the first character; null and "1H" fail on length.
    /// </summary>
    private static bool IsValidChannelAndPulseRepetitionRate(string channelAndPulseRepetitionRate)
    {
      if (channelAndPulseRepetitionRate != null && channelAndPulseRepetitionRate.Length == 3)
        if (channelAndPulseRepetitionRate[0] >= '1' && channelAndPulseRepetitionRate[0] <= '4')
          if (char.ToUpperInvariant(channelAndPulseRepetitionRate[1]) == 'H' || char.ToUpperInvariant(channelAndPulseRepetitionRate[1]) == 'L' || char.ToUpperInvariant(channelAndPulseRepetitionRate[1]) == 'S')
            if (channelAndPulseRepetitionRate[2] >= '0' && channelAndPulseRepetitionRate[2] <= '7')
              return true;
      return false;
    }
    #endregion
  }
}
