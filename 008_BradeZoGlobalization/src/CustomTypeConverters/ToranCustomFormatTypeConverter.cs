/*
 * Converts a Position into a pair of Toran readings, as a two-element string array or as one
 * string joined by Separator, and parses either form back. To format, the Position is converted
 * with the reference stations from TDsSettings, and the first and second values are formatted as
 * pairs A and B by a description parsed lazily from CustomFormat. The instance keeps state: each
 * successful formatting records its Position, and parsing passes that Position to
 * Position.FromToran together with the same settings stations.
 */
using System;
using System.Globalization;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.AtomicTypes.Services;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
    [TypeConverterKind(CustomTypeConverterKind.Toran)]
    internal sealed class ToranCustomFormatTypeConverter : BaseCustomFormatTypeConverter
    {
        /// <summary>
        /// Position most recently formatted by this instance. It starts as Position.Empty, changes
        /// only when a non-empty Position is formatted, and is the last argument given to
        /// Position.FromToran.
        /// </summary>
        private Position _LastPositionConvertedToToran;
        /// <summary>
        /// Cached format description; null until InitializeFormat first runs, then reused.
        /// </summary>
        private ToranFormatDescription _ToranFormat;

        public ToranCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        {
            _LastPositionConvertedToToran = Position.Empty;
        }

        public ToranCustomFormatTypeConverter()
        {
            _LastPositionConvertedToToran = Position.Empty;
        }

        protected override string DefaultFormat
        {
            get { return "S:00000.00"; }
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
                    if (destinationType == typeof(string))
                    {
                        // The string form is built from the array form; a value that is not a
                        // Position falls through to the base converter.
                        if (value.GetType() == typeof(Position))
                        {
                            var result = ConvertTo(culture, value, typeof(string[])) as string[];
                            if (result != null && result.Length == 2)
                            {
                                return result[0] + Separator + result[1];
                            }
                        }
                    }
                    else if (destinationType == typeof(string[]))
                    {
                        if (value.GetType() == typeof(Position))
                        {
                            // An empty Position gives two NotAvailable entries and leaves the
                            // recorded position unchanged.
                            var result = new string[2] { NotAvailable, NotAvailable };
                            Position atomicData = (Position)value;
                            if (!atomicData.IsEmpty)
                            {
                                ToranPosition toran = atomicData.ConvertToToran(TDsSettings.ToranReferenceStations);
                                InitializeFormat();
                                // The first value is always formatted as pair A and the second as
                                // pair B.
                                string firstValue = _ToranFormat.FormatValue(toran.FirstValue, ToranPairType.A, culture);
                                string secondValue = _ToranFormat.FormatValue(toran.SecondValue, ToranPairType.B, culture);
                                result[0] = firstValue;
                                result[1] = secondValue;
                                // Recorded only after both values are formatted, so a failed
                                // conversion keeps the previous position.
                                _LastPositionConvertedToToran = atomicData;
                            }
                            return result;
                        }
                    }
                }
                catch (NotSupportedException)
                {
                    // NotSupportedException passes through unchanged; every other failure is
                    // replaced by the exception from GetConvertToException.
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
                    if (value.GetType() == typeof(string))
                    {
                        // Splitting on Separator undoes the join in ConvertTo. Text without the
                        // separator gives one element, and reading array[1] then fails and is
                        // wrapped by GetConvertFromException.
                        var pair = (value as string).Split(new string[] { Separator }, StringSplitOptions.None);
                        return ConvertFrom(culture, pair);
                    }
                    else if (value.GetType() == typeof(string[]))
                    {
                        var array = value as string[];
                        var fv = ToranValueAndPairId.Parse(array[0], culture);
                        double firstValue = fv.Value;
                        var sv = ToranValueAndPairId.Parse(array[1], culture);
                        double secondValue = sv.Value;
                        // The reference stations are read from TDsSettings at parse time, so a
                        // settings change between formatting and parsing changes the result.
                        return Position.FromToran(TDsSettings.ToranReferenceStations, firstValue, secondValue, _LastPositionConvertedToToran);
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
            if (_ToranFormat == null)
            {
                try
                {
                    // Only a FormatException falls back to DefaultFormat; any other exception from
                    // Parse propagates to the caller's catch.
                    _ToranFormat = ToranFormatDescription.Parse(CustomFormat);
                }
                catch (FormatException)
                {
                    _ToranFormat = ToranFormatDescription.Parse(DefaultFormat);
                }
            }
        }
    }
}
