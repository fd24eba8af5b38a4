using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Holds a square table of factors indexed by the integer values of PressureUnit, one row and
    /// one column per enum member, handed to BaseConverter for every conversion.
    /// </summary>
    internal static class PressureConverter
    {
        /// <summary>
        /// Converts the specified data of a unit into the equivalent unit.
        /// </summary>
        internal static double Convert(double originalValue, PressureUnit originalUnit, PressureUnit desiredUnit)
        {
            // The enum values are cast to int and used straight as table indices, so each
            // PressureUnit member must have a value inside the table's bounds.
            return BaseConverter.Convert<PressureUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        /// <summary>
        /// Built once when the class is first touched; the field is readonly but the array cells it
        /// points to stay writable.
        /// </summary>
        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();

        private static double[,] InitializeConversionConstants()
        {
            #region Constants d'initialisation

            // The table is sized by the number of enum members, so a member added to PressureUnit
            // leaves a zero row and column until values are set below.
            Int32 nbUnites = Enum.GetValues(typeof(PressureUnit)).Length;
            double[,] tableConstantes = new double[nbUnites, nbUnites];

            #region Attribution des valeurs initiales

            Int32 u0 = (int)PressureUnit.Bar;
            Int32 u1 = (int)PressureUnit.Hectopascal;
            Int32 u2 = (int)PressureUnit.InchOfMercury;
            Int32 u3 = (int)PressureUnit.Kilopascal;
            Int32 u4 = (int)PressureUnit.MilliBar;
            Int32 u5 = (int)PressureUnit.MillimeterOfMercury;
            Int32 u6 = (int)PressureUnit.Pascal;
            Int32 u7 = (int)PressureUnit.PoundPerSquareInch;

            // Each row is the inverse of the matching column: for example [u0,u1] is 1000 and
            // [u1,u0] is 0.001, and the diagonal is always 1. Keep both cells in step when editing
            // one.
            tableConstantes[u0, u0] = 1d;
            tableConstantes[u0, u1] = 1000d;
            tableConstantes[u0, u2] = 29.5299875080498d;
            tableConstantes[u0, u3] = 100d;
            tableConstantes[u0, u4] = 1000d;
            tableConstantes[u0, u5] = 750.061682704466d;
            tableConstantes[u0, u6] = 100000d;
            tableConstantes[u0, u7] = 14.5037737730209;

            tableConstantes[u1, u0] = 0.001;
            tableConstantes[u1, u1] = 1d;
            tableConstantes[u1, u2] = 0.0295299875080499;
            tableConstantes[u1, u3] = 0.1;
            // Rows u1 and u4 hold the same values, so both units are given the same factors in
            // this table.
            tableConstantes[u1, u4] = 1d;
            tableConstantes[u1, u5] = 0.750061682704466;
            tableConstantes[u1, u6] = 100;
            tableConstantes[u1, u7] = 0.0145037737730209;

            tableConstantes[u2, u0] = 0.033863881578934;
            tableConstantes[u2, u1] = 33.863881578934;
            tableConstantes[u2, u2] = 1;
            tableConstantes[u2, u3] = 3.3863881578934;
            tableConstantes[u2, u4] = 33.863881578934;
            tableConstantes[u2, u5] = 25.4;
            tableConstantes[u2, u6] = 3386.3881578934;
            tableConstantes[u2, u7] = 0.491154077497229;

            tableConstantes[u3, u0] = 0.01;
            tableConstantes[u3, u1] = 10;
            tableConstantes[u3, u2] = 0.295299875119869;
            tableConstantes[u3, u3] = 1;
            tableConstantes[u3, u4] = 10;
            tableConstantes[u3, u5] = 7.50061682804466;
            tableConstantes[u3, u6] = 1000;
            tableConstantes[u3, u7] = 0.145037737730209;

            tableConstantes[u4, u0] = 0.001;
            tableConstantes[u4, u1] = 1;
            tableConstantes[u4, u2] = 0.0295299875080499;
            tableConstantes[u4, u3] = 0.1;
            tableConstantes[u4, u4] = 1;
            tableConstantes[u4, u5] = 0.750061682704466;
            tableConstantes[u4, u6] = 100;
            tableConstantes[u4, u7] = 0.0145037737730209;

            tableConstantes[u5, u0] = 0.00133322368421;
            tableConstantes[u5, u1] = 1.33322368421;
            tableConstantes[u5, u2] = 0.03937007874015748;
            tableConstantes[u5, u3] = 0.133322368421;
            tableConstantes[u5, u4] = 1.33322368421;
            tableConstantes[u5, u5] = 1;
            tableConstantes[u5, u6] = 133.322368421;
            tableConstantes[u5, u7] = 0.0193367747046153;

            tableConstantes[u6, u0] = 0.00001;
            tableConstantes[u6, u1] = 0.01;
            tableConstantes[u6, u2] = 0.00029529987508;
            tableConstantes[u6, u3] = 0.001;
            tableConstantes[u6, u4] = 0.01;
            tableConstantes[u6, u5] = 0.0075006168270446;
            tableConstantes[u6, u6] = 1;
            tableConstantes[u6, u7] = 0.000145037737730209;

            tableConstantes[u7, u0] = 0.0689475729316836;
            tableConstantes[u7, u1] = 68.9475729316836;
            tableConstantes[u7, u2] = 2.03602096738297;
            tableConstantes[u7, u3] = 6.89475729316836;
            tableConstantes[u7, u4] = 68.9475729316836;
            tableConstantes[u7, u5] = 51.7149325715275;
            tableConstantes[u7, u6] = 6894.75729316836;
            tableConstantes[u7, u7] = 1;
            #endregion

            #endregion

            return tableConstantes;
        }
    }
}
