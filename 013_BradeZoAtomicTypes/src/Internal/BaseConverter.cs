using System;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Implements basic converters methods for all bradeZoTypes.
    /// We try not to use conversion constants since some conversions requires calculations...
    /// </summary>
    internal static class BaseConverter
    {
        /* Notes:
             - All bradeZoTypes use only SI unit. When we convert our quantities, we use constants or functions but since
               only SI unit are integrated in the types we have properties with specific units named ConvertedInto... (ConvertedIntoDegrees, etc.)
             - All classes are using <quantity><conversion constant>[<unit1>,<unit2>]
               In the given input files to implemente the converters, such as 
               result[_Degree, _Radian] = Math.PI / 180.0;
               You can have an idea of the conversion constant by checking the unit schemas in Doc/UnitConversions.
               So the cells in the <unit1> column gives the conversion constant times <unit1>, to convert it in <unit2>
               If the conversion constant is a function and not just a value, see <unit1> and <unit2> in the schema to precisely know the link between units
        */

        /// <summary>
        /// Prototype for conversion functions
        /// </summary>
        /// <param name="valueToConvert">The value to convert</param>
        /// <returns>The converted value</returns>
        internal delegate double ConversionFunction(double valueToConvert);

        /// <summary>
        /// A generic method used to convert a double regarding a generic type of unit
        /// </summary>
        /// <typeparam name="TunitEnum">The generic enum type</typeparam>
        /// <param name="originalValue">The original value</param>
        /// <param name="originalUnit">The supplied unit of the <paramref name="originalValue"/></param>
        /// <param name="desiredUnit">The unit for which to convert the <paramref name="originalValue"/></param>
        /// <param name="conversionConstants">The conversion constants</param>
        /// <returns>The converted double</returns>
        internal static double Convert<TunitEnum>(double originalValue, int originalUnit, int desiredUnit, double[,] conversionConstants)
                                                where TunitEnum : struct, System.IComparable, System.IFormattable
        {
            // Same-unit conversion returns the input unchanged without touching the table, so
            // indexes that are out of range go unchecked here.
            if (originalUnit == desiredUnit) return originalValue;
            try
            {
                // An unknown index raises IndexOutOfRangeException, which is rewrapped with the
                // enum type and both indexes.
                return originalValue * conversionConstants[originalUnit, desiredUnit];
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.BuildExceptionToThrow<TunitEnum>(originalUnit, desiredUnit, exception);
            }
        }

        /// <summary>
        /// A generic method used to convert a double regarding a generic type of unit
        /// see <see cref="Convert&lt;TunitEnum&gt;(double, int, int, double[,])"/> for descriptions of parameters and further information.
        /// </summary>
        internal static double Convert<TunitEnum>(double originalValue, int originalUnit, int desiredUnit, ConversionFunction[,] conversionFunctions)
                                                where TunitEnum : struct, System.IComparable, System.IFormattable
        {
            if (originalUnit == desiredUnit) return originalValue;
            try
            {
                // A null cell in the function table throws NullReferenceException, which is
                // rewrapped the same way.
                return conversionFunctions[originalUnit, desiredUnit](originalValue);
            }
            catch (Exception exception)
            {
                throw ExceptionHelper.BuildExceptionToThrow<TunitEnum>(originalUnit, desiredUnit, exception);
            }
        }

        /// <summary>
        /// Convert a value into multiple units in a exact way.
        /// </summary>
        /// <typeparam name="TunitEnum"></typeparam>
        /// <param name="originalValue">The original value</param>
        /// <param name="originalUnit">The supplied unit of the <paramref name="originalValue"/></param>
        /// <param name="desiredUnits">The units for which to convert the <paramref name="originalValue"/></param>
        /// <param name="conversionConstants">The conversion constants</param>
        /// <returns>The converted double</returns>
        internal static double[] Convert<TunitEnum>(double originalValue, int originalUnit, int[] desiredUnits, double[,] conversionConstants)
                                                where TunitEnum : struct, System.IComparable, System.IFormattable
        {
            if (desiredUnits == null)
                throw new BradeZoException(ExceptionResource.ArgumentIsNull, null);
            if (desiredUnits.Length == 0)
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
            // NaN gives null rather than an array.
            if (Double.IsNaN(originalValue)) return null;
            // Length is the total cell count of the 2D array, not its row count, so this bound is
            // looser than the table's first dimension.
            if (originalUnit < 0 || originalUnit >= conversionConstants.Length)
                throw ExceptionHelper.BuildExceptionToThrow<TunitEnum>(originalUnit, originalUnit, null);
            double[] result = new double[desiredUnits.Length];
            for (int i = 0; i < desiredUnits.Length; i++)
            {
                int currentDesiredUnityIndex = desiredUnits[i];
                bool lastIndex = i == desiredUnits.Length - 1;
                result[i] = Convert<TunitEnum>(originalValue, originalUnit, currentDesiredUnityIndex, conversionConstants);
                if (!lastIndex)
                {
                    if (Math.Abs(result[i]) >= 1)
                    {
                        // The cast truncates toward zero, so negative values carry a negative
                        // fraction. Whole parts beyond the int range overflow.
                        int quotient = (int)result[i];
                        originalValue = result[i] - quotient;
                        result[i] = quotient;
                        originalUnit = currentDesiredUnityIndex;
                    }
                    else
                    {
                        // A magnitude below 1 contributes nothing here. The unit is not switched,
                        // so the full value carries on in the original unit.
                        result[i] = 0;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Convert a value into multiple units in a exact way.
        /// </summary>
        /// <typeparam name="TunitEnum"></typeparam>
        /// <param name="originalValue">The original value</param>
        /// <param name="originalUnit">The supplied unit of the <paramref name="originalValue"/></param>
        /// <param name="desiredUnits">The units for which to convert the <paramref name="originalValue"/></param>
        /// <param name="conversionFunctions">The conversion Functions</param>
        /// <returns>The converted double</returns>
        internal static double[] Convert<TunitEnum>(double originalValue, int originalUnit, int[] desiredUnits, ConversionFunction[,] conversionFunctions)
                                                    where TunitEnum : struct, System.IComparable, System.IFormattable
        {
            if (desiredUnits == null)
                throw new BradeZoException(ExceptionResource.ArgumentIsNull, null);
            if (desiredUnits.Length == 0)
                throw new BradeZoException(ExceptionResource.ArgumentIsInvalid, null);
            if (Double.IsNaN(originalValue)) return null;
            double[] result = new double[desiredUnits.Length];
            for (int i = 0; i < desiredUnits.Length; i++)
            {
                int currentDesiredUnityIndex = desiredUnits[i];
                bool lastIndex = i == desiredUnits.Length - 1;
                result[i] = Convert<TunitEnum>(originalValue, originalUnit, currentDesiredUnityIndex, conversionFunctions);
                if (!lastIndex)
                {
                    if (Math.Abs(result[i]) >= 1)
                    {
                        int quotient = (int)result[i];
                        originalValue = result[i] - quotient;
                        result[i] = quotient;
                        originalUnit = currentDesiredUnityIndex;
                    }
                    else
                    {
                        result[i] = 0;
                    }
                }
            }
            return result;
        }
    }
}
