/*
 * Internal lookup contract that returns primary tide or current station data for a station id and
 * admiralty flag, plus that station's harmonic sequences.
 */
using System.Collections.Generic;

namespace BradeZo.TideCurrent
{
    interface IStationDatabase
    {
        PrimaryStationData GetPrimaryStationTideInformations(int stationId, bool isAdmiralty);
        IEnumerable<Harmonic> GetPrimaryStationTideHarmonics(int stationId);

        PrimaryCurrentStationData GetPrimaryStationCurrentInformations(int stationId, bool isAdmiralty);
        IEnumerable<Harmonic> GetPrimaryStationCurrentHarmonics(int stationId);
    }
}
