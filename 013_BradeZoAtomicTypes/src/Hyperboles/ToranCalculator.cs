/*
 * Converts between ED50 latitude/longitude in radians and a pair of Toran hyperbolic values, and
 * builds an approximate coverage outline around two stations. ConvertToToran measures
 * ellipsoid-corrected distances from the point to the A1/A2 and B1/B2 stations with distDecca,
 * then turns each pair's distance difference into a value by scaling with frequency over speed and
 * adding the centerline and correction. ConvertFromToran goes the other way by calling
 * ReadToranPoint, which runs a Newton iteration from a seed position. During that iteration the
 * current estimate lives in a ReadToranPointLink passed by ref to arc2, dist2 and the DfiL2/DfiG2
 * slope helpers. ComputeApproximatedCoverage stitches together arcs from
 * GetStationCoverageArcOfCircle.
 */
namespace BradeZo.AtomicTypes.Hyperboles
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using SCG = System.Collections.Generic;
	using BradeZo.AtomicTypes.Coordinates;
	using BradeZo.AtomicTypes.Services;
	using BradeZo.AtomicTypes.Data;

	/// <summary>
	/// Calculate Toran position from ED50 or ED50 position from Toran.
	/// </summary>
    internal static class ToranCalculator
    {
		#region nested types
        /// <summary>
        /// Chooses the side of the course an arc is built on: First runs from course plus half the
        /// blind sector to course plus 90 degrees, Second from course minus 90 degrees to course
        /// minus half the blind sector.
        /// </summary>
        private enum ArcOfCircleId
        {
            First,

            Second,
        }

        /// <summary>
        /// L and G hold the iteration's current latitude and longitude in radians and are moved on
        /// each Newton step; PtPos keeps the seed position.
        /// </summary>
        private struct ReadToranPointLink
        {
            public double L;

            public double G;

            public LatLonPosition PtPos;
        }
		#endregion

        /// <summary>
        /// Semi-major axis in metres; dist2 and distDecca multiply the corrected central angle by
        /// it to get metres.
        /// </summary>
        private const double ED50_EARTH_RADIUS = 6378388.0;

        /// <summary>
        /// Multiplies the ellipsoidal correction term in dist2 and distDecca; it is not used as the
        /// flattening of any ellipsoid object.
        /// </summary>
        private const double ED50_EARTH_FLATTENING = 1.0 / 1188.0;

        /// <summary>
        /// Visisbility to a Toran Station
        /// </summary>
        private static readonly Distance _Visibility = Distance.FromNauticalMile(200);

        /// <summary>
        /// The blind sector.
        /// </summary>
        private static readonly Angle _BlindSector = Angle.FromDegree(30);

        /// <summary>
        /// Spherical law of cosines: the cosine of the central angle between the current estimate
        /// (link.L, link.G) and the point at latitude x and longitude y.
        /// </summary>
        private static double cosd2(double x, double y, ref ToranCalculator.ReadToranPointLink link)
        {
            return Math.Sin(link.L) * Math.Sin(x) + Math.Cos(link.L) * Math.Cos(x) * Math.Cos(link.G - y);
        }

        /// <summary>
        /// Forms tan = sin/cos from the cosine and returns its arctangent. For example, cos 0.8
        /// gives sin 0.6, tan 0.75 and about 0.6435 rad. When the cosine is exactly zero, the
        /// division is skipped.
        /// </summary>
        private static double arc2(double x, double y, ref ToranCalculator.ReadToranPointLink link)
        {
            double cosArc = ToranCalculator.cosd2(x, y, ref link);
            double tanArc = Math.Sqrt(1.0 - cosArc * cosArc);
            if (cosArc != 0.0)
            {
                tanArc /= cosArc;
            }
            return Math.Atan(tanArc);
        }

        /// <summary>
        /// Same ellipsoidal correction as the second half of distDecca, but with link.L as the
        /// other latitude and z as an already computed central angle. With z = 0 both z ∓ 3·sin z
        /// factors are zero, so the result is 0 m.
        /// </summary>
        private static double dist2(double x, double z, ref ToranCalculator.ReadToranPointLink link)
        {
            double sumTerm = (Math.Sin(link.L) + Math.Sin(x)) * (Math.Sin(link.L) + Math.Sin(x)) * (z - 3.0 * Math.Sin(z));
            // Both divisions are skipped when their denominator is zero rather than producing an
            // infinity.
            if (1.0 + Math.Cos(z) != 0.0)
            {
                sumTerm /= 1.0 + Math.Cos(z);
            }
            double diffTerm = (Math.Sin(link.L) - Math.Sin(x)) * (Math.Sin(link.L) - Math.Sin(x)) * (z + 3.0 * Math.Sin(z));
            if (1.0 - Math.Cos(z) != 0.0)
            {
                diffTerm /= 1.0 - Math.Cos(z);
            }
            diffTerm = (diffTerm + sumTerm) * ED50_EARTH_FLATTENING;
            return ED50_EARTH_RADIUS * (z - diffTerm);
        }

        /// <summary>
        /// Calculates the Distance between ED50 point and a station
        /// </summary>
        /// <param name="latPoint">Latitude of the point</param>
        /// <param name="lonPoint">Longitude of the point</param>
        /// <param name="latStation">latitude of the Toran-C station </param>
        /// <param name="lonStation">Longitude of the Toran-C station</param>
        /// <param name="kArc">angular distance between the point and the Toran-C station</param>
        /// <returns>meter distance between the point and the Toran-C station</returns>
        private static double distDecca(double latPoint, double lonPoint, double latStation, double lonStation, ref double kArc)
        {
            // Sines of both latitudes are reused both in the central-angle cosine and in the
            // correction terms below.
            double sinLatPoint = Math.Sin(latPoint);
            double sinLatStation = Math.Sin(latStation);
            double term = sinLatPoint * sinLatStation + Math.Cos(latPoint) * Math.Cos(latStation) * Math.Cos(lonPoint - lonStation);
            double tanArc = Math.Sqrt(1.0 - term * term);
            if (term != 0.0)
            {
                tanArc /= term;
            }
            // The angular distance is written back through kArc so the caller receives it
            // alongside the metre distance.
            kArc = Math.Atan(tanArc);
            double sinArc = Math.Sin(kArc);
            double cosArc = Math.Cos(kArc);
            double sumTerm = (sinLatPoint + sinLatStation) * (sinLatPoint + sinLatStation) * (kArc - 3.0 * sinArc);
            if (1.0 + cosArc != 0.0)
            {
                sumTerm /= 1.0 + cosArc;
            }
            term = (sinLatPoint - sinLatStation) * (sinLatPoint - sinLatStation) * (kArc + 3.0 * sinArc);
            if (1.0 - cosArc != 0.0)
            {
                term /= 1.0 - cosArc;
            }
            // The two correction terms are scaled by the constant and subtracted from the angle
            // before multiplying by the radius, so the result is slightly shorter than the plain
            // spherical arc.
            term = (term + sumTerm) * ED50_EARTH_FLATTENING;
            return ED50_EARTH_RADIUS * (kArc - term);
        }

        /// <summary>
        /// Calculates the derivative of a hyperbolic value difference with respect to latitude.
        /// </summary>
        private static double DfiL2(double k, double t, double u, double v, double w, double x, double y, double l, double g)
        {
            // In ReadToranPoint's calls, x, w and y are station 1's latitude, longitude and arc,
            // and v, u and t are station 2's. Each term is minus the spherical derivative of that
            // arc with respect to latitude. The difference is therefore the sign-reversed slope of
            // (dist1 − dist2), ignoring flattening.
            double cosL = Math.Cos(l);
            double sinL = Math.Sin(l);
            double firstTerm = Math.Cos(g - w) * sinL * Math.Cos(x);
            firstTerm = cosL * Math.Sin(x) - firstTerm;
            if (Math.Sin(y) != 0.0)
            {
                firstTerm /= Math.Sin(y);
            }
            double secondTerm = Math.Cos(g - u) * sinL * Math.Cos(v);
            secondTerm = cosL * Math.Sin(v) - secondTerm;
            if (Math.Sin(t) != 0.0)
            {
                secondTerm /= Math.Sin(t);
            }
            return k * ED50_EARTH_RADIUS * (firstTerm - secondTerm);
        }

        /// <summary>
        /// Counterpart of DfiL2 for longitude, with the same parameter roles. firstTerm is the
        /// longitude slope of station 2's arc and secondTerm that of station 1's, so the result is
        /// again sign-reversed. ReadToranPoint relies on that sign when it adds its steps.
        /// </summary>
        private static double DfiG2(double k, double t, double u, double v, double w, double x, double y, double l, double g)
        {
            double cosL = Math.Cos(l);
            double firstTerm = Math.Sin(g - u) * cosL * Math.Cos(v);
            if (Math.Sin(t) != 0.0)
            {
                firstTerm /= Math.Sin(t);
            }
            double secondTerm = Math.Sin(g - w) * Math.Cos(x) * cosL;
            if (Math.Sin(y) != 0.0)
            {
                secondTerm /= Math.Sin(y);
            }
            return k * ED50_EARTH_RADIUS * (firstTerm - secondTerm);
        }

	    /// <summary>
	    /// Returns true when value lies outside the inclusive range [Mini, Maxi]. For example, 6001
	    /// against [4000, 6000] gives true, and 6000 gives false.
	    /// </summary>
	    private static bool FormatError(long value, long Mini, long Maxi)
        {
            bool result;
            if (value < Mini || value > Maxi)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Newton iteration that moves the seed position until both computed hyperbolic values
        /// match the corrected inputs. On success it sets good and writes the result to tempPos;
        /// otherwise good is false.
        /// </summary>
        private static void ReadToranPoint(ref bool good, ref LatLonPosition tempPos, ref LatLonPosition ptPosValue, double firstValue, double secondValue, ToranChain toranChain, double firstCorrection, double secondCorrection)
        {
            double deltaLat = 0.0;
            double deltaLon = 0.0;
            ToranCalculator.ReadToranPointLink link = default(ToranCalculator.ReadToranPointLink);
            link.PtPos = ptPosValue;
            good = true;
            // tempPos starts as a copy of the seed, so a failed run leaves it at the seed
            // position.
            tempPos = new LatLonPosition(ptPosValue.Latitude, ptPosValue.Longitude, Unit.AngleUnit.Radian, ptPosValue.GeodeticDatum);
            link.L = link.PtPos.Latitude;
            link.G = link.PtPos.Longitude;

            // Corrections are removed from the measured values before they are compared with the
            // uncorrected model values computed in the loop.
            double firstValueFirstCorrected = firstValue - firstCorrection;
            double secondValueSecondCorrected = secondValue - secondCorrection;

            // Values at the seed position; they set the ±1000 window checked below.
            ToranPosition tempPosition = ToranCalculator.ConvertToToran(link.PtPos, toranChain, firstCorrection, secondCorrection);
            long seedFirstValue = (long)tempPosition.FirstValue;
            long seedSecondValue = (long)tempPosition.SecondValue;
            long firstValueTruncated = (long)firstValueFirstCorrected;
            long secondValueTruncated = (long)secondValueSecondCorrected;
            ToranStation toranChainA1 = toranChain[ToranStationType.A1];
            ToranStation toranChainA2 = toranChain[ToranStationType.A2];
            ToranStation toranChainB1 = toranChain[ToranStationType.B1];
            ToranStation toranChainB2 = toranChain[ToranStationType.B2];
            double latA1 = toranChainA1.Ed50PositionRadian.Latitude;
            double lonA1 = toranChainA1.Ed50PositionRadian.Longitude;
            double latA2 = toranChainA2.Ed50PositionRadian.Latitude;
            double lonA2 = toranChainA2.Ed50PositionRadian.Longitude;
            double latB1 = toranChainB1.Ed50PositionRadian.Latitude;
            double lonB1 = toranChainB1.Ed50PositionRadian.Longitude;
            double latB2 = toranChainB2.Ed50PositionRadian.Latitude;
            double lonB2 = toranChainB2.Ed50PositionRadian.Longitude;
            // Measured values whose integer part is more than 1000 away from the seed's are
            // rejected before iterating. For example, seed 5000 accepts 4000 through 6000.
            if (FormatError(firstValueTruncated, seedFirstValue - 1000L, seedFirstValue + 1000L) || FormatError(secondValueTruncated, seedSecondValue - 1000L, seedSecondValue + 1000L))
            {
                good = false;
            }
            else
            {
                good = true;
                double tolerance = 0.001;
                bool converged = false;
                // Frequency over speed converts metres of path difference into hyperbolic units
                // for each pair; these factors are passed to the slope helpers.
                double factorA = (toranChain.FrequencyA / toranChain.Speed);
                double factorB = (toranChain.FrequencyB / toranChain.Speed);
                short iteration = 0;
                // The loop runs at most 31 passes, because iteration is incremented before use
                // while the limit is checked as ≤ 30.
                while (!converged && iteration <= 30)
                {
                    iteration += 1;
                    double arcA1 = ToranCalculator.arc2(latA1, lonA1, ref link);
                    double distA1 = ToranCalculator.dist2(latA1, arcA1, ref link);
                    double arcB1 = ToranCalculator.arc2(latB1, lonB1, ref link);
                    double distB1 = ToranCalculator.dist2(latB1, arcB1, ref link);
                    double arcA2 = ToranCalculator.arc2(latA2, lonA2, ref link);
                    double distA2 = ToranCalculator.dist2(latA2, arcA2, ref link);
                    double arcB2 = ToranCalculator.arc2(latB2, lonB2, ref link);
                    double distB2 = ToranCalculator.dist2(latB2, arcB2, ref link);
                    // Residual: the value modelled at the current estimate minus the corrected
                    // measured value. Both residuals must fall under 0.001 to stop.
                    double errorA = (distA1 - distA2) * toranChain.FrequencyA / toranChain.Speed + toranChain.Centerline1 - firstValueFirstCorrected;
                    double errorB = (distB1 - distB2) * toranChain.FrequencyB / toranChain.Speed + toranChain.Centerline2 - secondValueSecondCorrected;
                    if (Math.Abs(errorA) < tolerance && Math.Abs(errorB) < tolerance)
                    {
                        converged = true;
                    }
                    else
                    {
                        double derivativeBLon = ToranCalculator.DfiG2(factorB, arcB2, lonB2, latB2, lonB1, latB1, arcB1, link.L, link.G);
                        double derivativeALat = ToranCalculator.DfiL2(factorA, arcA2, lonA2, latA2, lonA1, latA1, arcA1, link.L, link.G);
                        double derivativeALon = ToranCalculator.DfiG2(factorA, arcA2, lonA2, latA2, lonA1, latA1, arcA1, link.L, link.G);
                        // Solves the 2×2 system (slopes × [dLat, dLon] = [errorA, errorB]) by
                        // Cramer's rule. deltaLon is then back-substituted from the A row.
                        double numerator = errorB * derivativeALon - errorA * derivativeBLon;
                        double denominator = ToranCalculator.DfiL2(factorB, arcB2, lonB2, latB2, lonB1, latB1, arcB1, link.L, link.G) * derivativeALon - derivativeALat * derivativeBLon;
                        // On a zero denominator the step keeps its previous value, which is 0 on
                        // the first pass.
                        if (denominator != 0.0)
                        {
                            deltaLat = numerator / denominator;
                        }
                        if (derivativeALon != 0.0)
                        {
                            deltaLon = (errorA - derivativeALat * deltaLat) / derivativeALon;
                        }
                        // Adding the step is correct because the slope helpers return negated
                        // derivatives.
                        link.L += deltaLat;
                        link.G += deltaLon;
                    }
                }
                // Any exit with iteration above 30 is reported as failure, even if that last pass
                // met the tolerance.
                if (iteration > 30)
                {
                    good = false;
                }
                if (good)
                {
                    tempPos = new LatLonPosition(link.L, link.G, Unit.AngleUnit.Radian);
                }
            }
        }

        /// <summary>
        /// Gets the points of an arc of the coverage circle around a station, in steps of 5 degrees.
        /// </summary>
        /// <param name="center">The station in the center of the circle.</param>
        /// <param name="radius">The radius of the circle.</param>
        /// <param name="courseToStation">The course to the other station.</param>
        /// <param name="blindSector">The blind sector.</param>
        /// <param name="arcOfCircleId">Which side of the baseline the arc lies on.</param>
        /// <returns>The points of the arc.</returns>
        private static SCG.IList<Position> GetStationCoverageArcOfCircle(Position center, Distance radius, Angle courseToStation, Angle blindSector, ArcOfCircleId arcOfCircleId)
        {
            // Normalising to [0, 2π) keeps DegreeValue within [0, 360) before the bounds are
            // computed.
            courseToStation = courseToStation.SetInRangeZeroToTwoPi();
            blindSector = blindSector.SetInRangeZeroToTwoPi();

            int wgs84Start, wgs84Stop;
            if (ArcOfCircleId.First == arcOfCircleId)
            {
                // Casting to int truncates toward zero. For example, course 10° and blind sector
                // 30° give First bounds 25..100 and Second bounds −80..−5, each yielding 16
                // points.
                wgs84Start = (int)(courseToStation.DegreeValue + blindSector.DegreeValue / 2.0);
                wgs84Stop = (int)(courseToStation.DegreeValue + 90.0);
            }
            else
            {
                wgs84Start = (int)(courseToStation.DegreeValue - 90.0);
                wgs84Stop = (int)(courseToStation.DegreeValue - blindSector.DegreeValue / 2.0);
            }
            SCG.List<Position> arcOfCircle = new SCG.List<Position>();
            // Points are taken every 5 degrees starting at wgs84Start. If the stop is not on that
            // grid, the last point falls short of it.
            for (int degree = wgs84Start; degree <= wgs84Stop; degree += 5)
            {
                Position position = Calculator.EstimatePosition(center, radius, Angle.FromDegree(degree));
                arcOfCircle.Add(position);
            }
            return arcOfCircle;
        }

        #region internal methods
        /// <summary>
        /// Converts an ED50 position to Toran A A1/A2 and B B1/B2 values.
        /// </summary>
        /// <remarks>ED50 uses the International 1924 ellipsoid model.</remarks>
        /// <param name="ed50Position">The ED50 position in radians.</param>
        /// <param name="toranChain">Toran-C chain parameters.</param>
        /// <param name="firstCorrection">first correction in seconds.</param>
        /// <param name="secondCorrection">second correction in seconds.</param>
        /// <returns>A point with Toran A A1/A2 and B B1/B2 values</returns>
        /// <exception cref="BradeZo.BradeZoException">If ED50 position is empty.</exception>
        /// <exception cref="BradeZo.BradeZoException">If ED50 position is not in Radians.</exception>
        /// <exception cref="BradeZo.BradeZoException">If ED50-Position is not ED50.</exception>
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        internal static ToranPosition ConvertToToran(LatLonPosition ed50Position, ToranChain toranChain, double firstCorrection, double secondCorrection)
        {
            // Each check throws before any calculation, so an empty, non-radian or non-ED50
            // position never reaches the distance formulas.
            if (ed50Position.IsEmpty) { throw new BradeZoException(ExceptionResource.ArgumentIsEmpty); }
            if (Unit.AngleUnit.Radian != ed50Position.Unit) { throw new BradeZoException(ExceptionResource.ArgumentIsInvalid); }
            if (GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland != ed50Position.GeodeticDatum) { throw new BradeZoException(ExceptionResource.ArgumentIsInvalid); }
            double x, y;
            // The public path always requests pair A first, so x comes from A1/A2 and y from
            // B1/B2.
            ConvertToToran(ed50Position, toranChain, ToranPairType.A, firstCorrection, secondCorrection, out x, out y);
            return new ToranPosition(x, y);
        }

        private static void ConvertToToran(LatLonPosition ed50Position, ToranChain toranChain, ToranPairType toranPairType, double firstCorrection, double secondCorrection, out double fia, out double fib)
        {
            double arc1 = 0.0;
            double arc2 = 0.0;
            double arc3 = 0.0;
            double arc4 = 0.0;
            ToranStation firstPairStation1;
            ToranStation firstPairStation2;
            ToranStation secondPairStation1;
            ToranStation secondPairStation2;
            // Pair B swaps the roles, so fia then belongs to B1/B2. Any pair type other than A or
            // B throws.
            if (toranPairType != ToranPairType.A)
            {
                if (toranPairType != ToranPairType.B)
                {
                    throw new BradeZoException();
                }
                firstPairStation1 = toranChain[ToranStationType.B1];
                firstPairStation2 = toranChain[ToranStationType.B2];
                secondPairStation1 = toranChain[ToranStationType.A1];
                secondPairStation2 = toranChain[ToranStationType.A2];
            }
            else
            {
                firstPairStation1 = toranChain[ToranStationType.A1];
                firstPairStation2 = toranChain[ToranStationType.A2];
                secondPairStation1 = toranChain[ToranStationType.B1];
                secondPairStation2 = toranChain[ToranStationType.B2];
            }
            double dist1 = ToranCalculator.distDecca(ed50Position.Latitude, ed50Position.Longitude, firstPairStation1.Ed50PositionRadian.Latitude, firstPairStation1.Ed50PositionRadian.Longitude, ref arc1);
            double dist2 = ToranCalculator.distDecca(ed50Position.Latitude, ed50Position.Longitude, firstPairStation2.Ed50PositionRadian.Latitude, firstPairStation2.Ed50PositionRadian.Longitude, ref arc2);
            double dist3 = ToranCalculator.distDecca(ed50Position.Latitude, ed50Position.Longitude, secondPairStation1.Ed50PositionRadian.Latitude, secondPairStation1.Ed50PositionRadian.Longitude, ref arc3);
            double dist4 = ToranCalculator.distDecca(ed50Position.Latitude, ed50Position.Longitude, secondPairStation2.Ed50PositionRadian.Latitude, secondPairStation2.Ed50PositionRadian.Longitude, ref arc4);
            // Each value is (distance to station 1 − distance to station 2) × frequency / speed +
            // centerline + correction. For example, a 1500 m difference with a ratio of 0.01,
            // centerline 10 and correction 0.5 gives 25.5.
            fia = (dist1 - dist2) * toranChain.FrequencyA / toranChain.Speed + toranChain.Centerline1 + firstCorrection;
            fib = (dist3 - dist4) * toranChain.FrequencyB / toranChain.Speed + toranChain.Centerline2 + secondCorrection;
        }

        /// <summary>
        /// Converts a Toran A A1/A2 and Toran B B1/B2 values to an ED50 position .
        /// </summary>
        /// <remarks>ED50 uses the International 1924 ellipsoid model.</remarks>
        /// <param name="toranPosition">A position with Toran A A1/A2 and B B1/B2 values.</param>
        /// <param name="seedLatLonRadian">An ED50 seed position in radians to start the iteration from.</param>
        /// <param name="toranChain">Toran-C chain parameters.</param>
        /// <param name="firstCorrection">first correction in seconds.</param>
        /// <param name="secondCorrection">second correction in seconds.</param>
        /// <returns>An HyperbolePosition in ED50 values</returns>
        /// <exception cref="BradeZo.BradeZoException">If Toran position is empty.</exception>
        /// <exception cref="BradeZo.BradeZoException">If Seed position is not in Radians.</exception>
        /// <exception cref="BradeZo.BradeZoException">If Seed-Position is not ED50.</exception>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods")]
        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
        internal static LatLonPosition ConvertFromToran(ToranPosition toranPosition, LatLonPosition seedLatLonRadian, ToranChain toranChain, double firstCorrection, double secondCorrection)
        {
            if (toranPosition.IsEmpty) { throw new BradeZoException(ExceptionResource.ArgumentIsEmpty); }
            // The seed must already be in radians and ED50, because ReadToranPoint uses its
            // latitude and longitude directly as link.L and link.G.
            if (seedLatLonRadian.Unit != Unit.AngleUnit.Radian || seedLatLonRadian.GeodeticDatum != GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland) { throw new BradeZoException(ExceptionResource.ArgumentIsInvalid); }
            // BradeZoException passes through unchanged; any other exception is wrapped so callers
            // see only BradeZoException.
            try
            {
                bool good = false;
                LatLonPosition resultPos = LatLonPosition.Empty;
                ReadToranPoint(ref good, ref resultPos, ref seedLatLonRadian, toranPosition.FirstValue, toranPosition.SecondValue, toranChain, firstCorrection, secondCorrection);
                // A rejected or non-converged iteration becomes an exception rather than returning
                // the seed copy held in resultPos.
                if (!good) { throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask); }
                return resultPos;
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }
        }

        /// <summary>
        /// Gets an approximated Toran station coverage curve consisting of two half heyperbola connected by two nautical circles with 200 nautical miles radius.
        /// </summary>
        /// <param name="station1">The first station.</param>
        /// <param name="station2">The second station.</param>
        /// <returns>The points of the coverage curve.</returns>
        internal static SCG.IList<Position> ComputeApproximatedCoverage(Position station1, Position station2)
        {
            SCG.List<Position> fullCoverage = new SCG.List<Position>();

            // The same course serves both stations. Station 2's arcs use it turned by π so they
            // open on the far side of the baseline.
            Angle courseToStation = Calculator.EstimateDistanceAndCourse(station2, station1).Course;

            // The outline runs station1, an arc around station1, an arc around station2, station2,
            // the other arc around station2, the other arc around station1, and station1 again.
            // Repeating station1 at the end closes the polygon.
            fullCoverage.Add(station1);
            // arc of first circle of Station1
            SCG.IList<Position> arcOfCircle = GetStationCoverageArcOfCircle(station1, ToranCalculator._Visibility, courseToStation, ToranCalculator._BlindSector, ArcOfCircleId.First);
            fullCoverage.AddRange(arcOfCircle);
            // arc of second circle of Station2
            arcOfCircle = GetStationCoverageArcOfCircle(station2, ToranCalculator._Visibility, courseToStation + Angle.PI, ToranCalculator._BlindSector, ArcOfCircleId.Second);
            fullCoverage.AddRange(arcOfCircle);
            fullCoverage.Add(station2);
            // arc of first circle of Station2
            arcOfCircle = GetStationCoverageArcOfCircle(station2, ToranCalculator._Visibility, courseToStation + Angle.PI, ToranCalculator._BlindSector, ArcOfCircleId.First);
            fullCoverage.AddRange(arcOfCircle);
            // arc of second circle of Station1
            arcOfCircle = GetStationCoverageArcOfCircle(station1, ToranCalculator._Visibility, courseToStation, ToranCalculator._BlindSector, ArcOfCircleId.Second);
            fullCoverage.AddRange(arcOfCircle);
            fullCoverage.Add(station1);
            return fullCoverage;
        }
        #endregion
    }
}
