/*
 * Converts distance values between the units of Unit.DistanceUnit by looking up a factor in one
 * shared square table. Both Convert overloads cast their enum arguments to int indices and pass
 * them, with the table, to BaseConverter.Convert. The many-unit overload first passes its target
 * array through ArrayHelper.ChangeType. InitializeConversionConstants builds the table once, when
 * the static field is initialized, so it is complete before either overload can read it. Rows are
 * indexed by the original unit and columns by the desired unit, so every unit added to the enum
 * needs a full row and column here.
 */
namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Container for distance conversion constants.
    /// </summary>
    internal static class DistanceConverter
    {
        /// <summary>
        /// Single-target form: the two enum values become the row and column index. Converting from
        /// Fathom to Yard, for example, selects the entry [Fathom, Yard] = 2.0. The arithmetic on
        /// originalValue is done in BaseConverter.Convert.
        /// </summary>
        internal static double Convert(double originalValue, Unit.DistanceUnit originalUnit, Unit.DistanceUnit desiredUnit)
            => BaseConverter.Convert<Unit.DistanceUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);

        /// <summary>
        /// Many-target form of the overload above. The original unit is still cast to a row index.
        /// The desired units go through ArrayHelper.ChangeType as a whole array and reach
        /// BaseConverter.Convert with the same table.
        /// </summary>
        internal static double[] Convert(double originalValue, Unit.DistanceUnit originalUnit, Unit.DistanceUnit[] desiredUnits)
            => BaseConverter.Convert<Unit.DistanceUnit>(originalValue, (int)originalUnit, ArrayHelper.ChangeType(desiredUnits), _ConversionConstants);

        /// <summary>
        /// Builds the square lookup table of distance factors. The row is the original unit and the
        /// column is the desired unit. Each diagonal entry is 1, and each pair [a, b] and [b, a]
        /// holds reciprocal values. For example, [Kilometer, Centimeter] = 100000 and [Centimeter,
        /// Kilometer] = 1.0E-5.
        /// </summary>
        private static double[,] InitializeConversionConstants()
        {
            // The table size comes from the number of DistanceUnit members, and each unit is used
            // directly as an index below. That only works while the enum values run from 0 upward
            // without gaps. A value at or above the member count would throw
            // IndexOutOfRangeException on its first assignment.
            var unitCount = System.Enum.GetValues(typeof(Unit.DistanceUnit)).Length;
            // A new double array holds 0.0 in every cell, so any row or column not assigned below
            // stays 0 instead of failing.
            var conversionConstants = new double[unitCount, unitCount];

            // These thirteen locals name every row and column filled in below, giving 13 × 13 =
            // 169 assignments.
            var indexCentimeter = (int)Unit.DistanceUnit.Centimeter;
            var indexFathom = (int)Unit.DistanceUnit.Fathom;
            var indexFoot = (int)Unit.DistanceUnit.Foot;
            var indexHiro = (int)Unit.DistanceUnit.Hiro;
            var indexInch = (int)Unit.DistanceUnit.Inch;
            var indexKilometer = (int)Unit.DistanceUnit.Kilometer;
            var indexMeter = (int)Unit.DistanceUnit.Meter;
            var indexNauticalMile = (int)Unit.DistanceUnit.NauticalMile;
            var indexPassiBraza = (int)Unit.DistanceUnit.PassiBraza;
            var indexRadian = (int)Unit.DistanceUnit.Radian;
            var indexUSMile = (int)Unit.DistanceUnit.USMile;
            var indexYard = (int)Unit.DistanceUnit.Yard;
            var indexKiloYard = (int)Unit.DistanceUnit.KiloYard;

            // Row for Centimeter as the original unit. Keep each value here the reciprocal of the
            // matching Centimeter column entry in the other rows. For example, [Centimeter,
            // Meter] = 0.01 pairs with [Meter, Centimeter] = 100.
            conversionConstants[indexCentimeter, indexCentimeter] = 1;
            conversionConstants[indexCentimeter, indexFathom] = 0.00546806649168854;
            conversionConstants[indexCentimeter, indexFoot] = 0.0328083989501312;
            conversionConstants[indexCentimeter, indexHiro] = 0.0065997888;
            conversionConstants[indexCentimeter, indexInch] = 0.39370078740157477;
            // 100000 centimeters make one kilometer, so this entry is 1.0E-5 and the Kilometer row
            // holds 100000.0 for the reverse direction.
            conversionConstants[indexCentimeter, indexKilometer] = 1.0E-5;
            conversionConstants[indexCentimeter, indexMeter] = 0.01;
            conversionConstants[indexCentimeter, indexNauticalMile] = 5.39956803455724E-6;
            conversionConstants[indexCentimeter, indexPassiBraza] = 0.006172839447362514;
            // The Radian column holds the smallest factor in each row. Here 1.5706706731410453E-9
            // times [Radian, Centimeter] = 6366.707019493707E+5 gives about 1.
            conversionConstants[indexCentimeter, indexRadian] = 1.5706706731410453E-9;
            conversionConstants[indexCentimeter, indexUSMile] = 6.2137119223733E-6;
            conversionConstants[indexCentimeter, indexYard] = 0.0109361329833771;
            conversionConstants[indexCentimeter, indexKiloYard] = 1.09361329833771E-5;

            // The rows from here on follow the same column order. When editing a factor, also
            // update its mirror entry in the other row, or a round trip such as Fathom to Yard
            // and back will no longer return the starting value. For example, 2.0 here pairs with
            // 0.5 in the Yard row.
            conversionConstants[indexFathom, indexCentimeter] = 182.88;
            conversionConstants[indexFathom, indexFathom] = 1.0;
            // [Fathom, Foot] = 6.0 and [Fathom, Inch] = 72.0 agree with [Foot, Inch] = 12.0, since
            // 6 × 12 = 72. Entries that chain like this should stay consistent when one of them
            // changes.
            conversionConstants[indexFathom, indexFoot] = 6.0;
            conversionConstants[indexFathom, indexHiro] = 1.206969376;
            conversionConstants[indexFathom, indexInch] = 72.0;
            conversionConstants[indexFathom, indexKilometer] = 0.0018288;
            // 1.8288 is 6 × 0.3048, the [Foot, Meter] factor, and the Centimeter entry above is
            // that value × 100 = 182.88.
            conversionConstants[indexFathom, indexMeter] = 1.8288;
            conversionConstants[indexFathom, indexNauticalMile] = 0.000987473002159827;
            conversionConstants[indexFathom, indexPassiBraza] = 1.1288240746077;
            conversionConstants[indexFathom, indexRadian] = 2.872442527040336E-7;
            conversionConstants[indexFathom, indexUSMile] = 0.00113636363636364;
            conversionConstants[indexFathom, indexYard] = 2.0;
            conversionConstants[indexFathom, indexKiloYard] = 0.002;

            conversionConstants[indexFoot, indexCentimeter] = 30.48;
            // 0.16666666666666666 is the double nearest 1/6, the reciprocal of [Fathom, Foot] =
            // 6.0.
            conversionConstants[indexFoot, indexFathom] = 0.16666666666666666;
            conversionConstants[indexFoot, indexFoot] = 1.0;
            conversionConstants[indexFoot, indexHiro] = 0.2011615628299892;
            conversionConstants[indexFoot, indexInch] = 12.0;
            conversionConstants[indexFoot, indexKilometer] = 0.0003048;
            conversionConstants[indexFoot, indexMeter] = 0.3048;
            conversionConstants[indexFoot, indexNauticalMile] = 0.000164578833693305;
            conversionConstants[indexFoot, indexPassiBraza] = 0.18814814814814815;
            conversionConstants[indexFoot, indexRadian] = 4.787404211733909E-8;
            conversionConstants[indexFoot, indexUSMile] = 0.0001893939393939394;
            conversionConstants[indexFoot, indexYard] = 0.3333333333333333;
            conversionConstants[indexFoot, indexKiloYard] = 0.0003333333333333333;

            // Hiro pairs follow the same reciprocal rule. For example, [Hiro, Meter] = 1.5152 and
            // [Meter, Hiro] = 0.65997888 multiply to about 1.0000.
            conversionConstants[indexHiro, indexCentimeter] = 151.52;
            conversionConstants[indexHiro, indexFathom] = 0.828521434820647;
            conversionConstants[indexHiro, indexFoot] = 4.97112860892389;
            conversionConstants[indexHiro, indexHiro] = 1.0;
            conversionConstants[indexHiro, indexInch] = 59.6535433070866;
            conversionConstants[indexHiro, indexKilometer] = 0.0015152;
            conversionConstants[indexHiro, indexMeter] = 1.5152;
            conversionConstants[indexHiro, indexNauticalMile] = 0.000818142548596113;
            conversionConstants[indexHiro, indexPassiBraza] = 0.9353086421088126;
            conversionConstants[indexHiro, indexRadian] = 2.3798802039433136E-7;
            conversionConstants[indexHiro, indexUSMile] = 0.0009415016304780085;
            conversionConstants[indexHiro, indexYard] = 1.6570428696412944;
            conversionConstants[indexHiro, indexKiloYard] = 0.0016570428696412944;

            // 2.54 pairs with [Centimeter, Inch] = 0.39370078740157477, and their product is about
            // 1.
            conversionConstants[indexInch, indexCentimeter] = 2.54;
            conversionConstants[indexInch, indexFathom] = 0.0138888888888889;
            // This is the reciprocal of [Foot, Inch] = 12.0, written to fifteen decimal places.
            conversionConstants[indexInch, indexFoot] = 0.083333333333333;
            conversionConstants[indexInch, indexHiro] = 0.01676346356916579;
            conversionConstants[indexInch, indexInch] = 1.0;
            conversionConstants[indexInch, indexKilometer] = 2.54E-5;
            conversionConstants[indexInch, indexMeter] = 0.0254;
            conversionConstants[indexInch, indexNauticalMile] = 1.371490280777E-5;
            conversionConstants[indexInch, indexPassiBraza] = 0.01567901235309091;
            conversionConstants[indexInch, indexRadian] = 3.989503509778253E-9;
            conversionConstants[indexInch, indexUSMile] = 1.57828282828E-5;
            conversionConstants[indexInch, indexYard] = 0.0277777777777778;
            conversionConstants[indexInch, indexKiloYard] = 2.77777777777778E-5;

            // The Kilometer row uses factors 1000 times larger than the Meter row in every column.
            // For example, [Kilometer, Yard] = 1093.61329833771 against [Meter, Yard] =
            // 1.09361329833771. Keep that ratio if either row changes.
            conversionConstants[indexKilometer, indexCentimeter] = 100000.0;
            conversionConstants[indexKilometer, indexFathom] = 546.806649168854;
            conversionConstants[indexKilometer, indexFoot] = 3280.83989501312;
            conversionConstants[indexKilometer, indexHiro] = 659.9788806758183;
            conversionConstants[indexKilometer, indexInch] = 39370.0787401575;
            conversionConstants[indexKilometer, indexKilometer] = 1.0;
            // 1000.0 and [Meter, Kilometer] = 1.0E-3 form an exact pair that links the Kilometer
            // and Meter rows.
            conversionConstants[indexKilometer, indexMeter] = 1000.0;
            conversionConstants[indexKilometer, indexNauticalMile] = 0.539956803455724;
            conversionConstants[indexKilometer, indexPassiBraza] = 617.2839509090909;
            conversionConstants[indexKilometer, indexRadian] = 0.00015706706731410453;
            // 0.621371192237334 is the reciprocal of [USMile, Kilometer] = 1.609344.
            conversionConstants[indexKilometer, indexUSMile] = 0.621371192237334;
            conversionConstants[indexKilometer, indexYard] = 1093.61329833771;
            conversionConstants[indexKilometer, indexKiloYard] = 1.09361329833771;

            // The Meter row is the Centimeter row scaled by 100 in each column. For example,
            // [Meter, Fathom] = 0.546806649168854 against [Centimeter, Fathom] =
            // 0.00546806649168854, and [Meter, Hiro] = 0.65997888 against 0.0065997888.
            conversionConstants[indexMeter, indexCentimeter] = 100;
            conversionConstants[indexMeter, indexFathom] = 0.546806649168854;
            conversionConstants[indexMeter, indexFoot] = 3.28083989501312;
            conversionConstants[indexMeter, indexHiro] = 0.65997888;
            conversionConstants[indexMeter, indexInch] = 39.3700787401575;
            conversionConstants[indexMeter, indexKilometer] = 1.0E-3;
            conversionConstants[indexMeter, indexMeter] = 1.0;
            conversionConstants[indexMeter, indexNauticalMile] = 0.0005399568034557236;
            conversionConstants[indexMeter, indexPassiBraza] = 0.6172839509090908;
            conversionConstants[indexMeter, indexRadian] = 1.5706706731410453E-7;
            conversionConstants[indexMeter, indexUSMile] = 0.0006213711922373339;
            conversionConstants[indexMeter, indexYard] = 1.09361329833771;
            conversionConstants[indexMeter, indexKiloYard] = 0.00109361329833771;

            // NauticalMile row entries mirror the NauticalMile column. For example, 185200.0 here
            // pairs with 5.39956803455724E-6 in the Centimeter row, and their product is about 1.
            conversionConstants[indexNauticalMile, indexCentimeter] = 185200.0;
            conversionConstants[indexNauticalMile, indexFathom] = 1012.68591426072;
            conversionConstants[indexNauticalMile, indexFoot] = 6076.1154855643;
            conversionConstants[indexNauticalMile, indexHiro] = 1222.2808870116155;
            conversionConstants[indexNauticalMile, indexInch] = 72913.3858267717;
            // 1.8519999999999983 is 1852.0 / 1000 with floating-point rounding carried along.
            // [Kilometer, NauticalMile] = 0.539956803455724 is its reciprocal.
            conversionConstants[indexNauticalMile, indexKilometer] = 1.8519999999999983;
            conversionConstants[indexNauticalMile, indexMeter] = 1852.0;
            conversionConstants[indexNauticalMile, indexNauticalMile] = 1.0;
            conversionConstants[indexNauticalMile, indexPassiBraza] = 1143.2098770836365;
            conversionConstants[indexNauticalMile, indexRadian] = 0.0002908882086657216;
            conversionConstants[indexNauticalMile, indexUSMile] = 1.15077944802354;
            conversionConstants[indexNauticalMile, indexYard] = 2025.37182852144;
            conversionConstants[indexNauticalMile, indexKiloYard] = 2.02537182852144;

            // [PassiBraza, Meter] = 1.62 and [Meter, PassiBraza] = 0.6172839509090908 multiply to
            // about 1, so the two stay a reciprocal pair.
            conversionConstants[indexPassiBraza, indexCentimeter] = 162.0;
            conversionConstants[indexPassiBraza, indexFathom] = 0.885826771653543;
            conversionConstants[indexPassiBraza, indexFoot] = 5.31496062992126;
            conversionConstants[indexPassiBraza, indexHiro] = 1.0691657856;
            conversionConstants[indexPassiBraza, indexInch] = 63.7795275590551;
            conversionConstants[indexPassiBraza, indexKilometer] = 0.00162;
            conversionConstants[indexPassiBraza, indexMeter] = 1.62;
            conversionConstants[indexPassiBraza, indexNauticalMile] = 0.000874730021598272;
            conversionConstants[indexPassiBraza, indexPassiBraza] = 1.0;
            conversionConstants[indexPassiBraza, indexRadian] = 2.5444864904884937E-7;
            conversionConstants[indexPassiBraza, indexUSMile] = 0.00100662133142448;
            conversionConstants[indexPassiBraza, indexYard] = 1.77165354330708;
            conversionConstants[indexPassiBraza, indexKiloYard] = 0.00177165354330708;

            // [Radian, Kilometer] = 6366.707019493707 is the base of this row. This Centimeter
            // entry, written with exponent E+5, equals that value × 100000 = 636670701.9493707.
            // The Meter entry equals it × 1000.
            conversionConstants[indexRadian, indexCentimeter] = 6366.707019493707E+5;
            conversionConstants[indexRadian, indexFathom] = 3.4813577315691845E+6;
            conversionConstants[indexRadian, indexFoot] = 20888146.389415037;
            conversionConstants[indexRadian, indexHiro] = 4.201892172316332E+6;
            conversionConstants[indexRadian, indexInch] = 2.506577566729808E+8;
            conversionConstants[indexRadian, indexKilometer] = 6366.707019493707;
            conversionConstants[indexRadian, indexMeter] = 6.366707019493707E+6;
            conversionConstants[indexRadian, indexNauticalMile] = 3437.7467707849396;
            conversionConstants[indexRadian, indexPassiBraza] = 3.9300660614158683E+6;
            conversionConstants[indexRadian, indexRadian] = 1.0;
            conversionConstants[indexRadian, indexUSMile] = 3956.0883313285995;
            conversionConstants[indexRadian, indexYard] = 6.962715463138369E+6;
            // Written as 6962715.463138369E-3, this is 6962.715463138369, the [Radian, Yard] entry
            // divided by 1000. That matches the Yard to KiloYard factor of 0.001.
            conversionConstants[indexRadian, indexKiloYard] = 6962715.463138369E-3;

            // The imperial entries here chain together. 5280 feet divided by 1760 yards gives 3,
            // which equals [Yard, Foot] = 3.0, and 880 fathoms × 2.0 gives the 1760 yards.
            conversionConstants[indexUSMile, indexCentimeter] = 160934.4;
            conversionConstants[indexUSMile, indexFathom] = 880.0;
            conversionConstants[indexUSMile, indexFoot] = 5280.0;
            conversionConstants[indexUSMile, indexHiro] = 1062.1330517423442;
            conversionConstants[indexUSMile, indexInch] = 63360.0;
            conversionConstants[indexUSMile, indexKilometer] = 1.609344;
            conversionConstants[indexUSMile, indexMeter] = 1609.344;
            conversionConstants[indexUSMile, indexNauticalMile] = 0.868976241900648;
            conversionConstants[indexUSMile, indexPassiBraza] = 993.42222269184;
            conversionConstants[indexUSMile, indexRadian] = 0.0002527749423795508;
            conversionConstants[indexUSMile, indexUSMile] = 1.0;
            conversionConstants[indexUSMile, indexYard] = 1760.0;
            conversionConstants[indexUSMile, indexKiloYard] = 1.76;

            // 91.44 is 100 × [Yard, Meter] = 0.9144, and 0.9144 is itself 3 × [Foot, Meter] =
            // 0.3048.
            conversionConstants[indexYard, indexCentimeter] = 91.44;
            conversionConstants[indexYard, indexFathom] = 0.5;
            conversionConstants[indexYard, indexFoot] = 3.0;
            conversionConstants[indexYard, indexHiro] = 0.6034846884899683;
            conversionConstants[indexYard, indexInch] = 36.0;
            conversionConstants[indexYard, indexKilometer] = 0.0009144;
            conversionConstants[indexYard, indexMeter] = 0.9144;
            conversionConstants[indexYard, indexNauticalMile] = 0.000493736501079914;
            conversionConstants[indexYard, indexPassiBraza] = 0.5644444444444444;
            conversionConstants[indexYard, indexRadian] = 1.436221263520168E-7;
            conversionConstants[indexYard, indexUSMile] = 0.0005681818181818182;
            conversionConstants[indexYard, indexYard] = 1.0;
            conversionConstants[indexYard, indexKiloYard] = 0.001;

            // The KiloYard row is the Yard row scaled by 1000 in every column. For example,
            // [KiloYard, Kilometer] = 0.9144 against [Yard, Kilometer] = 0.0009144.
            conversionConstants[indexKiloYard, indexCentimeter] = 91440.0;
            conversionConstants[indexKiloYard, indexFathom] = 500.0;
            conversionConstants[indexKiloYard, indexFoot] = 3000.0;
            conversionConstants[indexKiloYard, indexHiro] = 603.4846884899682;
            conversionConstants[indexKiloYard, indexInch] = 36000.0;
            conversionConstants[indexKiloYard, indexKilometer] = 0.9144;
            conversionConstants[indexKiloYard, indexMeter] = 914.4;
            conversionConstants[indexKiloYard, indexNauticalMile] = 0.493736501079914;
            conversionConstants[indexKiloYard, indexPassiBraza] = 564.4444444444443;
            conversionConstants[indexKiloYard, indexRadian] = 0.0001436221263520168;
            conversionConstants[indexKiloYard, indexUSMile] = 0.5681818181818182;
            // 1000.0 here and [Yard, KiloYard] = 0.001 are the exact pair that ties the Yard and
            // KiloYard rows together.
            conversionConstants[indexKiloYard, indexYard] = 1000.0;
            conversionConstants[indexKiloYard, indexKiloYard] = 1.0;

            // The finished table is handed back once and kept only in _ConversionConstants.
            return conversionConstants;
        }

        /// <summary>
        /// The static initializer runs once, before the class is first used, so both Convert
        /// overloads read a fully built table. It is the only static field, so its place after the
        /// methods causes no ordering issue.
        /// </summary>
        private readonly static double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
