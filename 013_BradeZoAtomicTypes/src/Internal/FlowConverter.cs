/*
 * Converts a flow rate among Canadian gallons, US gallons and liters per hour and cubic meters per
 * second. It looks up a factor in a 4 × 4 table indexed by the two FlowUnit values and hands that
 * table to BaseConverter.Convert. The table is filled once at static initialization from
 * liter-per-gallon constants.
 */
using System;
using BradeZo.AtomicTypes.Unit;
namespace BradeZo.AtomicTypes.Internal
{
    internal static class FlowConverter
    {
        internal static double Convert(double originalValue, FlowUnit originalUnit, FlowUnit desiredUnit)
        {
            return BaseConverter.Convert<FlowUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }
        private static double[,] InitializeConversionConstants()
        {
            // CAUTION: _ConversionConstants and FlowUnit must be updated consistently
            const double LitersPerImperialGallon = 4.54609;
            const double LitersPerUSGallon = 3.785411784;
            // One cubic meter per second is 1000 liters × 3600 seconds = 3.6E6 liters per hour.
            const double LitersPerHour_in_CubicMetersPerSecond = 3.6E6;
            // These four are ratios of the two liter constants, written out. For example, 4.54609
            // / 3.785411784 ≈ 1.20095 US gallons per imperial gallon, and 1 / 4.54609 ≈ 0.21997.
            const double USGallons_in_ImperialGallon = 1.20094992550486;
            const double ImperialGallons_in_USGallon = 0.832674184628989;
            const double ImperialGallons_in_Liter = 0.219969248299088;
            const double USGallons_in_Liter = 0.264172052358148;

            var unitsCount = Enum.GetValues(typeof(FlowUnit)).Length;
            var result = new double[unitsCount, unitsCount];
            // FlowUnit.CanadianGallonPerHour is treated as the imperial gallon of 4.54609 liters.
            // FlowUnit.GallonPerHour uses the US gallon.
            int ImperialGallonPerHour = (int)FlowUnit.CanadianGallonPerHour;
            int CubicMetersPerSecond = (int)FlowUnit.CubicMeterPerSecond;
            int USGallonPerHour = (int)FlowUnit.GallonPerHour;
            int LitersPerHour = (int)FlowUnit.LiterPerHour;
            result[ImperialGallonPerHour, ImperialGallonPerHour] = 1;
            // Each entry is the number of column units in one row unit. One imperial gallon per
            // hour is 4.54609 L/h, and dividing by 3.6E6 gives about 1.2628E-6 m³/s.
            result[ImperialGallonPerHour, CubicMetersPerSecond] = LitersPerImperialGallon / LitersPerHour_in_CubicMetersPerSecond;
            result[ImperialGallonPerHour, USGallonPerHour] = USGallons_in_ImperialGallon;
            result[ImperialGallonPerHour, LitersPerHour] = LitersPerImperialGallon;
            result[CubicMetersPerSecond, ImperialGallonPerHour] = LitersPerHour_in_CubicMetersPerSecond / LitersPerImperialGallon;
            result[CubicMetersPerSecond, CubicMetersPerSecond] = 1;
            result[CubicMetersPerSecond, USGallonPerHour] = LitersPerHour_in_CubicMetersPerSecond / LitersPerUSGallon;
            result[CubicMetersPerSecond, LitersPerHour] = LitersPerHour_in_CubicMetersPerSecond;
            result[USGallonPerHour, ImperialGallonPerHour] = ImperialGallons_in_USGallon;
            result[USGallonPerHour, CubicMetersPerSecond] = LitersPerUSGallon / LitersPerHour_in_CubicMetersPerSecond;
            result[USGallonPerHour, USGallonPerHour] = 1;
            result[USGallonPerHour, LitersPerHour] = LitersPerUSGallon;
            result[LitersPerHour, ImperialGallonPerHour] = ImperialGallons_in_Liter;
            // The diagonal entries are 1. Every off-diagonal pair is reciprocal, so
            // [LitersPerHour, CubicMetersPerSecond] is 1 / 3.6E6.
            result[LitersPerHour, CubicMetersPerSecond] = 1.0 / LitersPerHour_in_CubicMetersPerSecond;
            result[LitersPerHour, USGallonPerHour] = USGallons_in_Liter;
            result[LitersPerHour, LitersPerHour] = 1;
            return result;
        }
        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
