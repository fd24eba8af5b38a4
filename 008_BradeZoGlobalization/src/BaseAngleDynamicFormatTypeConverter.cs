/*
 * Formats and parses Angle values for one fixed set of precision, range, sign and reference modes,
 * which a derived constructor chooses. The constructor checks the modes and builds two format
 * managers up front: one with no decimal digit and one with a single decimal digit.
 * GetFormatManager picks one of them on each call. Before display, ConvertValueToSpecifiedUnit
 * wraps the angle into the chosen range and converts it to the heading unit. ConvertTo and
 * ConvertFrom both pass the culture through the same optional modification.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    public abstract class BaseAngleDynamicFormatTypeConverter :
        BaseAtomicDataDynamicFormatTypeConverter<Angle, AngleUnit>
    {
        #region Internal types

        protected enum DisplaySignMode
        {
            No = 0,
            Yes = 1,
        }

        protected enum ReferenceMode
        {
            None = 0,
            Relative = 1,
        }

        /// <summary>
        /// UseUnitSettings reads UnitSettings.DisplayDecimalForBearingsHeadingsAndAngles at every
        /// conversion, so a change to that setting applies without rebuilding the converter. The
        /// other two members fix the digit count.
        /// </summary>
        protected enum PrecisionMode
        {
            UseUnitSettings = 0,
            NoDigit = 1,
            OneDigit = 2,
        }

        /// <summary>
        /// None leaves the angle as given. The other two wrap it in ConvertValueToSpecifiedUnit,
        /// and ZeroToTwoPi also switches the format range and turns on the 360-to-0 rounding check.
        /// </summary>
        protected enum RangeMode
        {
            None = 0,
            ZeroToTwoPi = 1,
            MinusPiToPi = 2,
        }

        #endregion

        private readonly PrecisionMode _PrecisionMode;
        private readonly RangeMode _RangeMode;
        private readonly ReferenceMode _ReferenceMode;
        private readonly FormatManager _NoDecimalDigitsFormatManager;
        private readonly FormatManager _OneDecimalDigitsFormatManager;
        private readonly CultureModification? _CultureModification;

        [SuppressMessage("Microsoft.Usage", "CA1806:DoNotIgnoreMethodResults", MessageId = "BradeZo.AtomicTypes.Services.InternalUnitsPrecisionInfo.#GetUnitRate(System.Enum,System.Enum)")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        protected BaseAngleDynamicFormatTypeConverter(PrecisionMode precisionMode, RangeMode rangeMode, DisplaySignMode displaySignMode, ReferenceMode referenceMode, CultureModification? cultureModification = null)
        {
            // An enum parameter can hold any integer through a cast, so each one is checked
            // against its declared members, and a bad value throws before any field is set.
            if ((precisionMode != PrecisionMode.UseUnitSettings)
                && (precisionMode != PrecisionMode.NoDigit)
                && (precisionMode != PrecisionMode.OneDigit))
            {
                throw new ArgumentOutOfRangeException("precisionMode");
            }
            if ((rangeMode != RangeMode.ZeroToTwoPi)
                && (rangeMode != RangeMode.MinusPiToPi)
                && (rangeMode != RangeMode.None))
            {
                throw new ArgumentOutOfRangeException("rangeMode");
            }
            if ((displaySignMode != DisplaySignMode.Yes)
                && (displaySignMode != DisplaySignMode.No))
            {
                throw new ArgumentOutOfRangeException("displaySignMode");
            }
            if ((referenceMode != ReferenceMode.Relative)
                && (referenceMode != ReferenceMode.None))
            {
                throw new ArgumentOutOfRangeException("referenceMode");
            }
            // Null is allowed and leaves the culture as it is; otherwise only the three listed
            // modifications are accepted.
            if ((cultureModification.HasValue)
                && (cultureModification != CultureModification.NorthRelativeAngle)
                && (cultureModification != CultureModification.RelativeAngle)
                && (cultureModification != CultureModification.SignLessAngle))
            {
                throw new ArgumentOutOfRangeException("cultureModification");
            }

            // Example: Yes with ZeroToTwoPi gives "+#" and "+#.0", both keyed to "[0; +I["; No
            // with None gives "#" and "#.0", keyed to "]-I; +I[".
            string prefix = "#";
            if (displaySignMode == DisplaySignMode.Yes)
            {
                prefix = "+" + prefix;
            }
            // ZeroToTwoPi gets a range starting at 0 because ConvertValueToSpecifiedUnit runs such
            // values through SetInRangeZeroToTwoPi first; every other range mode keeps this
            // default.
            string limits = "]-I; +I[";
            if (rangeMode == RangeMode.ZeroToTwoPi)
            {
                limits = "[0; +I[";
            }

            _NoDecimalDigitsFormatManager = new FormatManager();
            _NoDecimalDigitsFormatManager.Add(limits, prefix);

            prefix = prefix + ".0";
            _OneDecimalDigitsFormatManager = new FormatManager();
            _OneDecimalDigitsFormatManager.Add(limits, prefix);

            this._PrecisionMode = precisionMode;
            this._RangeMode = rangeMode;
            this._ReferenceMode = referenceMode;
            this._CultureModification = cultureModification;
        }

        protected override AngleUnit UserUnit => UnitSettings.HeadingUnit;

        protected override string GetUnitString(AngleUnit unit)
        {
            // Only ReferenceMode.Relative adds text after the unit string. When the reference is
            // empty, Trim removes the trailing space left by "{0} {1}".
            string referenceString = null;
            switch (_ReferenceMode)
            {
                case ReferenceMode.Relative:
                    referenceString = StringTable.RelativeAngleReference;
                    break;
                case ReferenceMode.None:
                default:
                    break;
            }
            return String.Format(CultureInfo.InvariantCulture, "{0} {1}", UnitStringsProvider.GetString(unit), (referenceString ?? String.Empty)).Trim();
        }

        protected override FormatManager GetFormatManager(AngleUnit unit)
        {
            // An explicit NoDigit or OneDigit mode decides the digit count; only UseUnitSettings
            // looks at the setting.
            bool hasDecimal = _PrecisionMode == PrecisionMode.OneDigit;
            if (_PrecisionMode == PrecisionMode.UseUnitSettings)
            {
                hasDecimal = UnitSettings.DisplayDecimalForBearingsHeadingsAndAngles;
            }
            if (!hasDecimal)
            {
                return _NoDecimalDigitsFormatManager;
            }
            return _OneDecimalDigitsFormatManager;
        }

        public override Object ConvertTo(CultureInfo culture, Object value, Type destinationType)
        {
            // ConvertFrom applies the same culture step, so formatting and parsing both work with
            // the same modified culture.
            culture = ModifyCulture(culture);
            return base.ConvertTo(culture, value, destinationType);
        }

        private CultureInfo ModifyCulture(CultureInfo culture)
        {
            culture = EnsureNonNull(culture);
            if (_CultureModification.HasValue)
            {
                culture = culture.ModifyCulture(_CultureModification.Value);
            }
            return culture;
        }

        protected override Double ConvertValueToSpecifiedUnit(Angle atomicData, AngleUnit userUnit)
        {
            // The wrap is applied to the Angle before unit conversion, so the range holds in
            // whichever unit the value ends up in.
            switch (_RangeMode)
            {
                case RangeMode.ZeroToTwoPi:
                    atomicData = atomicData.SetInRangeZeroToTwoPi();
                    break;
                case RangeMode.MinusPiToPi:
                    atomicData = atomicData.SetInRangeMinusPiToPi();
                    break;
                case RangeMode.None:
                default:
                    break;
            }
            Double valueInUserUnit = DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);

            // Ensure that a value like 359.99 will be displayed 0 instead of 360
            if (_RangeMode == RangeMode.ZeroToTwoPi)
            {
                // The constructor admits only the three precision modes, so one of the cases below
                // always replaces this initial value.
                Int32 digitsAfterDecimalPoint = 42;
                switch (_PrecisionMode)
                {
                    case PrecisionMode.UseUnitSettings:
                        digitsAfterDecimalPoint = UnitSettings.DisplayDecimalForBearingsHeadingsAndAngles ? 1 : 0;
                        break;
                    case PrecisionMode.NoDigit:
                        digitsAfterDecimalPoint = 0;
                        break;
                    case PrecisionMode.OneDigit:
                        digitsAfterDecimalPoint = 1;
                        break;
                    default:
                        break;
                }
                // Example with OneDigit: 359.97 would round to 360.0 at one decimal, so the check
                // triggers and 0 is returned; 359.94 is kept as is.
                if (FormatDescription.WillBeRounded(valueInUserUnit, digitsAfterDecimalPoint, 360))
                {
                    valueInUserUnit = 0;
                }
            }

            return valueInUserUnit;
        }

        public override Object ConvertFrom(CultureInfo culture, Object value)
        {
            culture = ModifyCulture(culture);
            return base.ConvertFrom(culture, value);
        }
    }
}
