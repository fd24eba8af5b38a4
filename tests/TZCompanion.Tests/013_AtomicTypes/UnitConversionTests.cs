/*
 * Checks unit conversions by building each quantity from a value in one unit with
 * FromSpecifiedUnit and reading it back in another with ConvertToSpecifiedUnit. Each result is
 * compared against an exact factor or a rounded reference value. The last argument of Assert.Equal
 * is the number of decimal places both sides are rounded to before comparing, so a rounded
 * reference such as 2.20462 passes only at that precision.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>The conversions the app shows and takes (catch length, weight, depth, pressure, water temperature).</summary>
    public class UnitConversionTests
    {
        [Fact]
        public void MassConversions()
        {
            // 1 kg is about 2.204623 lb, which rounds to 2.20462 at 5 places.
            Assert.Equal(2.20462, Mass.FromSpecifiedUnit(1, MassUnit.Kilogram).ConvertToSpecifiedUnit(MassUnit.Pound), 5);
            Assert.Equal(1000, Mass.FromSpecifiedUnit(1, MassUnit.Kilogram).ConvertToSpecifiedUnit(MassUnit.Gram), 6);
            Assert.Equal(0.45359, Mass.FromSpecifiedUnit(1, MassUnit.Pound).ConvertToSpecifiedUnit(MassUnit.Kilogram), 5);
            Assert.Equal(16, Mass.FromSpecifiedUnit(1, MassUnit.Pound).ConvertToSpecifiedUnit(MassUnit.Ounce), 3);
        }

        [Fact]
        public void PressureConversions()
        {
            Assert.Equal(1013.25, Pressure.FromSpecifiedUnit(1013.25, PressureUnit.Hectopascal).ConvertToSpecifiedUnit(PressureUnit.MilliBar), 6);
            // 1013.25 hPa is one standard atmosphere, about 29.9213 inHg, hence 29.921 at 3
            // places.
            Assert.Equal(29.921, Pressure.FromSpecifiedUnit(1013.25, PressureUnit.Hectopascal).ConvertToSpecifiedUnit(PressureUnit.InchOfMercury), 3);
            Assert.Equal(101325, Pressure.FromSpecifiedUnit(1013.25, PressureUnit.MilliBar).ConvertToSpecifiedUnit(PressureUnit.Pascal), 3);
            // InRange is used instead of Equal because 29.9213 inHg is itself rounded, so it lands
            // near 1013.25 hPa but not exactly on it.
            Assert.InRange(Pressure.FromSpecifiedUnit(29.9213, PressureUnit.InchOfMercury).ConvertToSpecifiedUnit(PressureUnit.Hectopascal), 1013.2, 1013.3);
        }

        [Fact]
        public void TemperatureConversions()
        {
            // Celsius to Fahrenheit is offset as well as scaled: 20 × 9/5 + 32 = 68. −40 is the
            // one value where both scales agree.
            Assert.Equal(68, Temperature.FromSpecifiedUnit(20, TemperatureUnit.DegreeCelsius).ConvertToSpecifiedUnit(TemperatureUnit.DegreeFahrenheit), 6);
            Assert.Equal(-40, Temperature.FromSpecifiedUnit(-40, TemperatureUnit.DegreeFahrenheit).ConvertToSpecifiedUnit(TemperatureUnit.DegreeCelsius), 6);
        }

        [Fact]
        public void LengthAndDepthConversions()
        {
            Assert.Equal(3.28084, Distance.FromSpecifiedUnit(1, DistanceUnit.Meter).ConvertToSpecifiedUnit(DistanceUnit.Foot), 5);
            // An inch is exactly 2.54 cm, so 50 cm is 50 / 2.54 ≈ 19.685 in.
            Assert.Equal(50 / 2.54, Distance.FromSpecifiedUnit(50, DistanceUnit.Centimeter).ConvertToSpecifiedUnit(DistanceUnit.Inch), 6);
            Assert.Equal(1852, Distance.FromSpecifiedUnit(1, DistanceUnit.NauticalMile).ConvertToSpecifiedUnit(DistanceUnit.Meter), 6);
        }

        [Fact]
        public void SpeedConversions()
        {
            Assert.Equal(1.852, Speed.FromSpecifiedUnit(1, SpeedUnit.Knot).ConvertToSpecifiedUnit(SpeedUnit.KilometerPerHour), 6);
            // 1 kn is 1852 m per 3600 s ≈ 0.5144444 m/s, which rounds to 0.514444 at 6 places.
            Assert.Equal(0.514444, Speed.FromSpecifiedUnit(1, SpeedUnit.Knot).ConvertToSpecifiedUnit(SpeedUnit.MeterPerSecond), 6);
            // 1852 m / 1609.344 m ≈ 1.1507794, which rounds to 1.150779 at 6 places.
            Assert.Equal(1.150779, Speed.FromSpecifiedUnit(1, SpeedUnit.Knot).ConvertToSpecifiedUnit(SpeedUnit.USMilePerHour), 6);
        }
    }
}
