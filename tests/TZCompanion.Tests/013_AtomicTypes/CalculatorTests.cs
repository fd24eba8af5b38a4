using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using Xunit;

namespace TZCompanion.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void DistanceAndCourseBetweenTwoPositions()
        {
            // One degree along the equator is 60 nautical miles (111 120 m), due east.
            DistanceAndCourse east = Calculator.EstimateDistanceAndCourse(Position.FromWgs84LatLonDegree(0, 0), Position.FromWgs84LatLonDegree(0, 1));
            Assert.Equal(111120, east.Distance.ConvertToSpecifiedUnit(DistanceUnit.Meter), 0);
            Assert.Equal(90, east.Course.ConvertToSpecifiedUnit(AngleUnit.Degree), 6);

            // Rhumb line one degree south and one west at latitude 9.5°: tan(course - 180°) = cos(9.5°),
            // so about 224.6°, and the length is 60 NM / cos(44.6°), about 84 NM.
            DistanceAndCourse southWest = Calculator.EstimateDistanceAndCourse(Position.FromWgs84LatLonDegree(10, 10), Position.FromWgs84LatLonDegree(9, 9));
            Assert.InRange(southWest.Course.ConvertToSpecifiedUnit(AngleUnit.Degree), 224.3, 225.0);
            Assert.InRange(southWest.Distance.ConvertToSpecifiedUnit(DistanceUnit.NauticalMile), 83.5, 84.5);
        }

        [Fact]
        public void ClosestPointOfApproachOfTwoBoatsOnTheSameVelocity()
        {
            // Two boats side by side, both due north at 6 knots: the distance never changes.
            Position boat = Position.FromWgs84LatLonDegree(45, -3);
            Position other = Position.FromWgs84LatLonDegree(45, -2.99);
            ClosestPointOfApproach cpa;
            Assert.True(Calculator.TryEstimateClosestPointOfApproach(boat, Speed.FromKnot(6), Angle.FromDegree(0), other, Speed.FromKnot(6), Angle.FromDegree(0), out cpa));
            Assert.InRange(cpa.DistanceOf.ConvertToSpecifiedUnit(DistanceUnit.Meter), 780, 800);
            Assert.Equal(Duration.MaxValue, cpa.TimeTo);
        }

        [Fact]
        public void SunsetEndingThePolarDayAtFarWesternLongitude()
        {
            // At Utqiagvik (71.3 N, 156.8 W) the midnight sun ends with the sunset of the 1st of
            // August, which falls on the 2nd in UTC; a mid-July day reports that same sunset.
            Position utqiagvik = Position.FromWgs84LatLonDegree(71.3, -156.8);
            RiseSetAndNoon firstNight = Calculator.EstimateSunriseSunsetAndNoon(utqiagvik, Date.FromUtcValues(2024, 8, 1));
            RiseSetAndNoon midnightSun = Calculator.EstimateSunriseSunsetAndNoon(utqiagvik, Date.FromUtcValues(2024, 7, 15));
            Assert.Equal(firstNight.SetUtc, midnightSun.SetUtc);
        }

        [Theory]
        [InlineData(82, 10)]
        [InlineData(83.5, -100)]
        [InlineData(75, 20)]
        [InlineData(45, 3)]
        [InlineData(5, 100)]
        [InlineData(-5, 30)]
        [InlineData(-45, -70)]
        [InlineData(-79.5, 150)]
        public void MgrsRoundTripGivesBackTheSamePosition(double latitude, double longitude)
        {
            MgrsPosition mgrs = Position.FromWgs84LatLonDegree(latitude, longitude).ConvertToMgrsPosition();
            Position back = Position.FromMilitaryGridReferenceSystem(mgrs.UtmZone, mgrs.LatitudeBand, mgrs.GridSquare, mgrs.Easting, mgrs.Northing);
            LatLonPosition latLon = PositionConverter.ConvertToLatLonWgs84(back, AngleUnit.Degree);
            Assert.Equal(latitude, latLon.Latitude, 3);
            Assert.Equal(longitude, latLon.Longitude, 3);
        }
    }
}
