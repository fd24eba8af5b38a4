/*
 * Converts between a latitude/longitude in radians and a Loran-C reading of two time differences,
 * each between the master and one secondary station. ConvertToLoranC takes each station's delay
 * from GetTimingDelay, subtracts the master's, adds the secondary's emission delay, then adds the
 * caller's corrections. ConvertFromLoranC works backwards: after subtracting the corrections it
 * moves a seed position step by step. GetDistanceAndAzimuth, whose distance goes through
 * TimeDistance, gives the time and bearing to each station, and a two-by-two linear solve turns
 * the time-difference mismatch into a step. All members are static and no state is kept between
 * calls.
 */
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Internal;
using System;
using System.Diagnostics.CodeAnalysis;

namespace BradeZo.AtomicTypes.Hyperboles
{
    internal static class LoranCCalculator
    {
        /// <summary>
        /// Dividing a distance by this factor gives microseconds and multiplying microseconds by it
        /// gives a distance; GetTimingDelay, TimeDistance and the solver in ConvertFromLoranC all
        /// depend on this one factor.
        /// </summary>
        private const double LIGHT_SPEED = 299.6911623871132;
        /// <summary>
        /// ConvertFromLoranC stops iterating once both the latitude step and the longitude step are
        /// smaller than this value.
        /// </summary>
        private const double EPSILON = 2.5e-07;

        /// <summary>
        /// The minor axis scales the distance series in GetDistanceAndAzimuth, while the major axis
        /// and the squared eccentricity turn a solver step into an angle change in
        /// ConvertFromLoranC.
        /// </summary>
        private const double SEMI_MAJOR_AXIS = 6378136.99999;
        private const double SEMI_MINOR_AXIS = 6356790.22236;
        private const double FLATTENING = 0.0033468672168743831;
        private const double SQUARE_EXCENTRICITY = 0.0066825329135816736;

        /// <summary>
        /// Used only in GetTimingDelay: their ratio sets the reduced latitude, and the minor axis
        /// times LIGHT_SPEED scales the unitless series result into a distance.
        /// </summary>
        private const double MICRO_SECOND_SEMI_MINOR_AXIS = 21211.136730648363;
        private const double MICRO_SECOND_SEMI_MAJOR_AXIS = 21282.365983656586;

        /// <summary>
        /// Series coefficients for GetTimingDelay: M multiplies the arc t, and F appears in the
        /// higher-order terms.
        /// </summary>
        private const double M = 1.0033580687370418;
        private const double F = 5.6007600836942394E-06;

        // Time delay between 2 position at sea level in microseconds
        private static double GetTimingDelay(LatLonPosition first, LatLonPosition second)
        {

            // Earth radiuses in microseconds
            double reducedLatitudeFirst = Math.Atan(Math.Sin(first.Latitude)
                * MICRO_SECOND_SEMI_MINOR_AXIS / (Math.Cos(first.Latitude) * MICRO_SECOND_SEMI_MAJOR_AXIS));
            // The quotient is tan(reduced latitude) written as a sine over a cosine. At a pole the
            // cosine is zero, the quotient is infinite and Atan returns ±π/2. Only the sine and
            // cosine of the result are used below.
            double r1 = Math.Sin(reducedLatitudeFirst);
            double s1 = Math.Cos(reducedLatitudeFirst);

            double reducedLatitudeSecond = Math.Atan(Math.Sin(second.Latitude)
                * MICRO_SECOND_SEMI_MINOR_AXIS / (Math.Cos(second.Latitude) * MICRO_SECOND_SEMI_MAJOR_AXIS));
            double r2 = Math.Sin(reducedLatitudeSecond);
            double s2 = Math.Cos(reducedLatitudeSecond);

            double longitudeDiff = Math.Abs(first.Longitude - second.Longitude);
            // Folds the absolute difference into [0, π] so the shorter way round is used;
            // longitudes 340° apart are treated as 20° apart.
            if (longitudeDiff >= Math.PI)
            {
                longitudeDiff = 2 * Math.PI - longitudeDiff; 
            }
            double sinLongDiff = Math.Sin(longitudeDiff);
            double cosLongDiff = Math.Cos(longitudeDiff);

            // Cosine of the central angle between the two reduced-latitude points, by the
            // spherical law of cosines.
            double cosz = r1 * r2 + s1 * s2 * cosLongDiff;

            // gamma1 is the sine of the same central angle. For identical points it is zero, and
            // the divisions by gamma1 below give NaN.
            double gamma1 = Math.Sqrt(Math.Pow(sinLongDiff * s2, 2) + Math.Pow(r2 * s1 - r1 * s2 * cosLongDiff, 2));
            // One minus the square of s1·s2·sinΔλ/gamma1. This weight multiplies every term that
            // depends on the direction of the path.
            double alf2 = 1 - Math.Pow(s1 * s2 * sinLongDiff / gamma1, 2);
            // Equivalent to arcsin(gamma1), so t always lies in [0, π/2].
            double t = Math.Atan(gamma1 / Math.Sqrt(1 - Math.Pow(gamma1, 2)));
            double t2 = Math.Pow(t, 2);
            double z = M * t + r1 * r2 * (0.0033580687370418083 * gamma1 - F * t2 / gamma1);
            double d1z2 = alf2 * (-0.0016790343685209042 * (t + gamma1 * cosz) + F * t2 / gamma1 * cosz);
            double d2z2 = -Math.Pow(r1 * r2, 2) * F * cosz * gamma1;
            double d3 = ((Math.Pow(FLATTENING, 2) / 16) * (cosz * gamma1 + t) - F * t2 * cosz / gamma1 - LoranCCalculator.F / 4 * gamma1 * Math.Pow(cosz, 3)) * Math.Pow(alf2, 2);
            double d4 = r1 * r2 * alf2 * F * (t2 / gamma1 + gamma1 * Math.Pow(cosz, 2));
            // The series sum is an arc on a unit sphere; the two factors turn it into a distance,
            // which is in metres given the mile conversion below.
            double distance = (z + d1z2 + d2z2 + d3 + d4) * MICRO_SECOND_SEMI_MINOR_AXIS * LIGHT_SPEED;

            // Time distance correction in microseconds
            double distanceMile = distance / 1609.344;
            double timeDistanceCorrection;
            // Two empirical correction curves in microseconds, chosen at 100 miles. At 50 miles
            // this gives 0.510483/50 − 0.011402 + 0.088 ≈ 0.0868; at 200 miles the second curve
            // gives about 0.4061.
            if (distanceMile < 100)
            {
                timeDistanceCorrection = 0.510483 / distanceMile - 0.011402 + 0.001760 * distanceMile;
            }

            else
            {
                timeDistanceCorrection = 24.0305 / distanceMile - 0.40758 + 0.00346776 * distanceMile;
            }
            // Result in microseconds: the travel time at LIGHT_SPEED plus the correction.
            return timeDistanceCorrection + distance / LIGHT_SPEED;
        }

        /// <summary>
        /// Outputs the corrected travel time in microseconds (not metres) from first to second, and
        /// the azimuth in radians normalised to [0, 2π]. Empty positions and positions not in
        /// radians are rejected before any math.
        /// </summary>
        private static void GetDistanceAndAzimuth(LatLonPosition first, LatLonPosition second, out double distance, out double azimuth)
        {
            if (first.IsEmpty || second.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            if (first.Unit != Unit.AngleUnit.Radian || second.Unit != Unit.AngleUnit.Radian)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            // Any runtime error in the math is wrapped in a BradeZoException with the original as
            // the inner exception. Both outputs are set to NaN before the throw.
            try
            {
                double squareFlatening = Math.Pow(FLATTENING, 2);

                double bq = FLATTENING + squareFlatening;
                // The signed difference is kept in dlngold because its sign and size pick the
                // azimuth quadrant at the end; dlng uses the absolute value.
                double dlngold = second.Longitude - first.Longitude;
                double dlng = AngleToolBox.RangeAngleRadian(Math.Abs(dlngold), -Math.PI, Math.PI);

                // Both latitudes go through Atan(k·tan(lat)) with the same factor. r2la belongs to
                // first and bb belongs to second.
                double r2la = Math.Atan(0.99665313278312556 * Math.Tan(first.Latitude));
                double bb = Math.Atan(0.99665313278312556 * Math.Tan(second.Latitude));

                double slat1Slat2 = Math.Sin(r2la) * Math.Sin(bb);
                double clat1Clat2 = Math.Cos(r2la) * Math.Cos(bb);
                double cosz = slat1Slat2 + clat1Clat2 * Math.Cos(dlng);

                double t1 = Math.Sin(dlng) * Math.Cos(bb);
                double t2 = Math.Sin(bb) * Math.Cos(r2la) - Math.Sin(r2la) * Math.Cos(bb) * Math.Cos(dlng);
                // t3 is the sine of the central angle. For coincident points it is zero, so cosa
                // and sina below become NaN.
                double t3 = Math.Sqrt(Math.Pow(t1, 2) + Math.Pow(t2, 2));
                double tsinbc = t3 * cosz;

                double teta = Math.Acos(cosz);
                // Keeps teta in [0, π/2]: cosz = −0.5 gives acos = 2π/3, which becomes π/3.
                if (cosz < 0)
                {
                    teta = Math.PI - teta;
                }
                double sr = Math.Pow(teta, 2);
                double cosa = cosz / t3;
                double sina = (clat1Clat2 * Math.Sin(dlng)) / t3;
                double sia2 = 1 - Math.Pow(sina, 2);
                double d1z = (1 + bq) * teta;
                double d1y = slat1Slat2 * (bq * t3 - squareFlatening / 2 * (sr / t3));
                double d2y = sia2 * (bq / 2 * (teta + tsinbc) - squareFlatening * sr * cosa / 2);
                double d2z = Math.Pow(slat1Slat2, 2) * (squareFlatening * tsinbc / 2);
                double d3z = Math.Pow(sia2, 2) * (squareFlatening / 16 * (teta + tsinbc) - squareFlatening / 2 * sr * cosa - squareFlatening / 8 * tsinbc * Math.Pow(cosz, 2));
                double d4z = slat1Slat2 * sia2 * (squareFlatening / 2 * (sr / t3 + tsinbc * cosz));

                double d1h = bq * teta;
                double d2h = slat1Slat2 * (squareFlatening / 2 * t3 + squareFlatening * sr / t3);
                double d3h = sia2 * (squareFlatening * 1.25 * teta - squareFlatening / 4 * tsinbc - squareFlatening * sr * cosa);

                // Distance
                distance = (d1z + d1y - d2y - d2z + d3z + d4z) * SEMI_MINOR_AXIS;

                // Converts the metre distance into microseconds plus a correction, so the distance
                // output is a time.
                distance = TimeDistance(distance);

                // Azimuth
                double delta = (d1h - d2h - d3h) * sina + dlng;
                double tangent = (Math.Sin(bb) * Math.Cos(r2la) - Math.Cos(delta) * Math.Sin(r2la) * Math.Cos(bb)) / (Math.Sin(delta) * Math.Cos(bb));
                // A near-zero tangent is replaced by a small positive value so that 1/tangent
                // stays finite. The tangent ≥ 0 branches then apply; for example 1e-10 becomes
                // 5e-8 and the azimuth is close to π/2.
                if (Math.Abs(tangent) < 5e-9)
                {
                    tangent = 5e-8;
                }
                azimuth = Math.Atan(1 / tangent);
                // Atan only returns (−π/2, π/2). The quadrant is chosen from the sign of the
                // signed longitude difference, whether its size reaches π, and the sign of the
                // tangent. For example, when 0 ≤ dlngold < π and the tangent is non-negative, π is
                // subtracted.
                if (dlngold >= 0)
                {
                    if (dlngold >= Math.PI)
                    {
                        if (tangent >= 0)
                        {
                            azimuth = Math.PI - azimuth;
                        }
                    }
                    else
                    {
                        if (tangent >= 0)
                        {
                            azimuth -= Math.PI;
                        }
                    }
                }
                else
                {
                    if (dlngold > -Math.PI)
                    {
                        if (tangent >= 0)
                        {
                            azimuth = Math.PI - azimuth;
                        }
                        else
                        {
                            azimuth = -azimuth;
                        }
                    }
                    else
                    {
                        if (tangent >= 0)
                        {
                            azimuth -= Math.PI;
                        }
                    }
                }
                azimuth = AngleToolBox.RangeAngleRadian(azimuth, 0, 2 * Math.PI);
            }
            catch (Exception ex)
            {
                distance = double.NaN;
                azimuth = double.NaN;
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown,ex);
            }
        }

        /// <summary>
        /// Turns a metre distance into microseconds t and adds a/t + b + c·t. The coefficient set
        /// is chosen at t = 537: for t = 1000 the correction is 0.12904 − 0.40758 + 0.64576 ≈
        /// 0.3672. A zero distance makes a/t infinite.
        /// </summary>
        private static double TimeDistance(double distance)
        {
            double b = 0, a = 0, c = 0;
            double t = distance / LIGHT_SPEED;
            if (t > 537.0)
            {
                a = 129.04398;
                b = -0.40758;
                c = 0.00064576438;
            }
            else
            {
                a = 2.7412979;
                b = -0.011402;
                c = 0.00032774624;
            }

            double tx = (a / t) + b + (c * t);
            return t + tx;
        }

        /// <summary>
        /// Returns Empty for an empty input. If either correction is NaN, the input is returned
        /// unchanged. Otherwise both values are shifted by their corrections while the slave types
        /// are kept.
        /// </summary>
        private static LoranCPosition ApplyCorrection(LoranCPosition originalPosition,
                                                                    double firstCorrection, double secondCorrection,
                                                                    CorrectionKind correctionKind)
        {
            if (originalPosition.IsEmpty)
            {
                return LoranCPosition.Empty;
            }

            if (!double.IsNaN(firstCorrection) && !double.IsNaN(secondCorrection))
            {
                switch (correctionKind)
                {
                    case CorrectionKind.Add:
                        return new LoranCPosition(originalPosition.FirstSlave, originalPosition.FirstValue + (firstCorrection),
                                                                                     originalPosition.SecondSlave, originalPosition.SecondValue + (secondCorrection));
                    case CorrectionKind.Subtract:
                        return new LoranCPosition(originalPosition.FirstSlave, originalPosition.FirstValue - (firstCorrection),
                                                                                     originalPosition.SecondSlave, originalPosition.SecondValue - (secondCorrection));
                }
            }

            return originalPosition;
        }

        /// <summary>
        /// Only originalPosition's unit is checked; the station positions are read through
        /// Wgs84PositionRadian.
        /// </summary>
        internal static LoranCPosition ConvertToLoranC(LatLonPosition originalPosition,
                                                                     LoranCStation masterStation,
                                                                     LoranCStation firstStation, LoranCStation secondStation,
                                                                     double firstCorrection, double secondCorrection)
        {
            if (originalPosition.IsEmpty || masterStation.IsEmpty || firstStation.IsEmpty || secondStation.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }
            if (originalPosition.Unit != Unit.AngleUnit.Radian)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            // Compute timing delays in microseconds
            double timeDelayMaster = GetTimingDelay(masterStation.Wgs84PositionRadian, originalPosition);
            double timeDelayFirst = GetTimingDelay(firstStation.Wgs84PositionRadian, originalPosition);
            double timeDelaySecond = GetTimingDelay(secondStation.Wgs84PositionRadian, originalPosition);
            // Time difference = secondary emission delay + delay from the secondary − delay from
            // the master, in microseconds. The correction is applied after this.
            double firstValue = firstStation.EmissionDelay + timeDelayFirst - timeDelayMaster;
            double secondValue = secondStation.EmissionDelay + timeDelaySecond - timeDelayMaster;

            // Apply corrections (addition)
            return ApplyCorrection(new LoranCPosition(firstStation.StationType, firstValue, secondStation.StationType, secondValue),
                                              firstCorrection, secondCorrection, CorrectionKind.Add);
        }

        /// <summary>
        /// seedLatLonRadian is both the starting guess and the running estimate. Each pass replaces
        /// it, and each pass calls GetDistanceAndAzimuth three times, which rejects an empty seed.
        /// </summary>
        internal static LatLonPosition ConvertFromLoranC(LoranCPosition lorancPosition,
                                                                       LatLonPosition seedLatLonRadian,
                                                                       LoranCStation masterStation, LoranCStation firstStation,
                                                                       LoranCStation secondStation,
                                                                       double firstCorrection, double secondCorrection)
        {
            if (lorancPosition.IsEmpty || masterStation.IsEmpty || firstStation.IsEmpty || secondStation.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }
            if (seedLatLonRadian.Unit != Unit.AngleUnit.Radian)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid);
            }

            try
            {
                double latitude = seedLatLonRadian.Latitude;
                double longitude = seedLatLonRadian.Longitude;

                // Apply corrections (subtraction)
                lorancPosition = ApplyCorrection(lorancPosition, firstCorrection, secondCorrection,
                                                              CorrectionKind.Subtract);

                // Index 0 holds the master, 1 the first station and 2 the second, in both arrays.
                double[] distance = new double[3];
                double[] azimuth = new double[3];
                double dLatitude = 0;
                double dLongitude = 0;

                // Compute corections in latitude and longitude
                // Iterative computations
                int index = 1;
                // Caps the loop at 400 passes. Because index starts at 1, a loop that never
                // converges exits with index 401.
                int maxIterationCount = 400;
                do
                {
                    GetDistanceAndAzimuth(seedLatLonRadian, masterStation.Wgs84PositionRadian, out distance[0], out azimuth[0]);
                    GetDistanceAndAzimuth(seedLatLonRadian, firstStation.Wgs84PositionRadian, out distance[1], out azimuth[1]);
                    GetDistanceAndAzimuth(seedLatLonRadian, secondStation.Wgs84PositionRadian, out distance[2], out azimuth[2]);

                    double a = Math.Sin(azimuth[1]) - Math.Sin(azimuth[0]);
                    double b = Math.Cos(azimuth[1]) - Math.Cos(azimuth[0]);
                    // f and g are the computed time difference minus the measured one, scaled by
                    // LIGHT_SPEED into a distance. Computed TD = EmissionDelay + distance[k] −
                    // distance[0].
                    double f = ((distance[1] - distance[0] - lorancPosition.FirstValue + firstStation.EmissionDelay) * LIGHT_SPEED);
                    double d = Math.Sin(azimuth[2]) - Math.Sin(azimuth[0]);
                    double e = Math.Cos(azimuth[2]) - Math.Cos(azimuth[0]);
                    double g = ((distance[2] - distance[0] - lorancPosition.SecondValue + secondStation.EmissionDelay) * LIGHT_SPEED);

                    // Cramer's rule for a·dLongitude + b·dLatitude = −f and d·dLongitude +
                    // e·dLatitude = −g. If a·e equals d·b, the results are infinite or NaN and no
                    // exception is raised.
                    dLongitude = (g * b - f * e) / (a * e - d * b);
                    dLatitude = (g * a - f * d) / (b * d - e * a);

                    // Compute new latitude and longitude
                    double squareSine = Math.Pow(Math.Sin(latitude), 2);
                    double cosLatitude = Math.Cos(latitude);
                    double root = Math.Sqrt(1 - SQUARE_EXCENTRICITY * squareSine);
                    double cube = Math.Pow(root, 3);

                    // The latitude step is scaled by (1 − e²sin²φ)^{3/2} over a fixed constant.
                    // The longitude step is divided by the prime-vertical radius a/√(1 − e²sin²φ)
                    // times cos φ.
                    double newLatitude = latitude + (dLatitude * cube) / 6335514.8895602338;
                    double newLongitude = longitude + (dLongitude * root) / (SEMI_MAJOR_AXIS * cosLatitude);

                    // These loops divide an out-of-range value until its size drops below the
                    // bound; a latitude of 2.0 becomes about 1.273.
                    while (Math.Abs(newLatitude) >= Math.PI / 2)
                    {
                        newLatitude /= Math.PI / 2;
                    }
                    while (Math.Abs(newLongitude) >= 2 * Math.PI)
                    {
                        newLongitude /= 2 * Math.PI;
                    }
                    newLongitude = AngleToolBox.RangeAngleRadian(newLongitude, -Math.PI, Math.PI);

                    index++;
                    latitude = newLatitude;
                    longitude = newLongitude;
                    seedLatLonRadian = new LatLonPosition(latitude, longitude, Unit.AngleUnit.Radian);
                    // Stops only when both steps are below EPSILON. The position updated in this
                    // same pass is the one returned.
                    if (!(Math.Abs(dLatitude) >= EPSILON) && !(Math.Abs(dLongitude) >= EPSILON))
                    {
                        break;
                    }
                }
                while (index <= maxIterationCount);

                // Reaching this point after running out of passes is reported as a
                // BradeZoException.
                if (index >= maxIterationCount)
                {
                    throw new BradeZoException(ExceptionResource.ThisInstanceCouldNotPerformTask);
                }

                return new LatLonPosition(latitude, longitude, Unit.AngleUnit.Radian);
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
        /// Tells ApplyCorrection which way to apply the corrections. Any other value leaves the
        /// position unchanged.
        /// </summary>
        private enum CorrectionKind : int
        {
            Add = 0,
            Subtract = 1
        }
    }
}
