using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Hyperboles
{
	/// <summary>
	/// Extensions methods for the enum <see cref="DeccaChainId"/>.
	/// </summary>
	public static class DeccaChainIdExtensions
	{
		/// <summary>
		/// Gets the id of the Decca station of type <paramref name="stationType"/> for the instance of <see cref="DeccaChainId"/>
		/// It throws a <see cref="BradeZoException"/> with <see cref="ExceptionResource.ArgumentIsOutOfRange"/> when the chain has no station of this type.
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="stationType"></param>
		/// <returns></returns>
		public static DeccaStationId GetStationId(this DeccaChainId instance, DeccaStationType stationType)
		{
			// Whatever GetChain does for an unknown id happens before the empty-slot check below.
			var chain = DeccaChainManager.GetChain(instance);
			var station = chain[stationType];

			if (station.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			return station.Id;
		}

		/// <summary>
		/// Gets the id of the master Decca station for the chain with id <paramref name="instance"/>.
		/// </summary>
		/// <param name="instance">The Decca chain id.</param>
		/// <returns></returns>
		public static DeccaStationId GetMasterStationId(this DeccaChainId instance)
		{
			return instance.GetStationId(DeccaStationType.Master);
		}

		/// <summary>
		/// Gets a collection of all Decca slave stations id for the chain with id <paramref name="instance"/>.
		/// </summary>
		/// <param name="instance">The Decca chain id.</param>
		/// <returns></returns>
		public static IList<DeccaStationId> GetSlavesStationsIds(this DeccaChainId instance)
		{
	        return DeccaChainManager.GetChain(instance).SlaveStations.Select(s => s.Id).ToList();
		}

		/// <summary>
		/// Gets a <see cref="bool"/> indicating if the Decca chain with id <paramref name="instance"/> has a station of type defined by <paramref name="stationType"/>.
		/// </summary>
		/// <param name="instance">The Decca chain id.</param>
		/// <param name="stationType">The type to look for.</param>
		/// <returns></returns>
		public static bool HasStation(this DeccaChainId instance, DeccaStationType stationType)
		{
			// Unlike DeccaChain.HasStation, this checks only that the slot is filled, not that the
			// stored type matches.
			return !DeccaChainManager.GetChain(instance)[stationType].IsEmpty;
		}

		/// <summary>
		/// Gets the Position of the Decca station of type <paramref name="stationType"/> for the chain with id <paramref name="instance"/>.
		/// </summary>
		/// <exception cref="BradeZoException">Thrown with <see cref="ExceptionResource.ArgumentIsOutOfRange"/> when <paramref name="instance"/> doesn't refer to a chain with a station of type <paramref name="stationType"/></exception>
		/// <param name="instance">The chain id.</param>
		/// <param name="stationType">The station type.</param>
		/// <returns></returns>
		public static Position GetStationPosition(this DeccaChainId instance, DeccaStationType stationType)
		{
			var chain = DeccaChainManager.GetChain(instance);

			var station = chain[stationType];

			if (station.IsEmpty)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}
			// The unit and datum are passed through from the station, so the result stays in
			// radians.
			var latLon = station.PositionRadian;
			return Position.FromLatLon(latLon.Latitude, latLon.Longitude, latLon.Unit, latLon.GeodeticDatum);
		}

		/// <summary>
		/// Gets the Position of the master Decca station for the chain with id <paramref name="instance"/>.
		/// </summary>
		/// <exception cref="BradeZoException">Thrown with <see cref="ExceptionResource.ArgumentIsOutOfRange"/> when <paramref name="instance"/> doesn't refer to a chain with a master station</exception>
		/// <param name="instance">The chain id.</param>
		/// <returns></returns>
		public static Position GetMasterStationPosition(this DeccaChainId instance)
		{
			return instance.GetStationPosition(DeccaStationType.Master);
		}

		/// <summary>
		/// Gets a collection of all Decca slave stations Position for the chain with id <paramref name="instance"/>.
		/// </summary>
		/// <param name="instance">The chain id.</param>
		/// <returns></returns>
		public static IList<Position> GetSlavesStationsPositions(this DeccaChainId instance)
		{
			return DeccaChainManager.GetChain(instance).SlaveStations
				.Select(s => Position.FromLatLon(s.PositionRadian.Latitude, s.PositionRadian.Longitude, s.PositionRadian.Unit, s.PositionRadian.GeodeticDatum))
				.ToList();
		}

		/// <summary>
		/// Gets the frequency definition for the chain with id <paramref name="instance"/>.
		/// </summary>
		/// <param name="instance">The chain id.</param>
		/// <returns></returns>
		public static string GetFrequencyDefinition(this DeccaChainId instance)
		{
			return DeccaChainManager.GetChain(instance).FrequencyDefinition;
		}

		/// <summary>
		/// Describes the area of coverage of the Decca chain that the caller in inquiring about
		/// </summary>
		/// <param name="instance">The chain id.</param>
		/// <returns>An areas of concave simple polygon</returns>
		public static IList<Position> GetPairCoverage(this DeccaChainId instance)
		{
			var coverage = DeccaChainManager.GetCoverage(instance);
			// Both null and empty stored coverage fall back to the estimate. That estimate is a
			// circle around the master, not the true chain coverage.
			if (coverage == null || coverage.Count == 0)
			{
				// Falls back on an approximated coverage around the master station
				coverage = DeccaCalculator.ComputeApproximatedCoverage(instance.GetMasterStationPosition());
			}

			return coverage;
		}
	}
}
