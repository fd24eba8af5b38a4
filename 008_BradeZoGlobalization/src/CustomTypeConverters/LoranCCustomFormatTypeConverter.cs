/*
 * Converts a Position into a pair of LoranC readings, as a two-element string array or as one
 * string that joins the pair with Separator, and parses either form back into a Position. To
 * format, the Position is converted using the reference stations from TDsSettings. Each value is
 * then formatted with its slave station by a format description that is parsed lazily from
 * CustomFormat. The instance keeps state: each successful formatting records the Position it
 * formatted, and later parsing passes that Position to Position.FromLoranC, so results can depend
 * on what the same instance converted earlier.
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
    [TypeConverterKind(CustomTypeConverterKind.LoranC)]
    internal sealed class LoranCCustomFormatTypeConverter : BaseCustomFormatTypeConverter
    {
        /// <summary>
        /// Position most recently formatted by this instance. It starts as Position.Empty, changes
        /// only when a non-empty Position is formatted, and is the last argument given to
        /// Position.FromLoranC when parsing.
        /// </summary>
        private Position _LastPositionConvertedToLoranC;
        /// <summary>
        /// Cached format description. It stays null until InitializeFormat first runs and is then
        /// reused for the life of the converter.
        /// </summary>
        private LoranCFormatDescription _LoranCFormat;

        public LoranCCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        {
            _LastPositionConvertedToLoranC = Position.Empty;
        }

        public LoranCCustomFormatTypeConverter()
        {
            _LastPositionConvertedToLoranC = Position.Empty;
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
                        // The string form is built from the array form, so the two outputs always
                        // agree; a value of any other type falls through to the base converter.
                        if (value.GetType() == typeof(Position))
                        {
                            var result = ConvertTo(culture, value, typeof(string[])) as string[];
                            if (result != null && result.Length == 2)
                            {
                                // Joins the two readings with Separator, the same token
                                // ConvertFrom splits on.
                                return result[0] + Separator + result[1];
                            }
                        }
                    }
                    else if (destinationType == typeof(string[]))
                    {
                        if (value.GetType() == typeof(Position))
                        {
                            // Both slots start as NotAvailable, which is what an empty Position
                            // returns.
                            var result = new string[2] { NotAvailable, NotAvailable };
                            Position atomicData = (Position)value;
                            if (!atomicData.IsEmpty)
                            {
                                // Reference stations are read from TDsSettings on every call, so a
                                // settings change affects the next conversion.
                                LoranCPosition loranC = atomicData.ConvertToLoranC(TDsSettings.LoranCReferenceStations);
                                InitializeFormat();
                                string firstValue = _LoranCFormat.FormatValue(loranC.FirstValue, loranC.FirstSlave, culture);
                                string secondValue = _LoranCFormat.FormatValue(loranC.SecondValue, loranC.SecondSlave, culture);
                                result[0] = firstValue;
                                result[1] = secondValue;
                                // Recorded only after both values are formatted, so a failed
                                // conversion leaves the previous position in place.
                                _LastPositionConvertedToLoranC = atomicData;
                            }
                            return result;
                        }
                    }
                }
                catch (NotSupportedException)
                {
                    // NotSupportedException passes through unchanged; every other failure, such as
                    // an error while converting to LoranC, is replaced by the exception from
                    // GetConvertToException.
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
                        // separator gives a one-element array, and reading array[1] below then
                        // fails and is reported through GetConvertFromException.
                        var pair = (value as string).Split(new string[] { Separator }, StringSplitOptions.None);
                        return ConvertFrom(culture, pair);
                    }
                    else if (value.GetType() == typeof(string[]))
                    {
                        var array = value as string[];
                        var fv = LoranCValueAndStation.Parse(array[0], culture);
                        double firstValue = fv.Value;
                        var sv = LoranCValueAndStation.Parse(array[1], culture);
                        double secondValue = sv.Value;
                        var firstSlave = LoranCStationTypeTypeConverter.Instance.ConvertFrom(fv.StationType);
                        var secondSlave = LoranCStationTypeTypeConverter.Instance.ConvertFrom(sv.StationType);
                        LoranCReferenceStations loranC = TDsSettings.LoranCReferenceStations;
                        // The chain id and both corrections come from TDsSettings, but the two
                        // slaves come from the parsed text, so a reading names its own slaves.
                        var stations = new LoranCReferenceStations(loranC.ChainId, (LoranCStationType)firstSlave, (LoranCStationType)secondSlave, loranC.FirstCorrection, loranC.SecondCorrection);
                        return Position.FromLoranC(stations, firstValue, secondValue, _LastPositionConvertedToLoranC);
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
            if (_LoranCFormat == null)
            {
                try
                {
                    // Only a FormatException falls back to DefaultFormat; any other exception from
                    // Parse reaches the caller's catch and is wrapped there.
                    _LoranCFormat = LoranCFormatDescription.Parse(CustomFormat);
                }
                catch (FormatException)
                {
                    _LoranCFormat = LoranCFormatDescription.Parse(DefaultFormat);
                }
            }
        }
    }
}
