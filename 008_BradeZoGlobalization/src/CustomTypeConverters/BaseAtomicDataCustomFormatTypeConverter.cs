/*
 * Converts atomic quantities, and pairs of them, between typed values and either a string or a
 * string array. Output goes through AtomicDataToValueAndUnitConverter, which is handed the
 * converter itself. The explicit IAtomicDataConverter members forward to protected hooks that
 * subclasses supply: the user unit, the unit label, conversion into a unit, the number formatter,
 * and optional alternate-unit, special-value and culture hints. Input text is split into a number
 * and an optional unit label, with the unit defaulting to UserUnit, and DataFactory builds the
 * quantity. The parsed format is cached on first use, so later CustomFormat changes are not seen.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    internal abstract class BaseAtomicDataCustomFormatTypeConverter<TAtomicData, TUnitEnum> : BaseCustomFormatTypeConverter, IAtomicDataConverter<TAtomicData, TUnitEnum>
        where TAtomicData : struct, IAtomicData
        where TUnitEnum : struct, IComparable, IFormattable
    {
        #region Construction

        protected BaseAtomicDataCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
            CheckTypeParameter();
        }

        protected BaseAtomicDataCustomFormatTypeConverter() : base()
        {
            CheckTypeParameter();
        }

        /// <summary>
        /// The constraints admit any comparable, formattable struct, so the enum requirement is
        /// checked here. Both constructors call it, so a non-enum TUnitEnum fails at construction
        /// with InvalidOperationException.
        /// </summary>
        private static void CheckTypeParameter()
        {
            if (!typeof(TUnitEnum).GetTypeInfo().IsEnum)
            {
                throw new InvalidOperationException();
            }
        }
        #endregion

        #region Overridable members

        [Obfuscation]
        protected abstract TUnitEnum UserUnit { get; }

        /// <summary>
        /// Supplies the label for a unit; the only caller shown is the explicit interface member
        /// below.
        /// </summary>
        protected abstract string GetUnitString(TUnitEnum unit);

        protected abstract double ConvertValueToSpecifiedUnit(TAtomicData atomicData, TUnitEnum userUnit);

        /// <summary>
        /// Returns null unless a subclass overrides it to supply alternate-unit data for mainUnit.
        /// </summary>
        protected virtual IList<AlternateUnitInformation<TUnitEnum>> GetAlternateUnitInformation(TUnitEnum mainUnit)
        {
            return null;
        }

        /// <summary>
        /// Returns null unless overridden; the value arrives already expressed in userUnit, so a
        /// subclass can match specific numbers in that unit.
        /// </summary>
        protected virtual PeculiarValueInformation<TUnitEnum> GetPeculiarValueInformation(double valueInUserUnit, TUnitEnum userUnit)
        {
            return null;
        }

        /// <summary>
        /// Null by default; a subclass returns a CultureModification to request one.
        /// </summary>
        protected virtual CultureModification? RequestedCultureModification
        {
            get
            {
                return null;
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Parsed from CustomFormat, or from DefaultFormat if that fails, on the first GetFormatter
        /// call, then reused for the converter's lifetime.
        /// </summary>
        private FormatDescription _FormatDescription;

        #endregion

        #region Methods

        /// <summary>
        /// userUnit is ignored here, so all units share one formatter, though overrides may choose
        /// one per unit. Only the CustomFormat parse is guarded: a FormatException there falls back
        /// to DefaultFormat, but a failing DefaultFormat parse propagates.
        /// </summary>
        protected virtual IDoubleFormatter GetFormatter(TUnitEnum userUnit)
        {
            if (_FormatDescription == null)
            {
                try
                {
                    _FormatDescription = FormatDescription.Parse(CustomFormat);
                }
                catch (FormatException)
                {
                    _FormatDescription = FormatDescription.Parse(DefaultFormat);
                }
            }
            return _FormatDescription;
        }

        /// <summary>
        /// Handles string and string[] targets for a single quantity or an AtomicPair, matched by
        /// exact runtime type; null values and every other case go to the base converter.
        /// </summary>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
            {
                throw new ArgumentNullException("destinationType");
            }
            if (value != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    if (destinationType == typeof(string))
                    {
                        if (value.GetType() == typeof(TAtomicData))
                        {
                            // Reuses the string[] branch so both targets share one formatting
                            // path. Example: {"12.5", "km"} gives "12.5 km", while {"12.5", ""} or
                            // a one-element array gives "12.5".
                            string[] valueAndUnit = ConvertTo(culture, value, typeof(string[])) as string[];
                            if (valueAndUnit != null)
                            {
                                return valueAndUnit.Length < 2 || String.IsNullOrEmpty(valueAndUnit[1])
                                    ? valueAndUnit[0]
                                    : valueAndUnit[0] + " " + valueAndUnit[1];
                            }
                        }
                        else if (value.GetType() == typeof(AtomicPair<TAtomicData>))
                        {
                            AtomicPair<TAtomicData> pair = (AtomicPair<TAtomicData>)value;
                            // Each half is formatted as a single quantity, then the two texts are
                            // joined with Separator between them.
                            return ConvertTo(culture, pair.First, destinationType) + Separator + ConvertTo(culture, pair.Second, destinationType);
                        }
                    }
                    else if (destinationType == typeof(String[]))
                    {
                        if (value.GetType() == typeof(TAtomicData))
                        {
                            // Filled in place by the helper; slot 1 holds the unit text that the
                            // string branch appends after a space.
                            string[] valueAndUnit = new String[2];
                            AtomicDataToValueAndUnitConverter.ConvertAtomicToValueAndUnit((TAtomicData)value, culture, this, valueAndUnit);
                            return valueAndUnit;
                        }
                        else if (value.GetType() == typeof(AtomicPair<TAtomicData>))
                        {
                            AtomicPair<TAtomicData> pair = (AtomicPair<TAtomicData>)value;
                            // Here each element is a whole formatted quantity, number and unit
                            // together, not the number/unit split used for a single value.
                            return new String[]
                            {
                                ConvertTo(culture, pair.First, typeof(String)) as string,
                                ConvertTo(culture, pair.Second, typeof(String)) as string
                            };
                        }
                    }
                }
                catch (NotSupportedException)
                {
                    // NotSupportedException passes through unchanged; any other failure is
                    // replaced by GetConvertToException for this value and target type.
                    throw;
                }
                catch (Exception)
                {
                    throw GetConvertToException(value, destinationType);
                }
            }
            return base.ConvertTo(culture, value, destinationType);
        }

        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string) || destinationType == typeof(string[]))
            {
                return true;
            }
            return base.CanConvertTo(destinationType);
        }

        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    if (value.GetType() == typeof(String))
                    {
                        // Splits the text, using culture, into a number and an optional unit
                        // label.
                        ValueAndUnit valueAndUnit = ValueAndUnit.Parse(value as string, culture);
                        // Without a label the number is read in the user's unit, so "12" means 12
                        // of UserUnit; with a label, UnitFactory resolves the unit from that
                        // label.
                        TUnitEnum unit = UserUnit;
                        if (!String.IsNullOrEmpty(valueAndUnit.Unit))
                        {
                            unit = UnitFactory.FromString<TUnitEnum>(valueAndUnit.Unit);
                        }
                        return DataFactory.FromSpecifiedUnit<TAtomicData, TUnitEnum>(valueAndUnit.Value, unit);
                    }
                    else if (value.GetType() == typeof(String[]))
                    {
                        string[] valuesAndUnits = (string[])value;
                        // Only two-element arrays become a pair, each element parsed recursively
                        // as a full quantity; arrays of any other length fall through to the base
                        // converter.
                        if (valuesAndUnits.Length == 2)
                        {
                            TAtomicData value1 = (TAtomicData)ConvertFrom(culture, valuesAndUnits[0]);
                            TAtomicData value2 = (TAtomicData)ConvertFrom(culture, valuesAndUnits[1]);
                            return new AtomicPair<TAtomicData>(value1, value2);
                        }
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    // Parse failures other than NotSupportedException surface as
                    // GetConvertFromException for the original input.
                    throw GetConvertFromException(value);
                }
            }
            return base.ConvertFrom(culture, value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            if (sourceType == typeof(string) || sourceType == typeof(string[]))
            {
                return true;
            }
            return base.CanConvertFrom(sourceType);
        }
        #endregion

        #region IAtomicDataConverter<TAtomicData, TUnitEnum> Members

        /// <summary>
        /// These explicit members only forward to the protected hooks, so code holding the
        /// converter as IAtomicDataConverter reaches the subclass overrides while those stay
        /// protected.
        /// </summary>
        TUnitEnum IAtomicDataConverter<TAtomicData, TUnitEnum>.UserUnit
        {
            get { return UserUnit; }
        }

        string IAtomicDataConverter<TAtomicData, TUnitEnum>.GetUnitString(TUnitEnum unit)
        {
            return GetUnitString(unit);
        }

        double IAtomicDataConverter<TAtomicData, TUnitEnum>.ConvertValueToSpecifiedUnit(TAtomicData atomicData, TUnitEnum userUnit)
        {
            return ConvertValueToSpecifiedUnit(atomicData, userUnit);
        }

        CultureModification? IAtomicDataConverter<TAtomicData, TUnitEnum>.RequestedCultureModification
        {
            get { return RequestedCultureModification; }
        }

        IList<AlternateUnitInformation<TUnitEnum>> IAtomicDataConverter<TAtomicData, TUnitEnum>.GetAlternateUnitInformation(TUnitEnum mainUnit)
        {
            return GetAlternateUnitInformation(mainUnit);
        }

        PeculiarValueInformation<TUnitEnum> IAtomicDataConverter<TAtomicData, TUnitEnum>.GetPeculiarValueInformation(double valueInUserUnit, TUnitEnum userUnit)
        {
            return GetPeculiarValueInformation(valueInUserUnit, userUnit);
        }

        IDoubleFormatter IAtomicDataConverter<TAtomicData, TUnitEnum>.GetFormatter(TUnitEnum userUnit)
        {
            return GetFormatter(userUnit);
        }
        #endregion
    }
}
