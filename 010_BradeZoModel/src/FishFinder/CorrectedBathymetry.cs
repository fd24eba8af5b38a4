using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Model.FishFinder
{
    /// <summary>
    /// Représente les données de bathymétrie corrigées correspondant un faisceau sonar.
    /// </summary>
    public class CorrectedBathymetry
    {
        public CorrectedBathymetry()
        {
            BottomDetectionArrayType = null;
            SourcePosition = Position.Empty;
            VesselTrueHeading = Angle.Empty;
            VesselPitch = Angle.Empty;
            VesselRoll = Angle.Empty;
            Date = Date.Empty;
            CorrectionData = CorrectionMetadata.Empty;
        }

        /// <summary>
        /// Ping id that refers to the sweep where the points comes from
        /// </summary>
        public uint PingId;

        /// <summary>
        /// Index unique du ping (utilisé pour effectué des operations de tri, non nullable)
        /// <para>L'index peut être une valeur quelconque, l'important c'est que deux installation différentes n'ont pas le même et que l'index soit uniforme pour une même installation</para>
        /// </summary>
        public uint Id { get; set; }

        /// <summary>
        /// Position du navire à T1 - 1/2 TRT
        /// </summary>
        public Position SourcePosition { get; set; }

        /// <summary>
        /// Cap du navire vrai en degrés, positif dans le sens horaire, par rapport au Nord Vrai (0 - 360)
        /// </summary>
        public Angle VesselTrueHeading { get; set; }

        /// <summary>
        /// Tangage du navire
        /// </summary>
        public Angle VesselPitch { get; set; }

        /// <summary>
        /// Roulis du navire
        /// </summary>
        public Angle VesselRoll { get; set; }

        /// <summary>
        /// Détections sur le fond
        /// </summary>
        public IList<BottomDetectionPoint> BottomDetectionPoints { get; set; }

        /// <summary>
        /// Date du ping
        /// </summary>
        public Date Date { get; set; }

        /// <summary>
        /// Métadonnées de corrections appliquées sur le ping
        /// </summary>
        public CorrectionMetadata CorrectionData { get; set; }

        /// <summary>
        /// Type de pose des faisceaux dans le tableau BottomDetectionPoints
        /// </summary>
        public BottomDetectionArrayBeamAnglesDistributionType? BottomDetectionArrayType { get; set; }

        /// <summary>
        /// Index of the most accurate beam. Can be null.
        /// </summary>
        public int? BestBeamIndex { get; set; }

        /// <summary>
        /// Max beams count if it is enabled to did a beam processing operation (interpolation, reduction).
        /// </summary>
        public uint? TheoriticalMaxBeamsCount { get; set; }

        /// <summary>
        /// Minimum value of back scattering zone that must be considered for normalized backscattering value computing.
        /// </summary>
        public Single BackscatterTheoriticalMinimumStrengthValue { get; set; }

        /// <summary>
        /// Maximum value of back scattering zone that must be considered for normalized backscattering value computing.
        /// </summary>
        public Single BackscatterTheoriticalMaximumStrengthValue { get; set; }

        /// <summary>
        /// Détermine si la donnée contient les data de géopositionnement pour un georeferencement precis
        /// </summary>
        public bool IsGeoReferenced
        {
            get { return SourcePosition.IsEmpty == false && VesselTrueHeading.IsEmpty == false; }
        }

        /// <summary>
        /// Maps the point's backscatter strength linearly onto 0..1 between the theoretical minimum
        /// and maximum and clamps the result. Example: minimum -60, maximum -20 and strength -30
        /// give (−30 + 60) / 40 = 0.75. It returns Percentage.Empty when the bounds are equal or
        /// inverted, or when the strength is Single.MinValue.
        /// </summary>
        public Percentage ComputeNormalizedBackscatter(BottomDetectionPoint bottomDetectionPoint)
        {
            var normalizedValue = Percentage.Empty;

            // Requiring maximum > minimum keeps the divisor strictly positive, so there is no
            // divide by zero or sign flip. Single.MinValue is treated as "no backscatter
            // measured".
            if (BackscatterTheoriticalMaximumStrengthValue > BackscatterTheoriticalMinimumStrengthValue && bottomDetectionPoint.BackscatterStrength != Single.MinValue)
            {
                double value = (bottomDetectionPoint.BackscatterStrength - BackscatterTheoriticalMinimumStrengthValue) / (BackscatterTheoriticalMaximumStrengthValue - BackscatterTheoriticalMinimumStrengthValue);
                // Strengths outside the theoretical window are clamped to 0 or 1 instead of
                // producing values beyond the percentage range.
                normalizedValue = Percentage.FromSpecifiedReference(Math.Min(1, Math.Max(0, value)), PercentageReference.One);
            }

            return normalizedValue;
        }

        /// <summary>
        /// The pre-computed value encapsulating statistics on distribution of BottomDetectionPoints.
        /// </summary>
        private BottomDetectionPointsDistributionStatistics _BottomDetectionPointsDistributionStatistics;

        /// <summary>
        /// Gets the value encapsulating statistics on distribution of BottomDetectionPoints.
        /// </summary>
        /// <returns>The value encapsulating statistics on distribution of distance between adjacent BottomDetectionPoints.</returns>
        public BottomDetectionPointsDistributionStatistics GetBottomDetectionPointsDistributionStatistics()
        {
            // The statistics are computed once and cached. Later changes to BottomDetectionPoints
            // are not reflected. With a null or empty list it returns null and leaves the cache
            // unset.
            if (_BottomDetectionPointsDistributionStatistics == null && BottomDetectionPoints != null && BottomDetectionPoints.Count > 0)
            {
                var minimumDistance = Single.MaxValue;
                var maximumDistance = Single.MinValue;
                var totalDistance = 0f;

                var allDistances = new List<float>();

                // Starts at 1 so each point is paired with its predecessor. Distances follow list
                // order and are signed, so they can be negative if the points are not in
                // port-to-starboard order.
                for (int i = 1; i < BottomDetectionPoints.Count; i++)
                {
                    var pointA = BottomDetectionPoints[i].DistanceFromSourcePositionAlongPortboardStarboardBoatAxisInMeter;
                    // A lateral distance of exactly 0 is treated as "no value", so any pair
                    // touching such a point is skipped. A real beam directly below the source is
                    // skipped the same way.
                    if (pointA != 0)
                    {
                        var pointB = BottomDetectionPoints[i - 1].DistanceFromSourcePositionAlongPortboardStarboardBoatAxisInMeter;
                        if (pointB != 0)
                        {
                            var distance = pointA - pointB;

                            allDistances.Add(distance);

                            if (distance < minimumDistance)
                            {
                                minimumDistance = distance;
                            }

                            if (distance > maximumDistance)
                            {
                                maximumDistance = distance;
                            }

                            totalDistance += distance;
                        }
                    }
                }

                // Each statistic stays null when no valid pair exists, for example with a single
                // point.
                Single? minimumInterBeamDistance = null;
                Single? maximumInterBeamDistance = null;
                Single? interBeamDistanceAverage = null;
                Single? interBeamDistanceMedian = null;

                if (allDistances.Count > 0)
                {
                    interBeamDistanceAverage = totalDistance / (Single)allDistances.Count;

                    // Sorting is needed for the median. The average was already taken from the
                    // running total, so the order does not matter there.
                    allDistances.Sort();
                    // An even count averages the two middle values. For example, distances {1, 2,
                    // 4, 7} give (2 + 4) / 2 = 3.
                    if (allDistances.Count % 2 == 0)
                    {
                        var indexRight = allDistances.Count / 2;
                        var indexLeft = indexRight - 1;

                        interBeamDistanceMedian = (allDistances[indexLeft] + allDistances[indexRight]) / 2f;
                    }
                    else
                    {
                        interBeamDistanceMedian = allDistances[allDistances.Count / 2];
                    }
                }

                // The sentinel still holding its initial value means no distance was recorded.
                if (minimumDistance != Single.MaxValue)
                {
                    minimumInterBeamDistance = minimumDistance;
                }

                if (maximumDistance != Single.MinValue)
                {
                    maximumInterBeamDistance = maximumDistance;
                }

                _BottomDetectionPointsDistributionStatistics = new BottomDetectionPointsDistributionStatistics(minimumInterBeamDistance, maximumInterBeamDistance, interBeamDistanceAverage, interBeamDistanceMedian);
            }

            return _BottomDetectionPointsDistributionStatistics;
        }

    }
}
