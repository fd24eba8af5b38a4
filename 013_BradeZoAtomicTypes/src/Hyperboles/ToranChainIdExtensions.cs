/*
 * Public lookups keyed by a chain id, which go through ToranChainManager to the chain's station
 * slots and turn an unset slot into a BradeZoException. GetPairCoverage asks the manager for
 * stored coverage. When none comes back, it builds an approximation from the positions of the
 * requested pair's two stations.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Hyperboles
{
	public static class ToranChainIdExtensions
	{
		/// <summary>
		/// Throws BradeZoException if the chain is unknown or the requested slot was never set. Any
		/// other exception is wrapped in one.
		/// </summary>
		public static ToranStationId GetStationId(this ToranChainId instance, ToranStationType stationType)
		{
			try
			{
				ToranChain chain = ToranChainManager.GetChain(instance);
				// An out-of-range station type makes the indexer throw IndexOutOfRangeException,
				// which the second catch wraps in a BradeZoException.
				ToranStation station = chain[stationType];
				if(station.IsEmpty)
					throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

				return station.Id;
			}
			catch(BradeZoException) { throw; }
			catch(Exception e) { throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, e); }
		}
		
		/// <summary>
		/// Uses the same lookup, empty check and exception wrapping as GetStationId, but returns
		/// the station's position converted from its stored latitude and longitude.
		/// </summary>
		public static Position GetStationPosition(this ToranChainId instance, ToranStationType stationType)
		{
			try
			{
				ToranChain chain = ToranChainManager.GetChain(instance);
				ToranStation station = chain[stationType];
				if(station.IsEmpty)
					throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

				return station.Position;
			}
			catch(BradeZoException) { throw; }
			catch(Exception e) { throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, e); }
		}

		public static System.Collections.Generic.IList<Position> GetPairCoverage(this ToranChainId instance, ToranPairType pairType)
		{
			if(pairType != ToranPairType.A && pairType != ToranPairType.B)
				throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);

			IList<Position> coverage = ToranChainManager.GetCoverage(instance, pairType);
			// Null and an empty list both mean no stored coverage. The fallback then needs both
			// slots of the pair to be set, or GetStationPosition throws.
			if(coverage == null || coverage.Count == 0)
			{
				Position station1 = instance.GetStationPosition(pairType == ToranPairType.A ? ToranStationType.A1 : ToranStationType.B1);
				Position station2 = instance.GetStationPosition(pairType == ToranPairType.A ? ToranStationType.A2 : ToranStationType.B2);
				coverage = ToranCalculator.ComputeApproximatedCoverage(station1, station2);
			}

			return coverage;
		}
	}
}
