/*
 * Turns a list of sampled values into one display string per sample, made of the formatted number
 * and, optionally, its unit. The injected converter supplies the user unit, formatter and unit
 * string through the shared value-and-unit routine. The UnitBehavior chosen at construction
 * decides, per sample and from its step type, whether the unit is kept. Any other value or
 * destination type goes to the base converter.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using System;
using System.Collections.Generic;
using System.Globalization;

using BradeZo.AtomicTypes;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    public abstract class BaseSampledDataDynamicFormatTypeConverter<TAtomicData, TUnitEnum> : BaseDynamicFormatTypeConverter
        where TAtomicData : struct, IAtomicData
        where TUnitEnum : struct, IComparable, IFormattable
    {
        private readonly IAtomicDataConverter<TAtomicData, TUnitEnum> _Converter;

        private readonly UnitBehavior _UnitBehavior;

        /// <summary>
        /// converter is typed as object but must implement IAtomicDataConverter for the same
        /// TAtomicData and TUnitEnum, otherwise an ArgumentOutOfRangeException is thrown;
        /// unitbehavior must be one of the four named members, so a cast number such as 7 is
        /// rejected here and not at conversion time.
        /// </summary>
        protected BaseSampledDataDynamicFormatTypeConverter(object converter, UnitBehavior unitbehavior)
        {
            if (converter == null) throw new ArgumentNullException("converter");
            _Converter = converter as IAtomicDataConverter<TAtomicData, TUnitEnum>;
            if (_Converter == null) throw new ArgumentOutOfRangeException("converter");
            if (unitbehavior != UnitBehavior.AlwaysInclude && unitbehavior != UnitBehavior.NeverInclude && unitbehavior != UnitBehavior.IncludeForLargeSteps && unitbehavior != UnitBehavior.IncludeForSmallSteps)
            {
                throw new ArgumentOutOfRangeException("unitbehavior");
            }
            _UnitBehavior = unitbehavior;
        }

        public override bool CanConvertTo(Type destinationType)
        {
            // string[] is the only extra target, and it is handled only for values that are an
            // IList of SampledData of TAtomicData.
            if (destinationType == typeof(string[])) return true;
            return base.CanConvertTo(destinationType);
        }

        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null) throw new ArgumentNullException("destinationType");
            var concreteValue = value as IList<SampledData<TAtomicData>>;
            if (concreteValue != null)
            {
                culture = EnsureNonNull(culture);
                try
                {
                    if (destinationType == typeof(string[]))
                    {
                        // The output has the same length and order as the input list; an empty
                        // list yields an empty array.
                        var ret = new string[concreteValue.Count];
                        for (int j = 0; j < concreteValue.Count; j++)
                        {
                            var item = concreteValue[j];
                            {
                                // Slot 0 receives the formatted number or the not-available text,
                                // and slot 1 receives the unit string.
                                var localResult = new string[2];
                                AtomicDataToValueAndUnitConverter.ConvertAtomicToValueAndUnit(item.Data, culture, _Converter, localResult);

                                var includeUnit = false;
                                switch (this._UnitBehavior)
                                {
                                    case UnitBehavior.NeverInclude: includeUnit = false; break;
                                    case UnitBehavior.AlwaysInclude: includeUnit = true; break;
                                    case UnitBehavior.IncludeForLargeSteps: includeUnit = (item.StepType == SampledDataStepType.Large); break;
                                    case UnitBehavior.IncludeForSmallSteps: includeUnit = (item.StepType == SampledDataStepType.Small); break;
                                    default: throw new InvalidOperationException();
                                }
                                if (!includeUnit)
                                {
                                    localResult[1] = string.Empty;
                                }

                                // Trailing zeros are trimmed only when the text contains the
                                // culture's decimal separator, so an integer such as 100 keeps its
                                // zeros.
                                if (localResult[0].Contains(culture.NumberFormat.NumberDecimalSeparator))
                                {
                                    // For example, with separator "." the text 12.50 becomes 12.5,
                                    // and 3.00 becomes "3." and then 3 once the dangling separator
                                    // is removed below.
                                    localResult[0] = localResult[0].TrimEnd('0', ' ');
                                    if (localResult[0].EndsWith(culture.NumberFormat.NumberDecimalSeparator, StringComparison.Ordinal))
                                    {
                                        localResult[0] = localResult[0].Substring(0, localResult[0].Length - culture.NumberFormat.NumberDecimalSeparator.Length);
                                    }
                                }

                                // With the unit blanked, the format yields "12.5 " and Trim drops
                                // the trailing space; with a unit of kW the result is "12.5 kW".
                                ret[j] = string.Format(CultureInfo.InvariantCulture, "{0} {1}", localResult[0], localResult[1]).Trim();
                            }
                        }
                        return ret;
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    // Failures other than NotSupportedException, including the
                    // InvalidOperationException from the shared routine, are reported as this
                    // converter's NotSupportedException.
                    throw this.GetConvertToException(value, destinationType);
                }
            }
            return base.ConvertTo(culture, value, destinationType);
        }

        protected bool IncludeUnitForBigSteps { get { return false; } }

        protected enum UnitBehavior
        {
            NeverInclude = 0,
            AlwaysInclude,
            IncludeForLargeSteps,
            IncludeForSmallSteps
        }
    }
}
