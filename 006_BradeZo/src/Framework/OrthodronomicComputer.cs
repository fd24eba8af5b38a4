using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Framework
{
	/// <summary>
	/// Calculateur de positions de segments de routes.
	/// </summary>
	public static class OrthodronomicComputer
	{
		/// <summary>
		/// L'angle au delà duquel la route orthodromique est jugée trop compliquée pour être calculée.
		/// </summary>
		private static readonly Angle
			OrthodromicCourseThreshold = Angle.FromDegree(1.0);

		/// <summary>
		/// La distance en dessous de laquelle on considère ne plus fair d'itérations.
		/// </summary>
		private static readonly Distance
			OrthodromicStopSplittingThreshold = Distance.FromNauticalMile(10.0);

		/// <summary>
		/// Calcule la route orthodromique entre deux positions.
		/// </summary>
		/// <param name="startPosition">La position de départ.</param>
		/// <param name="endPosition">La position d'arrivée.</param>
		/// <param name="mode">Le mode de calcul à utiliser (loxodromique ou orthodromique).</param>
		/// <returns>La route orthodromique entre deux positions.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">Le cap entre les deux points est trop important pour calculer la route orthodromique.</exception>
		public static IList<Position> ComputePositions(Position startPosition, Position endPosition, PositionComputeMode mode)
		{
			return ComputePositions
			(
				startPosition: startPosition,
				endPosition: endPosition,
				mode: mode,
				orthodromicCourseThreshold: OrthodromicCourseThreshold,
				orthodromicStopSplittingThreshold: OrthodromicStopSplittingThreshold
			);
		}

		/// <summary>
		/// Calcule la route orthodromique entre deux positions.
		/// </summary>
		/// <param name="startPosition">La position de départ.</param>
		/// <param name="endPosition">La position d'arrivée.</param>
		/// <param name="mode">Le mode de calcul à utiliser (loxodromique ou orthodromique).</param>
		/// <param name="orthodromicCourseThreshold">L'angle au delà duquel la route orthodromique est jugée trop compliquée pour être calculée (mode orthodromique seulement).</param>
		/// <param name="orthodromicStopSplittingThreshold">La distance en dessous de laquelle on considère ne plus fair d'itérations (mode orthodromique seulement).</param>
		/// <returns>La route orthodromique entre deux positions.</returns>
		/// <exception cref="System.ArgumentOutOfRangeException">Le cap entre les deux points est trop important pour calculer la route orthodromique. <paramref name="orthodromicCourseThreshold" /></exception>
		public static IList<Position> ComputePositions(Position startPosition, Position endPosition, PositionComputeMode mode, Angle orthodromicCourseThreshold, Distance orthodromicStopSplittingThreshold)
		{
			// If either end is empty, there is no route and an empty array is returned instead of
			// an exception.
			if (startPosition.IsEmpty || endPosition.IsEmpty)
			{
				return new Position[0];
			}

			// A loxodromic route is a straight course, so its two ends are all the points it
			// needs.
			if (mode == PositionComputeMode.Loxodromic)
			{
				// Nous souhaitons calculer la route loxodromique.
				return new[]
				{
					startPosition,
					endPosition
				};
			}

			if (mode == PositionComputeMode.Orthodromic)
			{
				// Points are added until each leg is shorter than
				// orthodromicStopSplittingThreshold. For example, with 10 NM, a 35 NM route is
				// split until each leg is under 10 NM.
				try
				{
					// On calcul ensuite l'orthodromie.
					return Calculator.EstimateOrthodromicPositions(
						startPosition,
						endPosition,
						orthodromicCourseThreshold,
						orthodromicStopSplittingThreshold
					);
				}
				catch (BradeZoException)
				{
					// Any BradeZoException from the estimate is reported as an argument error. The
					// inner exception is not kept.
					throw new System.ArgumentOutOfRangeException("courseThreshold");
				}
			}

			// Reached only for a mode that is neither loxodromic nor orthodromic.
			throw new System.ArgumentOutOfRangeException("mode");
		}
	}
}
