/*
 * Converts a pressure value from one PressureUnit to another by passing the value, both units cast
 * to integer indices, and a square table of factors to the generic BaseConverter.Convert.
 * InitializeConversionConstants builds the table once, as the static field's initializer. Every
 * Convert call then reads that same shared array, and nothing in this class writes to it
 * afterward. Cell [x, y] holds the factor linking unit x to unit y for the eight units filled in
 * below. How the factor is applied is left to BaseConverter.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal
{
    internal static class PressureConverter
    {
        /// <summary>
        /// Converts the specified data of a unit into the equivalent unit.
        /// </summary>
        internal static double Convert(double originalValue, PressureUnit originalUnit, PressureUnit desiredUnit)
        {
            // Casting the enum to int makes each unit its own row or column index, so every
            // PressureUnit value must lie between 0 and the enum's value count minus one, or the
            // table has no row or column for it.
            return BaseConverter.Convert<PressureUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);
        }

        /// <summary>
        /// The runtime runs this initializer once, before the class's static members are first
        /// used, so Convert always receives a fully built table.
        /// </summary>
        private static readonly double[,] _ConversionConstants = InitializeConversionConstants();

        private static double[,] InitializeConversionConstants()
        {
            #region Constants d'initialisation

            // The table has one row and one column per enum value, and new double cells default to
            // zero. A PressureUnit value with no assignments below therefore keeps a row and
            // column of zeros.
            Int32 nbUnites = Enum.GetValues(typeof(PressureUnit)).Length;
            double[,] tableConstantes = new double[nbUnites, nbUnites];

            #region Attribution des valeurs initiales

            // Each local holds the unit's integer value, which is the same index Convert passes,
            // so the assignments below read as [row, column] by name.
            Int32 bar = (int)PressureUnit.Bar;
            Int32 hectopascal = (int)PressureUnit.Hectopascal;
            Int32 inchOfMercury = (int)PressureUnit.InchOfMercury;
            Int32 kilopascal = (int)PressureUnit.Kilopascal;
            Int32 millibar = (int)PressureUnit.MilliBar;
            Int32 millimeterOfMercury = (int)PressureUnit.MillimeterOfMercury;
            Int32 pascal = (int)PressureUnit.Pascal;
            Int32 poundPerSquareInch = (int)PressureUnit.PoundPerSquareInch;

            // Each row is the inverse of the matching column: for example [bar,hectopascal] is 1000
            // and [hectopascal,bar] is 0.001, and the diagonal is always 1. Keep both cells in step
            // when editing one.
            tableConstantes[bar, bar] = 1d;
            tableConstantes[bar, hectopascal] = 1000d;
            tableConstantes[bar, inchOfMercury] = 29.5299875080498d;
            tableConstantes[bar, kilopascal] = 100d;
            tableConstantes[bar, millibar] = 1000d;
            tableConstantes[bar, millimeterOfMercury] = 750.061682704466d;
            // As an inverse pair, this 100000 times [pascal, bar] = 0.00001 gives 1.
            tableConstantes[bar, pascal] = 100000d;
            tableConstantes[bar, poundPerSquareInch] = 14.5037737730209;

            tableConstantes[hectopascal, bar] = 0.001;
            tableConstantes[hectopascal, hectopascal] = 1d;
            tableConstantes[hectopascal, inchOfMercury] = 0.0295299875080499;
            tableConstantes[hectopascal, kilopascal] = 0.1;
            // Rows hectopascal and millibar hold the same values, so both units are given the same
            // factors in this table.
            tableConstantes[hectopascal, millibar] = 1d;
            tableConstantes[hectopascal, millimeterOfMercury] = 0.750061682704466;
            tableConstantes[hectopascal, pascal] = 100;
            tableConstantes[hectopascal, poundPerSquareInch] = 0.0145037737730209;

            tableConstantes[inchOfMercury, bar] = 0.033863881578934;
            tableConstantes[inchOfMercury, hectopascal] = 33.863881578934;
            tableConstantes[inchOfMercury, inchOfMercury] = 1;
            tableConstantes[inchOfMercury, kilopascal] = 3.3863881578934;
            tableConstantes[inchOfMercury, millibar] = 33.863881578934;
            // This matches 25.4 millimetres per inch, and its partner [millimeterOfMercury,
            // inchOfMercury] is 1 / 25.4 = 0.03937007874015748.
            tableConstantes[inchOfMercury, millimeterOfMercury] = 25.4;
            tableConstantes[inchOfMercury, pascal] = 3386.3881578934;
            tableConstantes[inchOfMercury, poundPerSquareInch] = 0.491154077497229;

            tableConstantes[kilopascal, bar] = 0.01;
            tableConstantes[kilopascal, hectopascal] = 10;
            tableConstantes[kilopascal, inchOfMercury] = 0.295299875119869;
            tableConstantes[kilopascal, kilopascal] = 1;
            tableConstantes[kilopascal, millibar] = 10;
            tableConstantes[kilopascal, millimeterOfMercury] = 7.50061682804466;
            tableConstantes[kilopascal, pascal] = 1000;
            tableConstantes[kilopascal, poundPerSquareInch] = 0.145037737730209;

            tableConstantes[millibar, bar] = 0.001;
            tableConstantes[millibar, hectopascal] = 1;
            tableConstantes[millibar, inchOfMercury] = 0.0295299875080499;
            tableConstantes[millibar, kilopascal] = 0.1;
            tableConstantes[millibar, millibar] = 1;
            tableConstantes[millibar, millimeterOfMercury] = 0.750061682704466;
            tableConstantes[millibar, pascal] = 100;
            tableConstantes[millibar, poundPerSquareInch] = 0.0145037737730209;

            // The bar, hectopascal, kilopascal and millibar cells of this row follow from
            // [millimeterOfMercury, pascal] = 133.322368421, divided by 100000, 100, 1000 and 100
            // respectively.
            tableConstantes[millimeterOfMercury, bar] = 0.00133322368421;
            tableConstantes[millimeterOfMercury, hectopascal] = 1.33322368421;
            tableConstantes[millimeterOfMercury, inchOfMercury] = 0.03937007874015748;
            tableConstantes[millimeterOfMercury, kilopascal] = 0.133322368421;
            tableConstantes[millimeterOfMercury, millibar] = 1.33322368421;
            tableConstantes[millimeterOfMercury, millimeterOfMercury] = 1;
            tableConstantes[millimeterOfMercury, pascal] = 133.322368421;
            tableConstantes[millimeterOfMercury, poundPerSquareInch] = 0.0193367747046153;

            tableConstantes[pascal, bar] = 0.00001;
            tableConstantes[pascal, hectopascal] = 0.01;
            tableConstantes[pascal, inchOfMercury] = 0.00029529987508;
            tableConstantes[pascal, kilopascal] = 0.001;
            tableConstantes[pascal, millibar] = 0.01;
            tableConstantes[pascal, millimeterOfMercury] = 0.0075006168270446;
            tableConstantes[pascal, pascal] = 1;
            tableConstantes[pascal, poundPerSquareInch] = 0.000145037737730209;

            // This pairs with [bar, poundPerSquareInch]: 0.0689475729316836 × 14.5037737730209 ≈
            // 1.
            tableConstantes[poundPerSquareInch, bar] = 0.0689475729316836;
            tableConstantes[poundPerSquareInch, hectopascal] = 68.9475729316836;
            tableConstantes[poundPerSquareInch, inchOfMercury] = 2.03602096738297;
            tableConstantes[poundPerSquareInch, kilopascal] = 6.89475729316836;
            tableConstantes[poundPerSquareInch, millibar] = 68.9475729316836;
            tableConstantes[poundPerSquareInch, millimeterOfMercury] = 51.7149325715275;
            tableConstantes[poundPerSquareInch, pascal] = 6894.75729316836;
            tableConstantes[poundPerSquareInch, poundPerSquareInch] = 1;
            #endregion

            #endregion

            // The field keeps this same array. Readonly fixes only the reference, so any cell
            // written from inside this class would change every later conversion.
            return tableConstantes;
        }
    }
}
