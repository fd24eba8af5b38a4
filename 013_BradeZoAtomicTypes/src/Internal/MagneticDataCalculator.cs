using System;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Evaluates the World Magnetic Model (spherical harmonic expansion of the main field) with the
    /// coefficients of <see cref="WmmReader"/>.
    /// </summary>
    internal static class MagneticDataCalculator
    {
        #region Constants

        // WGS84 ellipsoid and the model's reference radius, in kilometres.
        private const double _EquatorialRadius = 6378.137;
        private const double _Flattening = 1 / 298.257223563;
        private const double _ReferenceRadius = 6371.2;

        #endregion

        #region Internal methods

        /// <summary>
        /// Estimates the magnetic field at the given position, altitude above the ellipsoid and date.
        /// Reliability is Normal inside the epochs of the model, Low up to five years outside them,
        /// VeryLow farther away in the extended range, and Null (no value) beyond it.
        /// </summary>
        internal static MagneticData EstimateMagneticData(Position position, Distance altitude, Date utcDate)
        {
            MagneticData result = new MagneticData();
            WmmEpoch epoch;
            if (WmmReader.TryGetEpoch(utcDate, out epoch))
                result.Reliability = MagneticDataReliability.Normal;
            else if (WmmReader.TryGetExtendedEpoch(utcDate, out epoch))
            {
                DateRange bounds = WmmReader.GetBounds();
                double yearsOut = Math.Max(bounds.First.DecimalYear - utcDate.DecimalYear, utcDate.DecimalYear - bounds.Second.DecimalYear);
                result.Reliability = yearsOut <= 5 ? MagneticDataReliability.Low : MagneticDataReliability.VeryLow;
            }
            else
            {
                result.Reliability = MagneticDataReliability.Null;
                return result;
            }

            double latitude = position.Wgs84LatitudeRadian;
            double longitude = position.Wgs84LongitudeRadian;
            double height = DataConverter.ConvertToSpecifiedUnit(altitude, DistanceUnit.Meter) / 1000.0;
            double dt = utcDate.DecimalYear - epoch.StartDate;

            // Geodetic to geocentric spherical coordinates.
            double e2 = _Flattening * (2 - _Flattening);
            double sinLat = Math.Sin(latitude);
            double rc = _EquatorialRadius / Math.Sqrt(1 - e2 * sinLat * sinLat);
            double p = (rc + height) * Math.Cos(latitude);
            double z = (rc * (1 - e2) + height) * sinLat;
            double r = Math.Sqrt(p * p + z * z);
            double geocentricLatitude = Math.Asin(z / r);

            // Schmidt semi-normalised associated Legendre functions of the colatitude and their
            // derivatives with respect to it.
            int maxDegree = 0;
            foreach (WmmData d in epoch.DataList)
                maxDegree = Math.Max(maxDegree, d.N);
            double cosTheta = Math.Sin(geocentricLatitude);
            double sinTheta = Math.Cos(geocentricLatitude);
            double[,] pnm = new double[maxDegree + 1, maxDegree + 1];
            double[,] dpnm = new double[maxDegree + 1, maxDegree + 1];
            pnm[0, 0] = 1;
            for (int n = 1; n <= maxDegree; n++)
            {
                double k = n == 1 ? 1 : Math.Sqrt(1 - 1.0 / (2 * n));
                pnm[n, n] = k * sinTheta * pnm[n - 1, n - 1];
                dpnm[n, n] = k * (sinTheta * dpnm[n - 1, n - 1] + cosTheta * pnm[n - 1, n - 1]);
                for (int m = 0; m < n; m++)
                {
                    double previous = n >= 2 ? Math.Sqrt((n - 1.0) * (n - 1.0) - m * m) : 0;
                    double twoBack = n >= 2 ? pnm[n - 2, m] : 0;
                    double twoBackDerivative = n >= 2 ? dpnm[n - 2, m] : 0;
                    double norm = Math.Sqrt((double)n * n - m * m);
                    pnm[n, m] = ((2 * n - 1) * cosTheta * pnm[n - 1, m] - previous * twoBack) / norm;
                    dpnm[n, m] = ((2 * n - 1) * (cosTheta * dpnm[n - 1, m] - sinTheta * pnm[n - 1, m]) - previous * twoBackDerivative) / norm;
                }
            }

            // Field components in the geocentric frame: north, east, down (nT).
            double north = 0, east = 0, down = 0;
            foreach (WmmData d in epoch.DataList)
            {
                double g = d.Gnm + dt * d.Dgnm;
                double h = d.Hnm + dt * d.Dhnm;
                double ratio = Math.Pow(_ReferenceRadius / r, d.N + 2);
                double cosML = Math.Cos(d.M * longitude);
                double sinML = Math.Sin(d.M * longitude);
                north += ratio * (g * cosML + h * sinML) * dpnm[d.N, d.M];
                east += ratio * d.M * (g * sinML - h * cosML) * pnm[d.N, d.M];
                down -= ratio * (d.N + 1) * (g * cosML + h * sinML) * pnm[d.N, d.M];
            }
            east /= sinTheta;

            // Back to the geodetic frame.
            double psi = geocentricLatitude - latitude;
            double x = north * Math.Cos(psi) - down * Math.Sin(psi);
            double zComponent = north * Math.Sin(psi) + down * Math.Cos(psi);
            double hComponent = Math.Sqrt(x * x + east * east);

            result.XComponent = x;
            result.YComponent = east;
            result.ZComponent = zComponent;
            result.HComponent = hComponent;
            result.TotalIntensity = Math.Sqrt(hComponent * hComponent + zComponent * zComponent);
            result.Declination = Angle.FromRadian(Math.Atan2(east, x));
            result.Inclination = Angle.FromRadian(Math.Atan2(zComponent, hComponent));
            return result;
        }

        #endregion
    }
}
