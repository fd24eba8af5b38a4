namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Container for distance conversion constants.
    /// </summary>
    internal static class DistanceConverter
    {
        /// <summary>
        /// Converts one value between two distance units by passing the enum values as integer
        /// indexes into the shared table. The numeric value of each DistanceUnit member must
        /// therefore equal the row and column the table assigns it below.
        /// </summary>
        internal static double Convert(double originalValue, Unit.DistanceUnit originalUnit, Unit.DistanceUnit desiredUnit)
            => BaseConverter.Convert<Unit.DistanceUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionConstants);

        /// <summary>
        /// Converts one value into several distance units at once, using the same table and index
        /// rule as the single-unit overload. The result array should have one entry per desired
        /// unit.
        /// </summary>
        internal static double[] Convert(double originalValue, Unit.DistanceUnit originalUnit, Unit.DistanceUnit[] desiredUnits)
            => BaseConverter.Convert<Unit.DistanceUnit>(originalValue, (int)originalUnit, ArrayHelper.ChangeType(desiredUnits), _ConversionConstants);

        /// <summary>
        /// Builds the square lookup table of distance factors. The row is the original unit and the
        /// column is the desired unit. Each diagonal entry is 1, and each pair [a, b] and [b, a]
        /// holds reciprocal values. For example, [Bohr, AkmaRichter] = 100000 and [AkmaRichter,
        /// Bohr] = 1.0E-5.
        /// </summary>
        private static double[,] InitializeConversionConstants()
        {
            // The table size follows the enum's member count, not the thirteen indexes assigned
            // here. If the enum gains members, their rows and columns stay 0 until values are
            // added, and any conversion touching them yields 0.
            var unitCount = System.Enum.GetValues(typeof(Unit.DistanceUnit)).Length;
            var conversionConstants = new double[unitCount, unitCount];

            // These indexes must match the integer values of the DistanceUnit members, because the
            // Convert overloads cast the enum straight to int. Renumbering the enum without
            // changing these silently pairs values with the wrong units.
            var indexAkmaRichter = 0;
            var indexAngstrom = 1;
            var indexArpentCanada = 2;
            var indexAstronomicalUnit = 3;
            var indexBarleycorn = 4;
            var indexBohr = 5;
            var indexCentimeter = 6;
            var indexChain = 7;
            var indexClassicalElectronRadius = 8;
            var indexCompoundFathom = 9;
            var indexCunitInternational = 10;
            var indexCubit = 11;
            var indexDecimetre = 12;

            // Row for AkmaRichter as the original unit. Keep each value here the reciprocal of the
            // matching AkmaRichter column entry in the other rows. For example, [AkmaRichter,
            // Centimeter] = 0.01 pairs with [Centimeter, AkmaRichter] = 100.
            conversionConstants[indexAkmaRichter, indexAkmaRichter] = 1;
            conversionConstants[indexAkmaRichter, indexAngstrom] = 0.00546806649168854;
            conversionConstants[indexAkmaRichter, indexArpentCanada] = 0.0328083989501312;
            conversionConstants[indexAkmaRichter, indexAstronomicalUnit] = 0.0065997888;
            conversionConstants[indexAkmaRichter, indexBarleycorn] = 0.39370078740157477;
            conversionConstants[indexAkmaRichter, indexBohr] = 1.0E-5;
            conversionConstants[indexAkmaRichter, indexCentimeter] = 0.01;
            conversionConstants[indexAkmaRichter, indexChain] = 5.39956803455724E-6;
            conversionConstants[indexAkmaRichter, indexClassicalElectronRadius] = 0.006172839447362514;
            conversionConstants[indexAkmaRichter, indexCompoundFathom] = 1.5706706731410453E-9;
            conversionConstants[indexAkmaRichter, indexCunitInternational] = 6.2137119223733E-6;
            conversionConstants[indexAkmaRichter, indexCubit] = 0.0109361329833771;
            conversionConstants[indexAkmaRichter, indexDecimetre] = 1.09361329833771E-5;

            // The rows from here on follow the same column order. When editing a factor, also
            // update its mirror entry in the other row, or a round trip such as Angstrom to Cubit
            // and back will no longer return the starting value. For example, 2.0 here pairs with
            // 0.5 in the Cubit row.
            conversionConstants[indexAngstrom, indexAkmaRichter] = 182.88;
            conversionConstants[indexAngstrom, indexAngstrom] = 1.0;
            conversionConstants[indexAngstrom, indexArpentCanada] = 6.0;
            conversionConstants[indexAngstrom, indexAstronomicalUnit] = 1.206969376;
            conversionConstants[indexAngstrom, indexBarleycorn] = 72.0;
            conversionConstants[indexAngstrom, indexBohr] = 0.0018288;
            conversionConstants[indexAngstrom, indexCentimeter] = 1.8288;
            conversionConstants[indexAngstrom, indexChain] = 0.000987473002159827;
            conversionConstants[indexAngstrom, indexClassicalElectronRadius] = 1.1288240746077;
            conversionConstants[indexAngstrom, indexCompoundFathom] = 2.872442527040336E-7;
            conversionConstants[indexAngstrom, indexCunitInternational] = 0.00113636363636364;
            conversionConstants[indexAngstrom, indexCubit] = 2.0;
            conversionConstants[indexAngstrom, indexDecimetre] = 0.002;

            conversionConstants[indexArpentCanada, indexAkmaRichter] = 30.48;
            conversionConstants[indexArpentCanada, indexAngstrom] = 0.16666666666666666;
            conversionConstants[indexArpentCanada, indexArpentCanada] = 1.0;
            conversionConstants[indexArpentCanada, indexAstronomicalUnit] = 0.2011615628299892;
            conversionConstants[indexArpentCanada, indexBarleycorn] = 12.0;
            conversionConstants[indexArpentCanada, indexBohr] = 0.0003048;
            conversionConstants[indexArpentCanada, indexCentimeter] = 0.3048;
            conversionConstants[indexArpentCanada, indexChain] = 0.000164578833693305;
            conversionConstants[indexArpentCanada, indexClassicalElectronRadius] = 0.18814814814814815;
            conversionConstants[indexArpentCanada, indexCompoundFathom] = 4.787404211733909E-8;
            conversionConstants[indexArpentCanada, indexCunitInternational] = 0.0001893939393939394;
            conversionConstants[indexArpentCanada, indexCubit] = 0.3333333333333333;
            conversionConstants[indexArpentCanada, indexDecimetre] = 0.0003333333333333333;

            conversionConstants[indexAstronomicalUnit, indexAkmaRichter] = 151.52;
            conversionConstants[indexAstronomicalUnit, indexAngstrom] = 0.828521434820647;
            conversionConstants[indexAstronomicalUnit, indexArpentCanada] = 4.97112860892389;
            conversionConstants[indexAstronomicalUnit, indexAstronomicalUnit] = 1.0;
            conversionConstants[indexAstronomicalUnit, indexBarleycorn] = 59.6535433070866;
            conversionConstants[indexAstronomicalUnit, indexBohr] = 0.0015152;
            conversionConstants[indexAstronomicalUnit, indexCentimeter] = 1.5152;
            conversionConstants[indexAstronomicalUnit, indexChain] = 0.000818142548596113;
            conversionConstants[indexAstronomicalUnit, indexClassicalElectronRadius] = 0.9353086421088126;
            conversionConstants[indexAstronomicalUnit, indexCompoundFathom] = 2.3798802039433136E-7;
            conversionConstants[indexAstronomicalUnit, indexCunitInternational] = 0.0009415016304780085;
            conversionConstants[indexAstronomicalUnit, indexCubit] = 1.6570428696412944;
            conversionConstants[indexAstronomicalUnit, indexDecimetre] = 0.0016570428696412944;

            conversionConstants[indexBarleycorn, indexAkmaRichter] = 2.54;
            conversionConstants[indexBarleycorn, indexAngstrom] = 0.0138888888888889;
            conversionConstants[indexBarleycorn, indexArpentCanada] = 0.083333333333333;
            conversionConstants[indexBarleycorn, indexAstronomicalUnit] = 0.01676346356916579;
            conversionConstants[indexBarleycorn, indexBarleycorn] = 1.0;
            conversionConstants[indexBarleycorn, indexBohr] = 2.54E-5;
            conversionConstants[indexBarleycorn, indexCentimeter] = 0.0254;
            conversionConstants[indexBarleycorn, indexChain] = 1.371490280777E-5;
            conversionConstants[indexBarleycorn, indexClassicalElectronRadius] = 0.01567901235309091;
            conversionConstants[indexBarleycorn, indexCompoundFathom] = 3.989503509778253E-9;
            conversionConstants[indexBarleycorn, indexCunitInternational] = 1.57828282828E-5;
            conversionConstants[indexBarleycorn, indexCubit] = 0.0277777777777778;
            conversionConstants[indexBarleycorn, indexDecimetre] = 2.77777777777778E-5;

            // The Bohr row uses factors 1000 times larger than the Centimeter row in every column.
            // For example, [Bohr, Cubit] = 1093.61329833771 against [Centimeter, Cubit] =
            // 1.09361329833771. Keep that ratio if either row changes.
            conversionConstants[indexBohr, indexAkmaRichter] = 100000.0;
            conversionConstants[indexBohr, indexAngstrom] = 546.806649168854;
            conversionConstants[indexBohr, indexArpentCanada] = 3280.83989501312;
            conversionConstants[indexBohr, indexAstronomicalUnit] = 659.9788806758183;
            conversionConstants[indexBohr, indexBarleycorn] = 39370.0787401575;
            conversionConstants[indexBohr, indexBohr] = 1.0;
            conversionConstants[indexBohr, indexCentimeter] = 1000.0;
            conversionConstants[indexBohr, indexChain] = 0.539956803455724;
            conversionConstants[indexBohr, indexClassicalElectronRadius] = 617.2839509090909;
            conversionConstants[indexBohr, indexCompoundFathom] = 0.00015706706731410453;
            conversionConstants[indexBohr, indexCunitInternational] = 0.621371192237334;
            conversionConstants[indexBohr, indexCubit] = 1093.61329833771;
            conversionConstants[indexBohr, indexDecimetre] = 1.09361329833771;

            conversionConstants[indexCentimeter, indexAkmaRichter] = 100;
            conversionConstants[indexCentimeter, indexAngstrom] = 0.546806649168854;
            conversionConstants[indexCentimeter, indexArpentCanada] = 3.28083989501312;
            conversionConstants[indexCentimeter, indexAstronomicalUnit] = 0.65997888;
            conversionConstants[indexCentimeter, indexBarleycorn] = 39.3700787401575;
            conversionConstants[indexCentimeter, indexBohr] = 1.0E-3;
            conversionConstants[indexCentimeter, indexCentimeter] = 1.0;
            conversionConstants[indexCentimeter, indexChain] = 0.0005399568034557236;
            conversionConstants[indexCentimeter, indexClassicalElectronRadius] = 0.6172839509090908;
            conversionConstants[indexCentimeter, indexCompoundFathom] = 1.5706706731410453E-7;
            conversionConstants[indexCentimeter, indexCunitInternational] = 0.0006213711922373339;
            conversionConstants[indexCentimeter, indexCubit] = 1.09361329833771;
            conversionConstants[indexCentimeter, indexDecimetre] = 0.00109361329833771;

            // Chain row entries mirror the Chain column. For example, 185200.0 here pairs with
            // 5.39956803455724E-6 in the AkmaRichter row, and their product is about 1.
            conversionConstants[indexChain, indexAkmaRichter] = 185200.0;
            conversionConstants[indexChain, indexAngstrom] = 1012.68591426072;
            conversionConstants[indexChain, indexArpentCanada] = 6076.1154855643;
            conversionConstants[indexChain, indexAstronomicalUnit] = 1222.2808870116155;
            conversionConstants[indexChain, indexBarleycorn] = 72913.3858267717;
            conversionConstants[indexChain, indexBohr] = 1.8519999999999983;
            conversionConstants[indexChain, indexCentimeter] = 1852.0;
            conversionConstants[indexChain, indexChain] = 1.0;
            conversionConstants[indexChain, indexClassicalElectronRadius] = 1143.2098770836365;
            conversionConstants[indexChain, indexCompoundFathom] = 0.0002908882086657216;
            conversionConstants[indexChain, indexCunitInternational] = 1.15077944802354;
            conversionConstants[indexChain, indexCubit] = 2025.37182852144;
            conversionConstants[indexChain, indexDecimetre] = 2.02537182852144;

            conversionConstants[indexClassicalElectronRadius, indexAkmaRichter] = 162.0;
            conversionConstants[indexClassicalElectronRadius, indexAngstrom] = 0.885826771653543;
            conversionConstants[indexClassicalElectronRadius, indexArpentCanada] = 5.31496062992126;
            conversionConstants[indexClassicalElectronRadius, indexAstronomicalUnit] = 1.0691657856;
            conversionConstants[indexClassicalElectronRadius, indexBarleycorn] = 63.7795275590551;
            conversionConstants[indexClassicalElectronRadius, indexBohr] = 0.00162;
            conversionConstants[indexClassicalElectronRadius, indexCentimeter] = 1.62;
            conversionConstants[indexClassicalElectronRadius, indexChain] = 0.000874730021598272;
            conversionConstants[indexClassicalElectronRadius, indexClassicalElectronRadius] = 1.0;
            conversionConstants[indexClassicalElectronRadius, indexCompoundFathom] = 2.5444864904884937E-7;
            conversionConstants[indexClassicalElectronRadius, indexCunitInternational] = 0.00100662133142448;
            conversionConstants[indexClassicalElectronRadius, indexCubit] = 1.77165354330708;
            conversionConstants[indexClassicalElectronRadius, indexDecimetre] = 0.00177165354330708;

            // Two entries in this row are written with shifted exponents. 6366.707019493707E+5
            // equals 6.366707019493707E+8, and 6962715.463138369E-3 equals 6962.715463138369. The
            // compiled constant is the same whichever notation is used.
            conversionConstants[indexCompoundFathom, indexAkmaRichter] = 6366.707019493707E+5;
            conversionConstants[indexCompoundFathom, indexAngstrom] = 3.4813577315691845E+6;
            conversionConstants[indexCompoundFathom, indexArpentCanada] = 20888146.389415037;
            conversionConstants[indexCompoundFathom, indexAstronomicalUnit] = 4.201892172316332E+6;
            conversionConstants[indexCompoundFathom, indexBarleycorn] = 2.506577566729808E+8;
            conversionConstants[indexCompoundFathom, indexBohr] = 6366.707019493707;
            conversionConstants[indexCompoundFathom, indexCentimeter] = 6.366707019493707E+6;
            conversionConstants[indexCompoundFathom, indexChain] = 3437.7467707849396;
            conversionConstants[indexCompoundFathom, indexClassicalElectronRadius] = 3.9300660614158683E+6;
            conversionConstants[indexCompoundFathom, indexCompoundFathom] = 1.0;
            conversionConstants[indexCompoundFathom, indexCunitInternational] = 3956.0883313285995;
            conversionConstants[indexCompoundFathom, indexCubit] = 6.962715463138369E+6;
            conversionConstants[indexCompoundFathom, indexDecimetre] = 6962715.463138369E-3;

            conversionConstants[indexCunitInternational, indexAkmaRichter] = 160934.4;
            conversionConstants[indexCunitInternational, indexAngstrom] = 880.0;
            conversionConstants[indexCunitInternational, indexArpentCanada] = 5280.0;
            conversionConstants[indexCunitInternational, indexAstronomicalUnit] = 1062.1330517423442;
            conversionConstants[indexCunitInternational, indexBarleycorn] = 63360.0;
            conversionConstants[indexCunitInternational, indexBohr] = 1.609344;
            conversionConstants[indexCunitInternational, indexCentimeter] = 1609.344;
            conversionConstants[indexCunitInternational, indexChain] = 0.868976241900648;
            conversionConstants[indexCunitInternational, indexClassicalElectronRadius] = 993.42222269184;
            conversionConstants[indexCunitInternational, indexCompoundFathom] = 0.0002527749423795508;
            conversionConstants[indexCunitInternational, indexCunitInternational] = 1.0;
            conversionConstants[indexCunitInternational, indexCubit] = 1760.0;
            conversionConstants[indexCunitInternational, indexDecimetre] = 1.76;

            conversionConstants[indexCubit, indexAkmaRichter] = 91.44;
            conversionConstants[indexCubit, indexAngstrom] = 0.5;
            conversionConstants[indexCubit, indexArpentCanada] = 3.0;
            conversionConstants[indexCubit, indexAstronomicalUnit] = 0.6034846884899683;
            conversionConstants[indexCubit, indexBarleycorn] = 36.0;
            conversionConstants[indexCubit, indexBohr] = 0.0009144;
            conversionConstants[indexCubit, indexCentimeter] = 0.9144;
            conversionConstants[indexCubit, indexChain] = 0.000493736501079914;
            conversionConstants[indexCubit, indexClassicalElectronRadius] = 0.5644444444444444;
            conversionConstants[indexCubit, indexCompoundFathom] = 1.436221263520168E-7;
            conversionConstants[indexCubit, indexCunitInternational] = 0.0005681818181818182;
            conversionConstants[indexCubit, indexCubit] = 1.0;
            conversionConstants[indexCubit, indexDecimetre] = 0.001;

            // The Decimetre row is the Cubit row scaled by 1000 in every column. For example,
            // [Decimetre, Bohr] = 0.9144 against [Cubit, Bohr] = 0.0009144.
            conversionConstants[indexDecimetre, indexAkmaRichter] = 91440.0;
            conversionConstants[indexDecimetre, indexAngstrom] = 500.0;
            conversionConstants[indexDecimetre, indexArpentCanada] = 3000.0;
            conversionConstants[indexDecimetre, indexAstronomicalUnit] = 603.4846884899682;
            conversionConstants[indexDecimetre, indexBarleycorn] = 36000.0;
            conversionConstants[indexDecimetre, indexBohr] = 0.9144;
            conversionConstants[indexDecimetre, indexCentimeter] = 914.4;
            conversionConstants[indexDecimetre, indexChain] = 0.493736501079914;
            conversionConstants[indexDecimetre, indexClassicalElectronRadius] = 564.4444444444443;
            conversionConstants[indexDecimetre, indexCompoundFathom] = 0.0001436221263520168;
            conversionConstants[indexDecimetre, indexCunitInternational] = 0.5681818181818182;
            conversionConstants[indexDecimetre, indexCubit] = 1000.0;
            conversionConstants[indexDecimetre, indexDecimetre] = 1.0;

            return conversionConstants;
        }

        /// <summary>
        /// The field is built once by the static initializer before the class is first used, and it
        /// is shared by all calls. The readonly modifier fixes only the reference, so the array
        /// elements could still be changed.
        /// </summary>
        private readonly static double[,] _ConversionConstants = InitializeConversionConstants();
    }
}
