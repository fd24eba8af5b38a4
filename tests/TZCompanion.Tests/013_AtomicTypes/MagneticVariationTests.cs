using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using Xunit;

namespace TZCompanion.Tests
{
    public class MagneticVariationTests
    {
        [Fact]
        public void HeadingAppliesTheWorldMagneticModelDeclination()
        {
            // WMM2020 report, test values at 2020.0, sea level, 80°S 240°E: D = 69.36°.
            Date date = Date.FromUtcValues(2020, 1, 1);
            Heading heading = Heading.FromGeographic(Angle.FromDegree(100), Position.FromWgs84LatLonDegree(-80, -120), Distance.FromMeter(0), date);
            Assert.Equal(100 - 69.36, heading.MagneticValue.ConvertToSpecifiedUnit(AngleUnit.Degree), 1);

            // WMM2020 test values at 2020.0, sea level, 0° 120°E: D = 0.16°; FromMagnetic adds it back.
            Heading back = Heading.FromMagnetic(Angle.FromDegree(10), Position.FromWgs84LatLonDegree(0, 120), Distance.FromMeter(0), date);
            Assert.Equal(10.16, back.GeographicValue.ConvertToSpecifiedUnit(AngleUnit.Degree), 1);
        }
    }
}
