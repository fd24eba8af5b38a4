/*
 * Converts distance, temperature, temperature delta, volume, pressure, speed and angular speed
 * values into a requested unit, with a precision chosen from the size of the converted number.
 * Each ConvertToSmartValue overload asks DataConverter for the value in the destination unit as a
 * double and feeds that double to ComputePrecision. It then passes the original value, the
 * destination unit and that precision to Mathematics.Round, using the caller's rounding mode,
 * which defaults to ToNearest. The pressure overload does not use ComputePrecision.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using System.Globalization;

namespace BradeZo.Framework
{
    public static class UnitConverterHelper
    {
        #region Distance

        public static Distance ConvertToSmartValue(Distance value, DistanceUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            // The precision comes from the magnitude in the destination unit, not the source unit,
            // so the same quantity can get a different precision in each unit: a converted 1.5
            // gives 0, a converted 1500 gives -3.
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            return Mathematics.Round(value, destinationUnit, ComputePrecision(convertedValueInDouble), roundingMode);
        }

        #endregion

        #region Temperature

        public static Temperature ConvertToSmartValue(Temperature value, TemperatureUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            return Mathematics.Round(value, destinationUnit, ComputePrecision(convertedValueInDouble), roundingMode);
        }

        public static TemperatureDelta ConvertToSmartValue(TemperatureDelta value, TemperatureUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            return Mathematics.Round(value, destinationUnit, ComputePrecision(convertedValueInDouble), roundingMode);
        }
        #endregion

        #region Volume
        public static Volume ConvertToSmartValue(Volume value, VolumeUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            return Mathematics.Round(value, destinationUnit, ComputePrecision(convertedValueInDouble), roundingMode);
        }

        #endregion

        #region Pressure
        public static Pressure ConvertToSmartValue(Pressure value, PressureUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            // Pressure does not use the digit count and always passes 2 as the precision argument.
            Pressure converedPressure = Mathematics.Round(value, destinationUnit, 2, roundingMode);
            return converedPressure;
        }

        #endregion

        #region Speed

        public static Speed ConvertToSmartValue(Speed value, SpeedUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            return Mathematics.Round(value, destinationUnit, ComputePrecision(convertedValueInDouble), roundingMode);
        }

        #endregion

        #region AngularSpeed

        public static AngularSpeed ConvertToSmartValue(AngularSpeed value, AngularSpeedUnit destinationUnit, RoundingMode roundingMode = RoundingMode.ToNearest)
        {
            double convertedValueInDouble = DataConverter.ConvertToSpecifiedUnit(value, destinationUnit);
            return Mathematics.Round(value, destinationUnit, ComputePrecision(convertedValueInDouble), roundingMode);
        }

        #endregion
        /// <summary>
        /// Determine precision for smart rounding, based on the number of digits of the integer part.
        /// </summary>
        /// <param name="valueInDouble">number of meter,kilometer,nautical mile,pac,....</param>
        /// <returns>The precision to use for rounding.</returns>
        private static int ComputePrecision(double valueInDouble)
        {
            int precision = 0;
            // Invariant culture makes the decimal separator a period whatever the device locale,
            // so the split below reliably isolates the integer part.
            var convertedValueAsString = valueInDouble.ToString(CultureInfo.InvariantCulture);
            //seek fo the position of the coma, return 0 if their is no coma
            string[] numbers = convertedValueAsString.Split(new string[] { CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
            if (numbers.Length > 0)
            {
                // Counts the integer digits after removing a leading minus sign, so negative
                // values get the same count as positive ones; the precision is one less than that
                // count. For example, 1234.5 gives "1234", 4 digits, precision 3; -56.2 gives
                // "56", precision 1; 0.8 gives "0", precision 0.
                int positionComa = numbers[0].TrimStart('-').Length;
                precision = positionComa - 1;
            }
            // The count is negated before it is returned, so 1234.5 yields -3 and any value with a
            // single integer digit yields 0.
            return -precision;
        }
    }
}
