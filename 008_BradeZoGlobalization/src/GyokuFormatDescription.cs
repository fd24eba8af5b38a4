using BradeZo.Globalization.Internal;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Defines how to format maidenhead locator values.
    /// Provides methods for parsing, assign and express format description string.
    /// </summary>
    public class GyokuFormatDescription
    {
        private const string ACCURACY = "Accuracy";

        private static Dictionary<GyokuDisplayAccuracy, string> InitializeKeywords()
        {
            return new Dictionary<GyokuDisplayAccuracy, string>
                    { { GyokuDisplayAccuracy.MajorArea, "MajorArea" },
                      { GyokuDisplayAccuracy.IntermediateArea, "IntermediateArea" },
                      { GyokuDisplayAccuracy.SmallArea, "SmallArea" },
                      { GyokuDisplayAccuracy.MinuteArea, "MinuteArea" },
                      { GyokuDisplayAccuracy.SpotArea, "SpotArea" } };
        }

        /// <summary>
        /// Doubles as the lookup for parsing and for ToString; every value allowed by the private
        /// constructor must have an entry here or ToString throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<GyokuDisplayAccuracy, string> _Keywords = InitializeKeywords();

        private static FormatDescription _OneDigitFormat = FormatDescription.Parse("0");

        private static FormatDescription _TwoDigitsFormat = FormatDescription.Parse("00");

        /// <summary>
        /// Gets the area of accuracy to display.
        /// </summary>
        private GyokuDisplayAccuracy Accuracy { get; set; }

        /// <summary>
        /// Gets whether the intermediate area should be written
        /// </summary>
        protected bool DisplayIntermediateArea { get { return Accuracy >= GyokuDisplayAccuracy.IntermediateArea; } }

        /// <summary>
        /// Gets whether the small area should be written
        /// </summary>
        protected bool DisplaySmallArea { get { return Accuracy >= GyokuDisplayAccuracy.SmallArea; } }

        /// <summary>
        /// Gets whether the minute area should be written
        /// </summary>
        protected bool DisplayMinuteArea { get { return Accuracy >= GyokuDisplayAccuracy.MinuteArea; } }

        /// <summary>
        /// Gets whether the spot area should be written
        /// </summary>
        protected bool DisplaySpotArea { get { return Accuracy >= GyokuDisplayAccuracy.SpotArea; } }


        /// <summary>
        /// Creates a format description for a maidenhead locator string, which respect the specified settings.
        /// </summary>
        private GyokuFormatDescription(GyokuDisplayAccuracy accuracy)
        {
            // Values outside the five listed members, for example a cast integer, are refused here
            // so that Accuracy always has a keyword.
            switch (accuracy)
            {
                case GyokuDisplayAccuracy.MajorArea:
                case GyokuDisplayAccuracy.IntermediateArea:
                case GyokuDisplayAccuracy.SmallArea:
                case GyokuDisplayAccuracy.MinuteArea:
                case GyokuDisplayAccuracy.SpotArea:
                    Accuracy = accuracy;
                    break;
                default:
                    throw new ArgumentOutOfRangeException("accuracy");
            }
        }

        /// <summary>
        /// Should be used by derived classes only in order to perform additional parsing.
        /// Use <see cref="GyokuFormatDescription.Parse(String)"/> instead.
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="FormatException"></exception>
        protected GyokuFormatDescription(string value)
        {
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Parse throws FormatException on a bad string, so a derived instance is never built
            // with a default Accuracy.
            GyokuFormatDescription temp = Parse(value);
            Accuracy = temp.Accuracy;
        }


        /// <summary>
        /// Converts the specified string representation of a maidenhead locator format
        /// to its <see cref="GyokuFormatDescription"/> equivalent. A thrown exception indicates failure to convert.
        /// </summary>
        public static GyokuFormatDescription Parse(string value)
        {
            if (!String.IsNullOrEmpty(value))
            {
                try
                {
                    FormatExtender temp = FormatExtender.Parse(value);
                    // Only a single "Accuracy=<keyword>" pair is accepted; any other key falls
                    // through to the FormatException.
                    if (temp.IsKeyEqualTo(ACCURACY))
                    {
                        GyokuDisplayAccuracy? wantedValue = null;
                        // The loop does not stop at the first hit, so if several keywords compared
                        // equal the last one would win.
                        foreach (KeyValuePair<GyokuDisplayAccuracy, string> item in _Keywords)
                        {
                            if (temp.IsValueEqualTo(item.Value))
                            {
                                wantedValue = item.Key;
                            }
                        }

                        if (wantedValue.HasValue)
                        {
                            return new GyokuFormatDescription(wantedValue.Value);
                        }
                    }
                }
                catch (FormatException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    //The parse operation must never fail with another exception.
                    throw new FormatException(ExceptionStrings.InvalidFormat, ex);
                }
            }

            throw new FormatException(ExceptionStrings.InvalidFormat);
        }


        /// <summary>
        /// For derived classes to decide how to represent the settings into a string.
        /// </summary>
        public override string ToString()
        {
            return FormatExtender.BuildString(ACCURACY, _Keywords[Accuracy]);
        }




        /// <summary>
        /// The comparisons of the Display* flags depend on the enum order MajorArea &lt;
        /// IntermediateArea &lt; SmallArea &lt; MinuteArea &lt; SpotArea. The output looks like "1"
        /// + "02" + " - " + "3" + "4" + "5", giving "102 - 345" at SpotArea.
        /// </summary>
        protected internal string FormatValues(long majorArea, long intermediateArea, long smallArea, long minuteArea, long spotArea)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(_OneDigitFormat.FormatValue((decimal)majorArea, CultureInfo.InvariantCulture));

            if (DisplayIntermediateArea)
            {
                sb.Append(_TwoDigitsFormat.FormatValue((decimal)intermediateArea, CultureInfo.InvariantCulture));
                if (DisplaySmallArea)
                {
                    sb.Append(" - ");
                    sb.Append(_OneDigitFormat.FormatValue((decimal)smallArea, CultureInfo.InvariantCulture));
                    if (DisplayMinuteArea)
                    {
                        sb.Append(_OneDigitFormat.FormatValue((decimal)minuteArea, CultureInfo.InvariantCulture));
                        if (DisplaySpotArea)
                        {
                            sb.Append(_OneDigitFormat.FormatValue((decimal)spotArea, CultureInfo.InvariantCulture));
                        }
                    }
                }
            }
            return sb.ToString();
        }



        internal static GyokuFormatDescription CreateNew(IGyokuPositionFormatSettings gyokuSettings)
        {
            if (gyokuSettings == null)
                throw new ArgumentNullException("gyokuSettings");

            try
            {
                // An ArgumentOutOfRangeException from an unknown accuracy is passed on unchanged;
                // anything else thrown by the settings getter becomes ArgumentOutOfRangeException.
                return new GyokuFormatDescription(gyokuSettings.GyokuDisplayAccuracy);
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception)
            {
                throw new ArgumentOutOfRangeException("gyokuSettings");
            }
        }
    }
}
