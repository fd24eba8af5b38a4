/*
 * Tests the unit-aware converters that turn mass, length, depth, temperature, pressure, position
 * and date values into display text and back. SetUnits pins the culture to en-US and writes metric
 * or imperial units into the UnitSettings held by the services container. The converters' Instance
 * singletons read that UnitSettings, and each test calls SetUnits before using a converter.
 * Because the settings object and the current culture are shared, the class is in the
 * "UnitSettings" xUnit collection, and a test that changes other settings restores them in a
 * finally block.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// Part 008: the values the catch screens show and take, through the converters' singletons and
    /// the shared UnitSettings as the app binds them (AccountScreen.SetUnitSettings picks the units).
    /// </summary>
    [Collection("UnitSettings")]
    public class GlobalizationTests
    {
        private static UnitSettings SetUnits(bool metric)
        {
            // Fixes en-US number formats, a dot for decimals and a comma for thousands, which the
            // literal strings below expect. The settings returned are the shared instance, so the
            // changes stay in effect after the test.
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
            UnitSettings settings = ((IGlobalizationSingletonProvider)ServicesContainer.Instance).UnitSettings;
            settings.MassUnit = metric ? MassUnit.Kilogram : MassUnit.Pound;
            settings.ShortLengthUnit = metric ? DistanceUnit.Centimeter : DistanceUnit.Inch;
            settings.DepthUnit = metric ? DistanceUnit.Meter : DistanceUnit.Foot;
            settings.TemperatureUnit = metric ? TemperatureUnit.DegreeCelsius : TemperatureUnit.DegreeFahrenheit;
            return settings;
        }

        /// <summary>
        /// Asks a converter for the number and its unit symbol as two strings, for example {"5.6",
        /// "kg"}.
        /// </summary>
        private static string[] Parts(ITypeConverter converter, object value)
        {
            return (string[])converter.ConvertTo(value, typeof(string[]));
        }

        /// <summary>
        /// In metric, half a pound is 0.2268 kg and shows as "0.2 kg" with one decimal; in imperial
        /// it shows as "0.50 lb" with two.
        /// </summary>
        [Theory]
        [InlineData(true, "5.6", 5.6, MassUnit.Kilogram, "0.2 kg")]
        [InlineData(false, "12.30", 12.3, MassUnit.Pound, "0.50 lb")]
        public void Mass_IsShownAndReadInTheUserUnit(bool metric, string shown, double value, MassUnit unit, string halfPound)
        {
            SetUnits(metric);
            ITypeConverter converter = MassDynamicFormatTypeConverter.Instance;

            // The text read back has no unit, so it is taken in the user unit set by SetUnits.
            Assert.Equal(new[] { shown, metric ? "kg" : "lb" }, Parts(converter, Mass.FromSpecifiedUnit(value, unit)));
            Assert.Equal(value, ((Mass)converter.ConvertFromString(shown)).ConvertToSpecifiedUnit(unit), 6);
            // Below one pound the value is still a number, not the out-of-range mask.
            Assert.Equal(halfPound, converter.ConvertToString(Mass.FromPound(0.5)));
            // A unit typed by the user wins over the user unit.
            Assert.Equal(2.0, ((Mass)converter.ConvertFromString("2 lb")).ConvertToSpecifiedUnit(MassUnit.Pound), 6);
        }

        [Theory]
        [InlineData(true, 45.0, "45", DistanceUnit.Centimeter)]
        [InlineData(false, 18.0, "18", DistanceUnit.Inch)]
        public void FishLength_IsShownAndReadInTheUserUnit(bool metric, double value, string shown, DistanceUnit unit)
        {
            SetUnits(metric);
            ITypeConverter converter = ShortLengthDynamicFormatTypeConverter.Instance;

            // Lengths of 45 cm and 18 in are shown with no decimals.
            Assert.Equal(new[] { shown, metric ? "cm" : "in" }, Parts(converter, Distance.FromSpecifiedUnit(value, unit)));
            Assert.Equal(value, ((Distance)converter.ConvertFromString(shown)).ConvertToSpecifiedUnit(unit), 6);
        }

        [Theory]
        [InlineData(true, 25.34, "25.3", DistanceUnit.Meter)]
        [InlineData(false, 150.0, "150", DistanceUnit.Foot)]
        public void Depth_IsShownAndReadInTheUserUnit(bool metric, double value, string shown, DistanceUnit unit)
        {
            SetUnits(metric);
            ITypeConverter converter = DepthDynamicFormatTypeConverter.Instance;

            Assert.Equal(new[] { shown, metric ? "m" : "ft" }, Parts(converter, Distance.FromSpecifiedUnit(value, unit)));
            // 25.34 m shows as "25.3", so the value read back is compared with the number parsed
            // from the shown text, not with 25.34.
            Assert.Equal(double.Parse(shown, CultureInfo.InvariantCulture), ((Distance)converter.ConvertFromString(shown)).ConvertToSpecifiedUnit(unit), 6);
        }

        [Theory]
        [InlineData(true, 18.5, "18.50", TemperatureUnit.DegreeCelsius)]
        [InlineData(false, 65.3, "65.30", TemperatureUnit.DegreeFahrenheit)]
        public void WaterTemperature_IsShownAndReadInTheUserUnit(bool metric, double value, string shown, TemperatureUnit unit)
        {
            SetUnits(metric);
            ITypeConverter converter = WaterTemperatureDynamicFormatTypeConverter.Instance;

            // Water temperature is shown with two decimals: 18.5 becomes "18.50".
            Assert.Equal(new[] { shown, metric ? "°C" : "°F" }, Parts(converter, Temperature.FromSpecifiedUnit(value, unit)));
            Assert.Equal(value, ((Temperature)converter.ConvertFromString(shown)).ConvertToSpecifiedUnit(unit), 6);
        }

        [Fact]
        public void AirPressure_IsShownAndReadInMillibars()
        {
            SetUnits(true);
            ITypeConverter converter = AtmosphericPressureDynamicFormatTypeConverter.Instance;

            // 1013.25 hPa is shown as 1,013.3 with the en-US thousands separator, and reading it
            // back accepts that separator.
            Assert.Equal(new[] { "1,013.3", "mBar" }, Parts(converter, Pressure.FromHectopascal(1013.25)));
            Assert.Equal(1013.3, ((Pressure)converter.ConvertFromString("1,013.3")).ConvertToSpecifiedUnit(PressureUnit.Hectopascal), 6);
        }

        [Theory]
        [InlineData(true, "kg", "cm", "m", "°C")]
        [InlineData(false, "lb", "in", "ft", "°F")]
        public void UnitSymbols_ComeFromTheResources(bool metric, string mass, string length, string depth, string temperature)
        {
            UnitSettings settings = SetUnits(metric);

            // The symbol converters take the unit values straight from the settings that SetUnits
            // wrote.
            Assert.Equal(mass, MassUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(settings.MassUnit));
            Assert.Equal(length, DistanceUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(settings.ShortLengthUnit));
            Assert.Equal(depth, DistanceUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(settings.DepthUnit));
            Assert.Equal(temperature, TemperatureUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(settings.TemperatureUnit));
            // SetUnits does not touch the air pressure unit, and its symbol is "mBar" in both
            // rows.
            Assert.Equal("mBar", PressureUnitSymbolDynamicFormatTypeConverter.Instance.ConvertToString(settings.AirPressureUnit));
        }

        [Fact]
        public void MissingOrInvalidValues_GiveNotAvailableOrARejectedEntry()
        {
            SetUnits(true);

            // A catch with no weight or depth shows the "not available" text (DetailScreen).
            Assert.Equal("N/A", MassDynamicFormatTypeConverter.Instance.ConvertToString(Mass.Empty));
            Assert.Equal("N/A", DepthDynamicFormatTypeConverter.Instance.ConvertToString(Distance.Empty));
            // Text that is not a number is refused; the entry pages catch this and clear the field.
            Assert.Throws<NotSupportedException>(() => MassDynamicFormatTypeConverter.Instance.ConvertFromString("abc"));
            // A number followed by an unknown unit is refused as well; it is not read as 12 in the
            // user unit.
            Assert.Throws<NotSupportedException>(() => MassDynamicFormatTypeConverter.Instance.ConvertFromString("12 xyz"));
        }

        [Fact]
        public void SyncLogDate_IsShownAndReadBack()
        {
            UnitSettings settings = SetUnits(true);
            bool utcDisplay = settings.UtcDisplay;
            // UtcDisplay is saved and forced on, so the shown time is the UTC time that
            // utc.ToString gives; the finally block puts the shared setting back.
            settings.UtcDisplay = true;
            try
            {
                DateTime utc = new DateTime(2026, 3, 4, 13, 5, 6, DateTimeKind.Utc);
                Date date = Date.FromDateTime(utc);

                // ICU puts a narrow space before "PM", so the expected texts come from the culture.
                Assert.Equal(utc.ToString("g", CultureInfo.CurrentCulture), ShortDateShortTimeDynamicFormatTypeConverter.Instance.ConvertToString(date));
                // The long form must contain both the date ("d") and the time with seconds ("T"),
                // and it must parse back to an equal Date.
                string shown = ShortDateTimeDynamicFormatTypeConverter.Instance.ConvertToString(date);
                Assert.Contains(utc.ToString("T", CultureInfo.CurrentCulture), shown);
                Assert.Contains(utc.ToString("d", CultureInfo.CurrentCulture), shown);
                Assert.Equal(date, (Date)ShortDateTimeDynamicFormatTypeConverter.Instance.ConvertFromString(shown));
            }
            finally
            {
                settings.UtcDisplay = utcDisplay;
            }
        }

        [Theory]
        [InlineData("en-US", VolumeUnit.Gallon)]
        [InlineData("fr-FR", VolumeUnit.Liter)]
        public void FuelUnits_FollowTheRegionLikeTheOtherDefaults(string culture, VolumeUnit volume)
        {
            // Clone gives a private copy, so ResetToDefault does not touch the shared settings.
            // The region then picks the fuel volume unit: gallons for en-US, liters for fr-FR.
            UnitSettings settings = SetUnits(true).Clone();
            CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo(culture);
            try
            {
                ((IResetable)settings).ResetToDefault();

                Assert.Equal(volume, settings.FuelConsumptionUnit.GetRelatedVolumeUnit());
                Assert.Equal(volume, settings.FuelEconomyUnit.GetRelatedVolumeUnit());
            }
            finally
            {
                // Puts back the culture that SetUnits set.
                CultureInfo.CurrentCulture = CultureInfo.GetCultureInfo("en-US");
            }
        }

        [Fact]
        public void Position_IsShownAsHemisphereDegreesAndMinutes()
        {
            SetUnits(true);

            // 43.5° is 30.000 minutes past 43, and -1.25° is 15.000 minutes past 1. The minutes
            // are the fraction × 60 with three decimals, and the sign becomes N or W.
            Assert.Equal(new[] { "N 43°30.000′", "W 1°15.000′" }, Parts(PositionDynamicFormatTypeConverter.Instance, Position.FromWgs84LatLonDegree(43.5, -1.25)));
        }
    }
}
