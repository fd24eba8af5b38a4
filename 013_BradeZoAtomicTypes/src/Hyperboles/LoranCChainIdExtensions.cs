/*
 * Public extension methods on LoranCChainId. Each one fetches the chain again from
 * LoranCChainManager.GetChain and exposes its stations' ids, types and positions, its group
 * repetition interval or its coverage. Asking for a station that is absent throws BradeZoException
 * with ArgumentIsOutOfRange.
 */
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BradeZo.AtomicTypes.Hyperboles
{
    public static class LoranCChainIdExtensions
    {
        /// <summary>
        /// Reads the slot for the requested type and throws if that slot is empty.
        /// </summary>
        public static LoranCStationId GetStationId(this LoranCChainId instance, LoranCStationType stationType)
        {
            LoranCChain chain = LoranCChainManager.GetChain(instance);
            var station = chain[stationType];
            if (station.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            return station.Id;
        }

        public static LoranCStationId GetMasterStationId(this LoranCChainId instance)
        {
            return instance.GetStationId(LoranCStationType.Master);
        }

        public static IList<LoranCStationId> GetSlavesStationsIds(this LoranCChainId instance)
        {
            return LoranCChainManager.GetChain(instance).SlaveStations.Select(s => s.Id).ToList();
        }

        /// <summary>
        /// Only checks that the slot is non-empty, unlike LoranCChain.HasStation, which also
        /// compares the stored station type.
        /// </summary>
        public static Boolean HasStation(this LoranCChainId instance, LoranCStationType stationType)
        {
            return !LoranCChainManager.GetChain(instance)[stationType].IsEmpty;
        }

        /// <summary>
        /// The station's radian latitude and longitude become a Position that keeps the same unit
        /// and geodetic datum.
        /// </summary>
        public static Position GetStationPosition(this LoranCChainId instance, LoranCStationType stationType)
        {
            LoranCChain chain = LoranCChainManager.GetChain(instance);
            var station = chain[stationType];
            if (station.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            var latLongPos = station.Wgs84PositionRadian;
            return Position.FromLatLon(latLongPos.Latitude, latLongPos.Longitude, latLongPos.Unit, latLongPos.GeodeticDatum);
        }

        public static Position GetMasterStationPosition(this LoranCChainId instance)
        {
            return instance.GetStationPosition(LoranCStationType.Master);
        }

        /// <summary>
        /// Same conversion as GetStationPosition, applied to every non-empty slot except the
        /// master.
        /// </summary>
        public static IList<Position> GetSlavesStationsPositions(this LoranCChainId instance)
        {
            return LoranCChainManager.GetChain(instance).SlaveStations.Select(s => Position.FromLatLon(s.Wgs84PositionRadian.Latitude, s.Wgs84PositionRadian.Longitude, s.Wgs84PositionRadian.Unit, s.Wgs84PositionRadian.GeodeticDatum))
                        .ToList();
        }

        /// <summary>
        /// Searches all non-empty stations, master included, by id. Throws when no station matches
        /// and also when more than one station matches.
        /// </summary>
        public static LoranCStationType GetStationType(this LoranCChainId instance, LoranCStationId stationId)
        {
            LoranCStation[] stations = LoranCChainManager.GetChain(instance).Stations.Where(s => s.Id == stationId).ToArray();
            if (stations.Length != 1)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            return stations[0].StationType;
        }

        /// <summary>
        /// Same lookup as GetStationType, but a match on the master is rejected.
        /// </summary>
        public static LoranCStationType GetSlaveStationType(this LoranCChainId instance, LoranCStationId stationId)
        {
            var stationType = instance.GetStationType(stationId);
            if (stationType == LoranCStationType.Master)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            return stationType;
        }

        public static Int32 GetGroupRepetitionInterval(this LoranCChainId instance)
        {
            return LoranCChainManager.GetChain(instance).GroupRepetitionInterval;
        }

        /// <summary>
        /// A null coverage from the manager is returned as is.
        /// </summary>
        public static IList<Position> GetCoverage(this LoranCChainId instance)
        {
            var coverage = LoranCChainManager.GetCoverage(instance);
            if (coverage != null) 
            {
                // Force computes here (to avoid lazy)
                var forceCount = coverage.Count;
            }
            return coverage;
        }
    }
}
