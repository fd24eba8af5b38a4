using System;

namespace BradeZo.AtomicTypes.Internal {
    /// <summary>
    /// Converts between latitude/longitude and UTM on the WGS84 ellipsoid. All internal angles are
    /// in radians and all distances in metres.
    /// </summary>
    static class UtmCalculator {

        #region membre
        /// <summary>
        /// The central meridian of zone z is -183° + z·6°, so zone 1 sits at -177° and zone 31 at
        /// 3°.
        /// </summary>
        static readonly double _Km183 = AngleConverter.Convert(
                                                (-183),
                                                Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K00 = AngleConverter.Convert(
                                                (0), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K03 = AngleConverter.Convert(
                                                (3), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K06 = AngleConverter.Convert(
                                                (6), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K09 = AngleConverter.Convert(
                                                (9), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K12 = AngleConverter.Convert(
                                                (12), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K21 = AngleConverter.Convert(
                                                (21), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K33 = AngleConverter.Convert(
                                                (33), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K42 = AngleConverter.Convert(
                                                (42), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);

        static readonly double _K55 = AngleConverter.Convert(
                                                (55), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K64 = AngleConverter.Convert(
                                                (64), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);
        static readonly double _K71 = AngleConverter.Convert(
                                                (71), Unit.AngleUnit.Degree, Unit.AngleUnit.Radian);

        // Ellipsoid model constants (WGS84)
        const double _A = 6378137.0;
        const double _B = 6356752.31420;

        /// <summary>
        /// Precomputed squares of _A and _B. Update them together with the two axes.
        /// </summary>
        const double _Aexp2 = 40680631590769.0;    // (_A * _A);
        const double _Bexp2 = 40408299984087.055;     // (_B * _B);

        /// <summary>
        /// n = (a - b) / (a + b) ≈ 0.00168 for these axes, and the next lines hold its powers. The
        /// series coefficients below are derived from these values.
        /// </summary>
        const double _N = 0.0016792203899373642;
        const double _Nexp2 = 0.0000028197811179813936;
        const double _Nexp3 = 0.000000004735033948474733;
        const double _Nexp4 = 0.000000000007951165553324398;
        const double _Nexp5 = 0.000000000000013351759320909935;

        /// <summary>
        /// UTM scale on the central meridian. Applied on the way out and divided out on the way
        /// back.
        /// </summary>
        const double _ScaleFactor = 0.9996;

        //  alpha = ((a + b) / 2) * (1 + (n{2} / 4) + (n{4} / 64));
        const double _Alpha = 6367449.145800845;

        // beta = (-3 * n / 2) + (9 * n{3} / 16) + (-3 * n{5} / 32);								
        const double _Beta = -0.002518827921450702;

        // gamma = (15 * n{2} / 16) + (-15 * n{4} / 32);
        const double _Gamma = 0.0000026435410709987034;

        //  delta = (-35 * n{3} / 48) + 175 * n{5} / 256;
        const double _Delta = -3.452623444455292E-09;

        //epsilon = (315 * n{4} / 512);
        const double _Epsilon = 0.000000000004891830369721065;

        //  alpha_ = ((a + b) / 2) * (1 + (n{2} / 4) + (n{4} / 64));
        const double _Alpha_ = 6367449.145800845;

        //  beta_ = (3 * n / 2) + (-27 * n{3} / 32) + (269 * n{5} / 512);
        const double _Beta_ = 0.0025188265897281674;

        // gamma_ = (21 * n{2} / 16) + (-55 * n{4} / 32);
        const double _Gamma_ = 0.0000037009490512847845;

        //  delta_ = (151 * n{3} / 96) + (-417 * n{5} / 128);
        const double _Delta_ = 0.00000000744777031725997;

        // epsilon_ = (1097 * n{4} / 512);
        const double _Epsilon_ = 0.000000000017035993382806376;

        /// <summary>
        /// Second eccentricity squared, (a² - b²) / b² ≈ 0.00674.
        /// </summary>
        const double _Ep2 = 0.006739496756586903;

        #endregion

        /// <summary>
        /// Distance in metres along the meridian from the equator to latitude phi, in radians. It
        /// is 0 at phi = 0 and negative south of the equator. The series stops at the sin 8phi
        /// term.
        /// </summary>
        static double ArcLengthOfMeridian(double phi) {                     

            return _Alpha * (phi +
                            _Beta * Math.Sin(2.0 * phi)+
                            _Gamma * Math.Sin(4.0 * phi)+
                            _Delta * Math.Sin(6.0 * phi) +
                            _Epsilon * Math.Sin(8.0 * phi));
        }

        // Computes the central meridian for the specified UTM zone (longitude in radians).
        static double UtmCentralMeridian(int zone) {
            // Example: zone 31 gives -183° + 186° = 3°, returned in radians.
            return (_Km183 + zone * _K06);
        }

        /// <summary>
        /// Inverse of ArcLengthOfMeridian. It returns the latitude whose meridian arc equals y,
        /// using the primed coefficients. y must already be unscaled and have any false northing
        /// removed.
        /// </summary>
        static double FootpointLatitude(double y) {

            double n = y / _Alpha;
					
		    return n +
                   _Beta_ * Math.Sin(2 * n) +
                   _Gamma_ * Math.Sin(4 * n)+
                   _Delta_ * Math.Sin(6 * n)+
                   _Epsilon_ * Math.Sin(8 * n);
        }

        // Converts a latitude/longitude pair to x and y coordinates in the
		// Transverse Mercator projection using the WGS84 ellipsoid
        static void MapLatLonToXY(double phi, double lambda, double lambda0, out double x, out double y) {

            // η² = e'² cos²phi. The next line is the prime-vertical radius a² / (b·sqrt(1 + η²)).
            var ep2 = _Ep2 * Math.Pow(Math.Cos(phi), 2.0);
            double v = Math.Pow(_A, 2.0) / (_B * Math.Sqrt(1.0 + ep2));
            var v1 = Math.Tan(phi);
            var v2 = v1 * v1;
            // Offset from the zone's central meridian in radians. The truncated series loses
            // accuracy as this offset grows.
            var l_minus_l0 = (lambda - lambda0);
            var v1_plus1 = 1.0 - v2 + ep2;
            var v2_plus5 = 5.0 - v2 + 9 * ep2 + 4 * (ep2 * ep2);
            var v3_plus5 = 5.0 - 18 * v2 + v2 * v2 + 14 * ep2 - 58 * v2 * ep2;
            var v1_plus61 = 61.0 - 58.0 * v2 + v2 * v2 + 270 * ep2 - 330 * v2 * ep2;
            var v2_plus61 = 61.0 - 479.0 * v2 + 179 * v2 * v2 - v2 * v2 * v2;
            var v1_plus1385 = 1385.0 + 543.0 *v2 * v2 - v2 * v2 * v2 -3111 * v2;

            // Raw easting, before the scale factor and false easting are applied.
            x = v * Math.Cos(phi) * l_minus_l0 +
                v / 6.0 * Math.Pow(Math.Cos(phi), 3.0) * (v1_plus1) * Math.Pow(l_minus_l0, 3.0) +
                v / 120.0 * Math.Pow(Math.Cos(phi), 5.0) * (v3_plus5) * Math.Pow(l_minus_l0, 5.0) +
                v / 5040.0 * Math.Pow(Math.Cos(phi), 7) * (v2_plus61) * Math.Pow(l_minus_l0, 7.0);

            // Raw northing measured from the equator. It goes negative in the southern hemisphere.
            y = ArcLengthOfMeridian(phi) +
                v1 / 2 * v * Math.Pow(Math.Cos(phi), 2.0) * Math.Pow(l_minus_l0, 2.0) +
                v1 / 24 * v * Math.Pow(Math.Cos(phi), 4.0) * (v2_plus5) * Math.Pow(l_minus_l0, 4.0) +
                v1 / 720 * v * Math.Pow(Math.Cos(phi), 6.0) * (v1_plus61) * Math.Pow(l_minus_l0, 6.0) +
                v1 / 40320 * v * Math.Pow(Math.Cos(phi), 8.0) * (v1_plus1385) * Math.Pow(l_minus_l0, 8.0);
        }

        // Converts x and y coordinates in the Transverse Mercator projection using
        // the WGS84 ellipsoid to a latitude/longitude pair.

        // Inputs:
        // x - the easting (x on the map)
        // y - the northing (y on the map)
        // lambda0 - Longitude of the central meridian for this zone, units is radian.
        //     In order to use the parameters (x,y) when
        //     the source data is UTM, lambda0 needs to be the center longitude in radians of the zone on
        //     the map.
        //
        // Outputs:
        //   phi, lambda - the latitude and longitude, in radians.
        static void MapXYToLatLon(double x,double y,double lambda0,out double phi,out double lambda) {

            var foot_print_lat = FootpointLatitude(y);
            var cos_foot_print_lat = Math.Cos(foot_print_lat); // To avoid recalculating the same value
            var ep2 = _Ep2 * Math.Pow(cos_foot_print_lat, 2.0); // To avoid recalculating the same value
            var v = Math.Pow(_A, 2.0) / (_B * Math.Sqrt(1.0 + ep2));// To avoid recalculating the same value
            var v0 = v;               
            var foot_print_lat_tan = Math.Tan(foot_print_lat);// To avoid recalculating the same value
            var tn2 = foot_print_lat_tan * foot_print_lat_tan; // To avoid recalculating the same value
            var tn4 = tn2 * tn2;// To avoid recalculating the same value for tn4

            // Each "v = v * v0" raises v by one more power. The terms below therefore use N¹
            // through N⁸ in turn. Reordering these lines shifts the exponents.
            var _1V_COS_FLAT = 1 / (v * cos_foot_print_lat);
            v = v * v0;
            var _TN_FLAT_2V = foot_print_lat_tan / (2 * v);
            v = v * v0;
            var _1V_COS_FLAT_6V = 1 / (6 * v * cos_foot_print_lat);
            v = v * v0;
            var _TN_FLAT_24V = foot_print_lat_tan / (24 * v);
            v = v * v0;
            var _1V_COS_FLAT120V = 1 / (120 * v * cos_foot_print_lat);
            v = v * v0;
            var _TN_FLAT_720V = foot_print_lat_tan / (720 * v);
            v = v * v0;
            var _1V_COS_FLAT_5040V = 1 / (5040 * v * cos_foot_print_lat);
            v = v * v0;
            var _TN_FLAT_40320V = foot_print_lat_tan / (40320 * v);

            // Bracketed coefficients of the inverse series, with their signs already folded in.
            var negative_one_minus_ep2   = -1.0 - ep2;
            var minus_one_minus_2_tn2    = -1.0 - 2 * tn2;
            var _5_plus_3tn2             = 5+3*tn2;
            _5_plus_3tn2 = (_5_plus_3tn2 + 6 * ep2) - (6 * tn2 * ep2);
            _5_plus_3tn2 = (_5_plus_3tn2 - (3 * (ep2 * ep2))) - (9 * tn2 * (ep2 * ep2));
            var _5_plus_28tn2 = 5+28*tn2;
            _5_plus_28tn2 = _5_plus_28tn2 + (24 * tn4) + (6 * ep2) + (8 * tn2 * ep2);
            var _61_minus_90tn2 = (-61 - (90 * tn2) - (45 * tn4)) - (107 * ep2);
            _61_minus_90tn2 = _61_minus_90tn2 + 162 * tn2 * ep2;
            var minus_61_minus_662tn2 = -61 - 662 * tn2 - 1320 * tn4 - 720 * (tn4 * tn2);
            var _1385_plus_3633tn2 = 1385 + 3633 * tn2 + 4095 * tn4 + 1575 * (tn4 * tn2);
            
            phi = foot_print_lat + _TN_FLAT_2V * (negative_one_minus_ep2 * (x * x)) +
                  _TN_FLAT_24V * (_5_plus_3tn2)* Math.Pow(x, 4) +
                  _TN_FLAT_720V * (_61_minus_90tn2) * Math.Pow(x, 6) +
                  _TN_FLAT_40320V * (_1385_plus_3633tn2) * Math.Pow(x, 8);

            lambda = lambda0 + _1V_COS_FLAT * x +
                     _1V_COS_FLAT_6V * (minus_one_minus_2_tn2 - ep2) * Math.Pow(x, 3) +
                     _1V_COS_FLAT120V * (_5_plus_28tn2) * Math.Pow(x, 5) +
                     _1V_COS_FLAT_5040V * (minus_61_minus_662tn2) * Math.Pow(x, 7);
        }

        // Converts a latitude/longitude pair (radians) to UTM x and y for the given zone.
        // In the southern hemisphere, the false northing is added to y.
        static void LatLonToUtmXY(double lat, double lon, int zone, out double x, out double y) {

            MapLatLonToXY(lat, lon, UtmCentralMeridian(zone), out x, out y);

            // False easting of 500,000 m keeps eastings positive across the zone.
            x = x * _ScaleFactor + 500000.0;
            y = y * _ScaleFactor;
            // The false northing is keyed on the sign of y, not on a hemisphere flag. A point on
            // the equator keeps y = 0. Example: y = -1,000,000 becomes 9,000,000.
            if (y < 0.0)
            {
                y = y + 10000000.0;
            }
        }

        // Converts x,y to latibude and longitude.
        // Inputs:
        //   x 
        //   y 
        //   zone - UTM zone
        //   southhemi - whether in southern hemisphere or not
        //
        // Outputs:
        //   lat, lon - the latitude and longitude in radians
        static void UtmXYToLatLon(double x, double y,
                                  int zone, bool southhemi,
                                  out double lat, out double lon) {

            // Undoes LatLonToUtmXY in reverse order: first the false easting, then the scale
            // factor.
            x -= 500000.0;
            x /= _ScaleFactor;

            // If in southern hemisphere, adjust y accordingly.
            if (southhemi)
            {
                // Only the caller's flag decides this. A southern position passed with southhemi
                // false lands about 10,000 km off.
                y -= 10000000;
            }
            y /= _ScaleFactor;

            double cmeridian = UtmCentralMeridian(zone);
            MapXYToLatLon(x, y, cmeridian, out lat, out lon);
        }

        // Computes the zone in which the point(latitude,longitude) falls.
        static int ComputeZone(double latitudeInRadian, double longitudeInRadian) {

            // zone = floor((lon + 180°) / 6°) + 1. Example: lon = 0 gives floor(30) + 1 = 31, and
            // lon = +180° gives 61, which the next check wraps to 1. A zone below 1 is never
            // corrected.
            var zone = (int)Math.Floor(((longitudeInRadian + Math.PI) / _K06)) + 1;

            if (zone > 60) {
                zone = 1;
            }
            // Both latitude bounds are exclusive. Longitudes outside 0°–12° keep the computed
            // zone.
            if (latitudeInRadian > _K55 && latitudeInRadian < _K64) {
                // The norway exception (offshore islands)
                if (longitudeInRadian >= _K00 && longitudeInRadian < _K03) {
                    zone = 31;
                } else if (longitudeInRadian >= _K03 && longitudeInRadian < _K12) {
                    zone = 32;
                }
                // The svalbard exceptions
            } else if (latitudeInRadian > _K71) {
                // Above 71° (exclusive), only zones 31, 33, 35 and 37 are used between 0° and 42°.
                // Longitudes outside that range keep the computed zone.
                if (longitudeInRadian >= _K00 && longitudeInRadian < _K09) {
                    zone = 31;
                } else if (longitudeInRadian >= _K09 && longitudeInRadian < _K21) {
                    zone = 33;
                } else if (longitudeInRadian >= _K21 && longitudeInRadian < _K33) {
                    zone = 35;
                } else if (longitudeInRadian >= _K33 && longitudeInRadian < _K42) {
                    zone = 37;
                }
            }
            return zone;
        }

        /// <summary>
        /// Throws when the position is empty or its latitude fails the UTM range check. The
        /// hemisphere comes from the latitude's sign, so exactly 0 counts as North.
        /// </summary>
        internal static Coordinates.UtmPosition ConvertToUtmPosition(Coordinates.LatLonPosition originalPosition) {

            if (originalPosition.IsEmpty) {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            double radianLatitude = AngleConverter.Convert(originalPosition.Latitude, originalPosition.Unit,
                                                                   Unit.AngleUnit.Radian);
            //Check if within UTM range
            if (!PositionMetaDataProvider.IsUtmLatitudeRadian(radianLatitude)) {

                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            }
            double radianLongitude = AngleConverter.Convert(originalPosition.Longitude, originalPosition.Unit, Unit.AngleUnit.Radian);

            // Normalised before ComputeZone, which does not correct a zone below 1.
            radianLongitude = Data.Position.NormalizeLongitude(radianLongitude);
            int zone = ComputeZone(radianLatitude, radianLongitude);

            double easting, northing;
            LatLonToUtmXY(radianLatitude, radianLongitude, zone, out easting, out northing);

            // The zone fits in a short because ComputeZone keeps it at most 60.
            return new Coordinates.UtmPosition(easting, northing, (short)zone, radianLatitude < 0 ? Hemisphere.South : Hemisphere.North);
        }

        /// <summary>
        /// Converts a UTM position to a latitude/longitude position.
        /// </summary>
        /// <param name="utmPosition">The position to convert</param>
        /// <returns>A new LatLonPosition in radians. An exception is thrown if the position is empty.</returns>
        internal static Coordinates.LatLonPosition ConvertFromUtmPosition(Coordinates.UtmPosition utmPosition) {

            // Throws when the position is empty. The result is always in radians, whatever unit
            // the caller uses elsewhere.
            if (utmPosition.IsEmpty) {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            double latitude, longitude;
           
            // The hemisphere, not the northing value, decides whether the false northing is
            // removed.
            UtmXYToLatLon(utmPosition.Easting, utmPosition.Northing, utmPosition.Zone, utmPosition.Hemisphere == Hemisphere.South, out latitude, out longitude);

            return new Coordinates.LatLonPosition(latitude, longitude, Unit.AngleUnit.Radian);
        }
    }
}
