using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using TZCompanion.Services;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// 015: the boat's position and sensors read from the NMEA sentences an MFD broadcasts.
    /// </summary>
    public class DataSyncServiceTests
    {
        [Fact]
        public void NmeaSentencesGivePositionDepthWaterTemperatureAndPressure()
        {
            var service = new DataSyncService(true);

            // One datagram may hold several sentences.
            service.ParseNmea("$GPGGA,123519,4807.038,N,01131.000,E,1,08,0.9,545.4,M,46.9,M,,*47\r\n" +
                              "$SDDPT,12.5,0.0*61\r\n$YXMTW,18.5,C*1E\r\n$WIMDA,29.9139,I,1.0130,B,22.5,C*3F\r\n");

            AssertPosition(48 + 7.038 / 60, 11 + 31.0 / 60, service.CurrentPosition);
            Assert.Equal(12.5, service.CurrentDepth.ConvertToSpecifiedUnit(DistanceUnit.Meter), 6);
            Assert.Equal(18.5, service.CurrentSst.ConvertToSpecifiedUnit(TemperatureUnit.DegreeCelsius), 6);
            Assert.Equal(1013.0, service.CurrentPressure.ConvertToSpecifiedUnit(PressureUnit.Hectopascal), 6);
            Assert.Equal("MFD", service.GPSSource);

            // GLL: south and west are negative; MTW in Fahrenheit; a number that does not parse
            // and a sentence cut before its line end change nothing.
            service.ParseNmea("$GPGLL,4916.45,S,12311.12,W,225444,A*31\r\n$YXMTW,65.3,F*17\r\n$SDDPT,1x.5,0.0*2B\r\n$SDDPT,3.0,0.0");

            AssertPosition(-(49 + 16.45 / 60), -(123 + 11.12 / 60), service.CurrentPosition);
            Assert.Equal(65.3, service.CurrentSst.ConvertToSpecifiedUnit(TemperatureUnit.DegreeFahrenheit), 6);
            Assert.Equal(12.5, service.CurrentDepth.ConvertToSpecifiedUnit(DistanceUnit.Meter), 6);
        }

        private static void AssertPosition(double latitude, double longitude, Position actual)
        {
            var expected = Position.FromWgs84LatLonDegree(latitude, longitude);
            Assert.Equal(expected.X, actual.X, 3);
            Assert.Equal(expected.Y, actual.Y, 3);
        }
    }
}
