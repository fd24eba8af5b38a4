using System;
using System.Linq;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;

namespace BradeZo.Geo
{
    /// <summary>Provides tools for geo calculations</summary>
    /// <remarks>Provides tools for geo calculations</remarks>
    public static class Tools
    {
        /// <summary>
        /// Cached once per type load; it is the latitude offset used to sample a band of one
        /// nautical mile either side of a latitude.
        /// </summary>
        private static readonly double _OneNauticalMileInRad = DataConverter.ConvertToSpecifiedUnit(Distance.FromNauticalMile(1), AtomicTypes.Unit.DistanceUnit.Radian);

        /// <summary>Normalizes the longitude.</summary>
        /// <param name="toNormalize">To normalize.</param>
        /// <param name="geoFilter">The geo filter.</param>
        /// <returns></returns>
        public static double NormalizeLongitude(double toNormalize, GeoFilter geoFilter)
        {
            // Only the anti-meridian flag is read from the filter, so a null filter is rejected
            // here rather than dereferenced.
            if (geoFilter == null)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsNull);
            }

            return NormalizeLongitude(toNormalize, geoFilter.AntiMeridian);
        }

        /// <summary>Normalizes the longitude.</summary>
        /// <param name="toNormalize">To normalize.</param>
        /// <param name="isAntiMeridian">if set to <c>true</c> [is anti meridian].</param>
        /// <returns></returns>
        public static double NormalizeLongitude(double toNormalize, bool isAntiMeridian)
        {
            double value = toNormalize;
            // Only negative values are shifted and only when the view spans the anti-meridian, so
            // the result is a continuous range; non-negative values and the non-anti-meridian case
            // pass through unchanged.
            if (isAntiMeridian && value < 0)
            {
                // For example, with a world width W, a value of -10 becomes W - 10, which lands to
                // the right of every positive value.
                value += RclWorld.WorldSizeX;
            }
            return value;
        }

        /// <summary>Converts angle from degree to radian.</summary>
        /// <param name="degree">The degree value to obtain in radian.</param>
        /// <returns>Value in radian.</returns>
        public static double DegreeToRadian(double degree)
        {
            return degree * Math.PI / 180.0;
        }

        /// <summary>Converts angle from radian to degree.</summary>
        /// <param name="radian">The radian value to obtain in degree.</param>
        /// <returns>Value in degree.</returns>
        public static double RadianToDegree(double radian)
        {
            return radian * 180.0 / Math.PI;
        }

        /// <summary>
        /// Returns metres of real distance per unit of Mercator Y at the given latitude, measured
        /// over a two-mile band.
        /// </summary>
        private static double GetCellSizeInMeter(double lat)
        {
            // Latitudes here are in radians, which is why the offset is the radian form of one
            // nautical mile.
            double lat1 = lat + _OneNauticalMileInRad;
            double lat2 = lat - _OneNauticalMileInRad;

            double m1 = PositionConverter.Wgs84LatitudeToMercatorY(lat1);
            double m2 = PositionConverter.Wgs84LatitudeToMercatorY(lat2);

            // 3704 is the metre length of the band: two nautical miles of 1852 m each. The divisor
            // is the band's Mercator height, so the ratio is real metres per Mercator unit, and it
            // shrinks as the latitude moves away from the equator.
            return 3704 / (m1 - m2);
        }

        /// <summary>Gets size of Mercator cell at lat passed in arg.</summary>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        /// <exception cref="BradeZoException">Is thrown when position is empty.</exception>
        public static double GetCellSizeInMeter(Position position)
        {
            // An empty position has no latitude to sample, so it is rejected instead of yielding a
            // meaningless scale.
            if (position.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // The spherical latitude in radians is used to match the radian offset added in the
            // private overload.
            return GetCellSizeInMeter(position.SphericalLatitudeRadian);
        }

        /// <summary>Calculates bounding dimensions into pixel according to the
        /// spatial scale.</summary>
        /// <param name="box">The box.</param>
        /// <param name="pixelScaleMercator">The pixel scale mercator.</param>
        /// <returns></returns>
        /// <exception cref="BradeZoException"></exception>
        public static MercatorSize BoundingInPixel(BoundingBox box, PixelScaleMercator pixelScaleMercator)
        {
            // An empty scale or an empty box gives no defined division, so both throw.
            if (pixelScaleMercator.IsEmpty || box.IsEmpty)
            {
                throw new BradeZoException();
            }

            double v = pixelScaleMercator.Value;
            // The casts to int truncate toward zero, so partial pixels are dropped; for example, a
            // width of 1050 at 100 units per pixel gives 10.
            return new MercatorSize((int)(box.Width / v), (int)(box.Height / v));
        }

        /// <summary>Calculates distance from pixel measure.</summary>
        /// <param name="pixelSize">Pixel measure.</param>
        /// <param name="position">The position.</param>
        /// <param name="pixelScaleMercator">The pixel scale mercator.</param>
        /// <returns></returns>
        public static Distance PixelToDistance(double pixelSize, Position position, PixelScaleMercator pixelScaleMercator)
        {
            // The name says origin, but the value is the local cell size in metres per Mercator
            // unit.
            double originInMercator = GetCellSizeInMeter(position);
            return PixelToDistance(pixelSize, originInMercator, pixelScaleMercator);
        }

        /// <summary>Calculates distance from pixel measure.</summary>
        /// <param name="pixelSize">Pixel measure.</param>
        /// <param name="originInMercator">Cell size in Mercator .</param>
        /// <param name="pixelScaleMercator"></param>
        /// <returns></returns>
        /// <exception cref="BradeZoException">Is thrown if invalid value as argument
        /// passed.</exception>
        public static Distance PixelToDistance(double pixelSize, double originInMercator, PixelScaleMercator pixelScaleMercator)
        {
            if (pixelScaleMercator.IsEmpty)
            {
                throw new BradeZoException();
            }

            // A zero cell size gives no defined scale, so it throws here.
            if (originInMercator == 0)
            {
                throw new BradeZoException();
            }

            double v = pixelScaleMercator.Value;
            // Pixels times the scale give Mercator units, and multiplying by the cell size yields
            // metres. For example, with 10 pixels, a scale of 5 and a cell size of 2, the result
            // is 100 m.
            return Distance.FromMeter(v * pixelSize * originInMercator);
        }

        /// <summary>Calculates pixel measure from distance.</summary>
        /// <param name="distanceToConvert">Distance to convert.</param>
        /// <param name="originInMercator">Cell size in metric.</param>
        /// <param name="pixelScaleMercator">The pixel scale mercator.</param>
        /// <returns></returns>
        public static float DistanceToPixel(Distance distanceToConvert, double originInMercator, PixelScaleMercator pixelScaleMercator)
        {
            // The distance is first turned into Mercator units, then divided by the scale to give
            // pixels.
            return DistanceToPixel(DistanceToMercator(distanceToConvert, originInMercator), pixelScaleMercator);
        }

        /// <summary>Calculates pixel measure from distance.</summary>
        /// <param name="distanceToConvert">The distance to convert.</param>
        /// <param name="position">The position.</param>
        /// <param name="pixelScaleMercator">The pixel scale mercator.</param>
        /// <returns></returns>
        public static float DistanceToPixel(Distance distanceToConvert, Position position, PixelScaleMercator pixelScaleMercator)
        {
            return DistanceToPixel(DistanceToMercator(distanceToConvert, position), pixelScaleMercator);
        }

        /// <summary>Calculates pixel measure from distance.</summary>
        /// <param name="distanceInMercator">The distance in mercator.</param>
        /// <param name="pixelScaleMercator">Scale in Mercator metric per pixel.</param>
        /// <returns></returns>
        public static float DistanceToPixel(double distanceInMercator, PixelScaleMercator pixelScaleMercator)
        {
            if (pixelScaleMercator.IsEmpty)
            {
                throw new BradeZoException();
            }
            // Narrowed to float for drawing APIs, so very large values lose precision.
            return (float)(distanceInMercator / pixelScaleMercator.Value);
        }

        /// <summary>Converts a distance to metric Mercator distance.</summary>
        /// <param name="distanceToConvert">The distance to convert.</param>
        /// <param name="position">The position.</param>
        /// <returns>Value in Mercator metric.</returns>
        public static double DistanceToMercator(Distance distanceToConvert, Position position)
        {
            double cellSizeInMeter = GetCellSizeInMeter(position);
            return DistanceToMercator(distanceToConvert, cellSizeInMeter);
        }

        /// <summary>Converts a distance to metric Mercator distance.</summary>
        /// <param name="distanceToConvert">The distance to convert.</param>
        /// <param name="originInMercator">Indicates cell size in meter.</param>
        /// <returns>Value in Mercator metric.</returns>
        public static double DistanceToMercator(Distance distanceToConvert, double originInMercator)
        {
            double mercator = 0;
            // An empty distance or a zero cell size yields 0 rather than throwing, unlike the
            // pixel overloads.
            if (!distanceToConvert.IsEmpty && originInMercator != 0)
            {
                // The distance is normalised to metres first, so the input unit does not matter.
                mercator = DataConverter.ConvertToSpecifiedUnit(distanceToConvert, AtomicTypes.Unit.DistanceUnit.Meter) / originInMercator;
            }

            return mercator;
        }

        /// <summary>Convert a Mercator distance into metric distance.</summary>
        /// <param name="distanceInMercator">The distance in mercator.</param>
        /// <param name="position">The position.</param>
        /// <returns></returns>
        public static Distance MercatorToDistance(double distanceInMercator, Position position)
        {
            double cellSizeInMeter = GetCellSizeInMeter(position);
            // This is the inverse of DistanceToMercator: Mercator units times metres per unit
            // gives metres.
            return Distance.FromMeter(distanceInMercator * cellSizeInMeter);
        }

        /// <summary>Gets the approximated distance.</summary>
        /// <param name="start">The start.</param>
        /// <param name="end">The end.</param>
        /// <returns>The distance approximated between two position on Mercator
        /// projection (the north pole).</returns>
        public static double GetApproximatedDistance(Position start, Position end)
        {
            // This is a Manhattan-style sum of the X and Y differences, not a true distance, and
            // it is only fit for rough comparisons.
            double result = Math.Abs(start.X - end.X);

            double antiMeridian = RclWorld.WorldSizeX;

            // When the X difference exceeds half the world width, the shorter way round across the
            // anti-meridian is used instead.
            if (result > antiMeridian / 2)
            {
                result = antiMeridian - result;
            }

            result += Math.Abs(start.Y - end.Y);

            return result;
        }
    }
}
