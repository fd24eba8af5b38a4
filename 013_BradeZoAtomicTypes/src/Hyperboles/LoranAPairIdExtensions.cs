using System;
using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Hyperboles
{
    /// <summary>
    /// Exposes functionnalities dedicated to the Loran C <see cref="LoranAPair"/>s.
    /// </summary>
    public static class LoranAPairIdExtensions
    {
        /// <summary>
        /// Gets the <see cref="LoranAStation"/> corresponding to the designated instance of <see cref="LoranAPair"/>.
        /// </summary>
        /// <param name="instance">The current instance of <see cref="LoranAPair"/>.</param>
        /// <param name="stationType">Specifies the station type among <see cref="LoranAStationType.Master"/> or 
        /// <see cref="LoranAStationType.Slave"/>.</param>
        /// <returns>A <see cref="LoranAStationId"/> representing the <paramref name="stationType"/> <see cref="LoranAStation"/> 
        /// of the <paramref name="instance"/> <see cref="LoranAPair"/>.</returns>
        /// <exception cref="BradeZoException">The parameter <paramref name="stationType"/> is erroneous.</exception>
        /// <exception cref="BradeZoException">The station type identified by <paramref name="stationType"/> is not defined
        /// for the <paramref name="instance"/> <see cref="LoranAPair"/>.</exception>
        /// <exception cref="BradeZoException">
        /// <para>The current <see cref="AppDomain"/> was not initialized appropriately or
        /// an BradeZo.AtomicTypes.BradeZoException was internally thrown and catched.</para>
        /// </exception>
        public static LoranAStationId GetStationId(this LoranAPairId instance, LoranAStationType stationType)
        {
            // Any failure below surfaces as BradeZoException, so callers only need to catch one
            // exception type.
            try
            {
                // Throws BradeZoException when the id is not in the pair table, which the first
                // catch rethrows unchanged.
                LoranAPair pair = LoranAPairManager.GetPair(instance);
                // The indexer is expected to return LoranAStation.Empty rather than throw when the
                // type is not Master or Slave.
                LoranAStation station = pair[stationType];

                // when the station type is invalid there is no way to make the suited LoranAPairManager exception, so...
                if (station.IsEmpty)
                {
                    // An empty station means the requested station type is not defined for this
                    // pair, so it is reported as an out-of-range argument.
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                return station.Id;
            }
            catch (BradeZoException)
            {
                // Rethrown as is so the resource message is kept and not wrapped a second time.
                throw;
            }
            catch (Exception error)
            {
                // Any other CLR exception is wrapped so that only BradeZoException leaves this
                // method, with the original as inner exception.
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, error);
            }
        }

        /// <summary>
        /// Gets the <see cref="Position"/> corresponding to the designated instance of <see cref="LoranAPair"/>.
        /// </summary>
        /// <param name="instance">The current instance of <see cref="LoranAPair"/>.</param>
        /// <param name="stationType">Specifies the station type among <see cref="LoranAStationType.Master"/> or 
        /// <see cref="LoranAStationType.Slave"/>.</param>
        /// <returns>A <see cref="LoranAStationId"/> representing the <paramref name="stationType"/> 
        /// <see cref="LoranAStation"/> position of the <paramref name="instance"/> <see cref="LoranAPair"/>.</returns>
        /// <exception cref="BradeZoException">The parameter <paramref name="stationType"/> is erroneous.</exception>
        /// <exception cref="BradeZoException">The station type identified by <paramref name="stationType"/> is not defined
        /// for the <paramref name="instance"/> <see cref="LoranAPair"/>.</exception>
        /// <exception cref="BradeZoException">
        /// <para>The current <see cref="AppDomain"/> was not initialized appropriately or
        /// an BradeZo.AtomicTypes.BradeZoException was internally thrown and catched.</para>
        /// </exception>
        public static Position GetStationPosition(this LoranAPairId instance, LoranAStationType stationType)
        {
            // Same lookup and error handling as GetStationId; only the returned value differs.
            try
            {
                LoranAPair pair = LoranAPairManager.GetPair(instance);
                LoranAStation station = pair[stationType];

                // when the station type is invalid there is no way to make the suited LoranAPairManager exception, so...
                if (station.IsEmpty)
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }

                // The station's unit and datum are passed through unchanged, so the returned
                // Position stays in radians.
                return Position.FromLatLon(station.PositionRadian.Latitude, station.PositionRadian.Longitude,
                    station.PositionRadian.Unit, station.PositionRadian.GeodeticDatum);
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception error)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, error);
            }
        }

        /// <summary>
        /// Gets the channel and the Pulse Repetition Rate of the designated instance of <see cref="LoranAPair"/>.
        /// </summary>
        /// <param name="instance">The current instance of <see cref="LoranAPair"/>.</param>
        /// <returns>A <see cref="String"/> representing the channel and the Pulse Repetition Rate of the 
        /// <paramref name="instance"/> <see cref="LoranAPair"/>.</returns>
        /// <exception cref="BradeZoException">
        /// <para>The current <see cref="AppDomain"/> was not initialized appropriately or
        /// an BradeZo.AtomicTypes.BradeZoException was internally thrown and catched.</para>
        /// </exception>
        public static String GetChannelAndPulseRepetitionRate(this LoranAPairId instance)
        {
            // Not wrapped in try/catch, so an unknown id propagates the manager's BradeZoException
            // directly.
            return LoranAPairManager.GetPair(instance).ChannelAndPulseRepetitionRate;
        }

        /// <summary>
        /// Gets the <see cref="LoranAPair"/> coverage designated by the current instance of <see cref="LoranAPairId"/>.
        /// </summary>
        /// <param name="instance">The current instance of <see cref="LoranAPairId"/>.</param>
        /// <returns><para>A list of <see cref="Position"/> representing the coverage area covered by the current
        /// <paramref name="instance"/> <see cref="LoranAPair"/> yet, the list can be empty
        /// if the <see cref="LoranAPair"/> is considered as not having been computed yet.
        /// In this case you could consider using <see cref="LoranACalculator.ComputeCoverage(Position,Position,Int32)"/>.
        /// However, the currently performed coverage computation is still rough
        /// using <see cref="LoranACalculator.ComputeApproximatedCoverage(Position,Position)"/>, more information on this
        /// behaviour and on what could be done/considered in the
        /// <b>BradeZo.AtomicTypes.Hyperboles coding/usage style and design guidelines</b> document.</para></returns>
        /// <exception cref="ArgumentException">The identifier designated by <paramref name="instance"/> does not exist for a
        /// master station or for a slave one.</exception>
        /// <exception cref="BradeZoException">
        /// <para>The current <see cref="AppDomain"/> was not initialized appropriately or
        /// an BradeZo.AtomicTypes.BradeZoException was internally thrown and catched.</para>
        /// </exception>
        public static IList<Position> GetCoverage(this LoranAPairId instance)
        {
            // The manager currently always returns null, so in practice the approximation below
            // always runs.
            IList<Position> coverage = LoranAPairManager.GetCoverage(instance);

            // Null and empty are treated alike, meaning no stored coverage is available for this
            // pair.
            if ((null == coverage) || (0 == coverage.Count))
            {
                // Either call throws BradeZoException if the pair or the station cannot be
                // resolved, so no coverage is returned for an unknown id.
                Position masterPos = instance.GetStationPosition(LoranAStationType.Master);
                Position slavePos = instance.GetStationPosition(LoranAStationType.Slave);
                // Only the two station positions are used, so the result is a rough estimate.
                coverage = LoranACalculator.ComputeApproximatedCoverage(masterPos, slavePos);
            }

            // May be the stored list or the approximation; callers cannot tell which.
            return coverage;
        }
    }
}
