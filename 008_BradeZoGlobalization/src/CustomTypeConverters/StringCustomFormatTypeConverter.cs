/*
 * Formats strings through a StringFormatDescription and parses text back by trimming it with the
 * same description. The description is parsed lazily from CustomFormat, with DefaultFormat used
 * when the custom pattern raises a FormatException. An array input is concatenated before
 * trimming, and an array output always holds a single formatted string, so both shapes map onto
 * the same single-string logic.
 */
using System;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.String)]
    internal sealed class StringCustomFormatTypeConverter : BaseCustomFormatTypeConverter
    {
        /// <summary>
        /// Cached description; null until InitializeFormat first runs, then shared by formatting
        /// and parsing.
        /// </summary>
        private StringFormatDescription _Format;

        internal StringCustomFormatTypeConverter()
        {
        }

        internal StringCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        {
        }

        protected override string DefaultFormat
        {
            get { return "Length=[0; +I[;Characters=[All];Filling=[∙]"; }
        }

        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == null)
                throw new ArgumentNullException("destinationType");
            if (value != null)
            {
                culture = BaseTypeConverter.EnsureNonNull(culture);
                try
                {
                    string str = value as String;
                    // Only an actual string is formatted here; a non-string value converted to
                    // string falls through to the base converter.
                    if (destinationType == typeof(string) && str != null)
                    {
                        InitializeFormat();
                        return _Format.FormatValue(str, culture);
                    }
                    else if (destinationType == typeof(string[]))
                    {
                        // The array form is the string form wrapped in a one-element array, so it
                        // uses the same formatting path.
                        return new string[1] { ConvertTo(culture, value, typeof(string)) as string };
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
                culture = BaseTypeConverter.EnsureNonNull(culture);
                try
                {
                    // Array elements are joined with no separator, so {"ab", "cd"} becomes "abcd"
                    // before trimming; a value that is neither a string nor a string array leaves
                    // this null.
                    string valueAsString = value.GetType() == typeof(string[])
                        ? String.Join(String.Empty, (string[])value)
                        : value as string;
                    if (valueAsString != null)
                    {
                        InitializeFormat();
                        // Parsing returns the trimmed string rather than a new type, so
                        // ConvertFrom always yields a string for accepted input.
                        return _Format.Trim(valueAsString);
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
            if (sourceType == typeof(string) || sourceType == typeof(string[]))
            {
                return true;
            }
            return base.CanConvertFrom(sourceType);
        }

        private void InitializeFormat()
        {
            if (_Format == null)
            {
                try
                {
                    // Only a FormatException from the custom pattern falls back to DefaultFormat;
                    // any other exception propagates to the caller's catch.
                    _Format = StringFormatDescription.Parse(this.CustomFormat);
                }
                catch (FormatException)
                {
                    _Format = StringFormatDescription.Parse(DefaultFormat);
                }
            }
        }
    }
}
