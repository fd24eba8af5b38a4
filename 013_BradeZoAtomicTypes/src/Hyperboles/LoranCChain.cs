/*
 * Holds one Loran-C chain: its id plus an array with one slot per LoranCStationType value, where
 * each slot's index is the type's integer value. The constructor fills every slot with Empty and
 * puts the master in slot 0. SetStation then fills each other slot once, and the indexer,
 * HasStation and the list properties read the slots back.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace BradeZo.AtomicTypes.Hyperboles
{
    [DebuggerDisplay("{Id.ToString()}")]
    internal struct LoranCChain
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static readonly int _NbStations = Enum.GetValues(typeof(LoranCStationType)).Length;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly LoranCChainId _Id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly LoranCStation[] _Stations;

        internal LoranCChain(LoranCChainId id, LoranCStationId masterStationId, double wgs84LatRadian, double wgs84LonRadian)
            : this(id, new LoranCStation(masterStationId, wgs84LatRadian, wgs84LonRadian))
        {
        }

        private LoranCChain(LoranCChainId id, LoranCStation masterStation)
        {
            // An undefined chain id or an empty master is rejected before any storage is
            // allocated.
            if (!Enum.IsDefined(typeof(LoranCChainId), id) || masterStation.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            _Id = id;
            _Stations = new LoranCStation[_NbStations];
            for (int i = 0; i < _Stations.Length; i++)
            {
                _Stations[i] = LoranCStation.Empty;
            }
            _Stations[0] = masterStation;
        }

        internal LoranCChainId Id
        {
            get
            {
                return _Id;
            }
        }

        /// <summary>
        /// Each call builds a new list of the non-empty slots.
        /// </summary>
        internal IList<LoranCStation> Stations
        {
            get
            {
                return PrivateGetStations(true);
            }
        }
        internal IList<LoranCStation> SlaveStations
        {
            get
            {
                return PrivateGetStations(false);
            }
        }

        /// <summary>
        /// The interval is the integer value of the chain id itself.
        /// </summary>
        internal int GroupRepetitionInterval
        {
            get
            {
                return (int)Id;
            }
        }

        internal LoranCStation this[LoranCStationType index]
        {
            get
            {
                return _Stations[(int)index];
            }
        }

        /// <summary>
        /// Checks the stored type as well as emptiness, so a slot holding a station of another type
        /// counts as absent.
        /// </summary>
        internal bool HasStation(LoranCStationType type)
        {
            LoranCStation station = _Stations[(int)type];
            return !station.IsEmpty && station.StationType == type;
        }

        /// <summary>
        /// Each slot can be filled only once; filling an occupied slot throws. Copies of this
        /// struct share the same array, so a station set through one copy is seen by all copies.
        /// </summary>
        internal void SetStation(LoranCStation station)
        {
            if (station.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            int index = (int)station.StationType;
            if (!_Stations[index].IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformAnIllegalOperation);
            }
            _Stations[index] = station;
        }

        private IList<LoranCStation> PrivateGetStations(bool includingMaster)
        {
            // Passing false leaves out every station whose type is Master.
            return _Stations.Where(s => !s.IsEmpty && (includingMaster || s.StationType != LoranCStationType.Master)).ToList();
        }
    }
}
