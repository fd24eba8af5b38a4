/*
 * Converts values of a unit enum to and from text. Output comes from the subclass's GetUnitString
 * with a format code resolved once: CustomFormat when UnitStringsProvider lists it among
 * KnownFormats, otherwise DefaultFormat "L". Input text is turned into an enum value by
 * UnitFactory. Failures other than NotSupportedException are replaced by the base converter's
 * conversion exceptions.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Unit;
    using Internal;

    internal abstract class BaseAtomicUnitCustomFormatTypeConverter<TUnitEnum> : BaseCustomFormatTypeConverter
        where TUnitEnum : struct, IComparable, IFormattable
    {
        #region Construction

        protected BaseAtomicUnitCustomFormatTypeConverter(string customFormat) : base(customFormat)
        {
            // The constraints admit any comparable, formattable struct, so a non-enum TUnitEnum is
            // rejected here with InvalidOperationException.
            if (!typeof(TUnitEnum).GetTypeInfo().IsEnum)
            {
                throw new InvalidOperationException();
            }
        }
        #endregion

        #region Overridden members

        protected override string DefaultFormat
        {
            get { return "L"; }
        }

        protected abstract string GetUnitString(TUnitEnum value, string format);

        #endregion

        #region Members

        /// <summary>
        /// Resolved format code; it is set on the first string conversion and reused, so later
        /// CustomFormat changes are not seen.
        /// </summary>
        string _Format;

        #endregion
        #region Methods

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
                        // Only an exact TUnitEnum value is handled; other values and targets go to
                        // the base converter.
                        if (value.GetType() == typeof(TUnitEnum))
                        {
                            InitializeFormat();
                            return GetUnitString((TUnitEnum)value, _Format);
                        }
                    }
                }
                catch (NotSupportedException)
                {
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
            if (destinationType == typeof(string))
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
                    string text = value as string;
                    // Null, empty or non-string input skips parsing and goes to the base
                    // converter.
                    if (!string.IsNullOrEmpty(text))
                    {
                        return UnitFactory.FromString<TUnitEnum>(text);
                    }
                }
                catch (NotSupportedException)
                {
                    throw;
                }
                catch (Exception)
                {
                    throw GetConvertFromException(value);
                }
            }
            return base.ConvertFrom(culture, value);
        }

        public override bool CanConvertFrom(Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }
            return base.CanConvertFrom(sourceType);
        }

        /// <summary>
        /// Runs its body only while _Format is empty. Example: a CustomFormat missing from
        /// KnownFormats leaves _Format as "L", and that value then sticks for later calls.
        /// </summary>
        private void InitializeFormat()
        {
            if (string.IsNullOrEmpty(_Format))
            {
                _Format = CustomFormat;
                if (!UnitStringsProvider.KnownFormats.Contains(_Format))
                {
                    _Format = DefaultFormat;
                }
            }
        }
        #endregion
    }
}
