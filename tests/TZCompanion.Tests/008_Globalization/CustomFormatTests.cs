/*
 * Builds converters from custom format strings with CustomTypeConverterFactory and checks their
 * output for a large double, a rounded duration, an MGRS position and an empty date. Each fact
 * sets the culture to en-US first, because separators and grouping depend on it. The collection
 * attribute keeps these facts from running in parallel with other facts in the same collection.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization;
using Xunit;

namespace TZCompanion.Tests
{
    /// <summary>
    /// Part 008: values shown through converters built from a custom format.
    /// </summary>
    [Collection("UnitSettings")]
    public class CustomFormatTests
    {
        private static void SetCulture()
        {
            // Sets both the current culture and the UI culture of the calling thread.
            CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = CultureInfo.GetCultureInfo("en-US");
        }

        [Fact]
        public void Number_BeyondTheIntRange_IsFormattedWithGrouping()
        {
            SetCulture();
            ITypeConverter converter = CustomTypeConverterFactory.Create(CustomTypeConverterKind.Double, "#.00");

            // 12345678901.25 is above int.MaxValue, 2147483647; the "#.00" format keeps two
            // decimals, and the output still groups the thousands.
            Assert.Equal("12,345,678,901.25", converter.ConvertToString(12345678901.25));
        }

        [Fact]
        public void Duration_RoundedUpMinutes_CarryIntoTheHours()
        {
            SetCulture();
            ITypeConverter converter = CustomTypeConverterFactory.Create(CustomTypeConverterKind.Duration, "#H00M");

            // 1 h 59 min 40 s rounds up to 2 h 00 min: the rounded minute carries into the hours
            // rather than showing 60 minutes.
            Assert.Equal("2H00M", converter.ConvertToString(Duration.FromDayHourMinuteSecond(0, 1, 59, 40)));
        }

        [Fact]
        public void Mgrs_EastingAndNorthing_AreTruncatedToThePrecision()
        {
            SetCulture();
            ITypeConverter converter = CustomTypeConverterFactory.Create(CustomTypeConverterKind.Mgrs, "000");
            Position position = Position.FromUniversalTransverseMercator(499960, 4999960, 31, Hemisphere.North);

            // Easting 499960 and northing 4999960 each leave 99960 inside their 100 km square;
            // three digits cut that to 999 rather than rounding it up to 1000.
            Assert.Equal("31T DK 999 999", converter.ConvertToString(position));
        }

        [Fact]
        public void EmptyDate_PartsReadBack_GiveAnEmptyDate()
        {
            SetCulture();
            ITypeConverter converter = CustomTypeConverterFactory.Create(CustomTypeConverterKind.DateTime, "G");

            // The empty date is converted to string parts and back, and the result must be empty
            // again.
            Assert.True(((Date)converter.ConvertFrom(converter.ConvertTo(Date.Empty, typeof(string[])))).IsEmpty);
        }
    }
}
