/*
 * Turns free text into the small parsed values used by the globalization layer: a signed number
 * with an optional unit, a Loran-C reading with its station letter, a Loran-A reading, a Decca
 * lane with its two-character zone, and a Toran reading with its pair letter. Every Parse method
 * follows the same path. It rejects null or empty text, defaults the culture to the current one,
 * trims the text and strips the culture's group separators. It then builds a whole-string regex
 * from RegexPattern with named captures and parses the numeric capture with double.TryParse under
 * that culture. Any failure, including text the regex does not match, surfaces as a
 * FormatException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace BradeZo.Globalization.Internal
{
    /// <summary>
    /// Stores the magnitude and the sign separately; IsNegative comes from the sign capture, not
    /// from the parsed number.
    /// </summary>
    [DebuggerDisplay(@"{IsNegative ? ""-"" : ""+""} {Value} {Unit}")]
    internal struct ValueAndUnit
    {
         internal ValueAndUnit(double value, string unit, bool isNegative) : this()
        {
            _Value = value;
            _Unit = unit;
            _IsNegative = isNegative;
        }

        internal double AbsoluteValue => _Value;

        /// <summary>
        /// Applies the stored sign to the magnitude: with _Value 12.5 and IsNegative true, Value is
        /// -12.5 while AbsoluteValue stays 12.5.
        /// </summary>
        internal double Value => IsNegative ? -AbsoluteValue : AbsoluteValue;

        internal string Unit => _Unit;

        internal bool IsNegative => _IsNegative;

        internal static ValueAndUnit Parse(string s, CultureInfo culture)
        {
            // Null or empty input skips the try block and reaches the FormatException at the end.
            if(!string.IsNullOrEmpty(s))
            {
				try
				{
					if (culture == null)
					{
						culture = CultureInfo.CurrentCulture;
					}
					s = s.Trim();
				    s = s.RemoveNumberGroupSeparator(culture);
                    // The value is required, while the sign and the unit are optional and may be
                    // placed anywhere. Because the whole trimmed string must match, any extra text
                    // makes the parse fail.
                    var parameters = new SignValueUnitPatternParameters
				    {
				        MatchMode = MatchMode.WholeInputString,
				        ValueKind = NumericValueKind.Decimal,
				        ValueCaptureName = "value",
                        SignMode = PresenceConstraint.Optional,
				        SignLocation = PartLocation.Anywhere,
				        SignCaptureName = "sign",
				        UnitMode = PresenceConstraint.Optional,
				        UnitLocation = PartLocation.Anywhere,
				        UnitCaptureName = "unit"
				    };
				    // The pattern is built for the given culture and compiled into a new Regex on
				    // every call; nothing is cached.
				    var re = new Regex(RegexPattern.CreateSignValueUnitPattern(culture, parameters).ToString());
					// When the text does not match, control leaves the try block and the final
					// throw reports the invalid format.
					if (re.IsMatch(s))
					{
						Match m = re.Match(s);
						double p;
						// NumberStyles.Any with the culture accepts that culture's decimal
						// separator; a capture that still fails to parse raises a FormatException.
						if (!double.TryParse(m.Groups["value"].Value, NumberStyles.Any, culture, out p))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						bool isNegative = false;
					    Group g = m.Groups["sign"];
					    if (g != null && g.Success)
					    {
                            // Only the culture's negative sign marks the value negative; any other
                            // captured sign leaves it positive.
                            isNegative = g.Value.Trim() == culture.NumberFormat.NegativeSign;
					    }
						// Without a unit, the result carries an empty string rather than null.
						string unit = string.Empty;
						g = m.Groups["unit"];
						if (g != null && g.Success)
						{
							unit = g.Value.Trim();
						}
						return new ValueAndUnit(p, unit, isNegative);
					}					
				} 
				catch(FormatException)
				{
					// A FormatException is rethrown unchanged. Any other exception, such as one
					// raised while building the regex, is wrapped in a FormatException with the
					// original as its inner exception, so callers only need to catch
					// FormatException.
					throw;
				}
				catch(Exception ex)
				{
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
            }
            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        private double _Value;
        private string _Unit;
        private bool _IsNegative;
    }

	[DebuggerDisplay("Station:{Station} Value:{Value}")]
    internal struct LoranCValueAndStation
    {
        private LoranCValueAndStation(double value, char station) : this()
        {
            _Value = value;
            _Station = station;
        }

        internal double Value => _Value;

	    /// <summary>
	    /// Returns the single station character taken from the station capture.
	    /// </summary>
	    internal char StationType 
		{
			[SuppressMessage("Microsoft.Design", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "char")]
			get
			{
				return _Station;
			}
		}

        internal static LoranCValueAndStation Parse(string s, CultureInfo culture)
        {
            if (!string.IsNullOrEmpty(s))
            {

				try
				{
					if (culture == null)
					{
						culture = CultureInfo.CurrentCulture;
					}
					s = s.Trim();
                    // The empty-separator guard is required because IndexOf with an empty string
                    // returns 0 and Remove of zero characters changes nothing, so the loop would
                    // never end.
                    if (!string.IsNullOrEmpty(culture.NumberFormat.NumberGroupSeparator))
                    {
                        int index;
                        // Removes occurrences one at a time: with separator ",", the text
                        // 1,234,567 becomes 1234567 after two removals, and a third search returns
                        // -1 to end the loop.
                        do
                        {
                            index = s.IndexOf(culture.NumberFormat.NumberGroupSeparator, StringComparison.Ordinal);
                            if (index != -1)
                            {
                                s = s.Remove(index, culture.NumberFormat.NumberGroupSeparator.Length);
                            }
                        } while (index != -1);
                    }
					// The value and the station are both captured, and the station may appear
					// anywhere in the text.
					var parameters = new LoranCPatternParameters
					{
						MatchMode = MatchMode.WholeInputString,
						ValueCaptureName = "value",
						StationCaptureName = "station",
						StationLocation = PartLocation.Anywhere
					};
					var re = new Regex(RegexPattern.CreateLoranCPattern(culture, parameters).ToString());
					if (re.IsMatch(s))
					{
						Match m = re.Match(s);
						double p;
						if (!double.TryParse(m.Groups["value"].Value, NumberStyles.Any, culture, out p))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						Group g = m.Groups["station"];
						// A match in which the station group did not take part is rejected.
						if(g == null || !g.Success)
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						// Only the first character of the station capture is kept. An empty
						// capture would throw IndexOutOfRangeException here, which the outer
						// handler turns into a FormatException.
						return new LoranCValueAndStation(p, g.Value[0]);
					}					
				} 
				catch(FormatException)
				{
					throw;
				}
				catch(Exception ex)
				{
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
            }
            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        private double _Value;
        private char _Station;
	}

	/// <summary>
	/// Result of Loran-A parsing, holding just the parsed number.
	/// </summary>
	[DebuggerDisplay("Value:{Value}")]
	internal struct LoranAValue
    {
        private LoranAValue(double value) : this()
        {
            _Value = value;
        }

        internal double Value => _Value;

	    internal static LoranAValue Parse(string s, CultureInfo culture)
        {
            if (!string.IsNullOrEmpty(s))
            {

				try
				{
					if (culture == null)
					{
						culture = CultureInfo.CurrentCulture;
					}
					s = s.Trim();
                    if (!string.IsNullOrEmpty(culture.NumberFormat.NumberGroupSeparator))
                    {
                        int index;
                        do
                        {
                            index = s.IndexOf(culture.NumberFormat.NumberGroupSeparator, StringComparison.Ordinal);
                            if (index != -1)
                            {
                                s = s.Remove(index, culture.NumberFormat.NumberGroupSeparator.Length);
                            }
                        } while (index != -1);
                    }
					// The channel and pulse repetition rate part may appear anywhere in the text;
					// the returned number comes from the value capture alone.
					var parameters = new LoranAPatternParameters
					{
						MatchMode = MatchMode.WholeInputString,
						ValueCaptureName = "value",
						ChannelAndPulseRepetitionRateCaptureName = "channel",
						ChannelAndPulseRepetitionRateLocation = PartLocation.Anywhere
					};
					var re = new Regex(RegexPattern.CreateLoranAPattern(culture, parameters).ToString());
					if (re.IsMatch(s))
					{
						Match m = re.Match(s);
						double p;
						if (!double.TryParse(m.Groups["value"].Value, NumberStyles.Any, culture, out p))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						return new LoranAValue(p);
					}					
				} 
				catch(FormatException)
				{
					throw;
				}
				catch(Exception ex)
				{
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
            }
            throw new FormatException(ExceptionStrings.InvalidFormat);
        }

        private double _Value;
	}

	[DebuggerDisplay("Station:{Station} Value:{Value}")]
	internal struct DeccaZoneAndLane
	{
		private DeccaZoneAndLane(string zone, double lane) : this()
		{
			_Lane = lane;
			_Zone = zone;
		}

		internal double Lane => _Lane;

	    internal string Zone => _Zone;

	    internal static DeccaZoneAndLane Parse(string s, CultureInfo culture)
		{
			if (!string.IsNullOrEmpty(s))
			{
				try
				{
					if (culture == null)
					{
						culture = CultureInfo.CurrentCulture;
					}
					s = s.Trim();
                    if (!string.IsNullOrEmpty(culture.NumberFormat.NumberGroupSeparator))
                    {
                        int index;
                        do
                        {
                            index = s.IndexOf(culture.NumberFormat.NumberGroupSeparator, StringComparison.Ordinal);
                            if (index != -1)
                            {
                                s = s.Remove(index, culture.NumberFormat.NumberGroupSeparator.Length);
                            }
                        } while (index != -1);
                    }
					// The lane, zone and station each have their own capture, and the station may
					// be placed anywhere; the result is built from the lane and zone captures.
					var parameters = new DeccaPatternParameters
					{
						MatchMode = MatchMode.WholeInputString,
						LaneCaptureName = "lane",
						ZoneCaptureName = "zone",
						StationCaptureName = "station",
						StationLocation = PartLocation.Anywhere
					};
					var re = new Regex(RegexPattern.CreateDeccaPattern(culture, parameters).ToString());
					if (re.IsMatch(s))
					{
						Match m = re.Match(s);
						double p;
						// The lane is the numeric part and is parsed the same way as the values in
						// the other structs.
						if (!double.TryParse(m.Groups["lane"].Value, NumberStyles.Any, culture, out p))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						Group g = m.Groups["zone"];
						// The zone must be a successful capture of exactly two characters; a one-
						// or three-character zone fails here.
						if (g == null || !g.Success || g.Value == null || g.Value.Length != 2)
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						// The constructor takes the zone first and the lane second.
						return new DeccaZoneAndLane(g.Value, p);
					}					
				} 
				catch(FormatException)
				{

					throw;
				}
				catch(Exception ex)
				{
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
			}
			throw new FormatException(ExceptionStrings.InvalidFormat);
		}

		private double _Lane;
		private string _Zone;
	}

	[DebuggerDisplay("PairId:{PairId} Value:{Value}")]
	internal struct ToranValueAndPairId
	{
		private ToranValueAndPairId(double value, char pairId) : this()
		{
			_Value = value;
			_PairId = pairId;
		}

		internal double Value => _Value;

	    internal char PairId => _PairId;

	    internal static ToranValueAndPairId Parse(string s, CultureInfo culture)
		{
			if (!string.IsNullOrEmpty(s))
			{
				try
				{
					if (culture == null)
					{
						culture = CultureInfo.CurrentCulture;
					}
					s = s.Trim();
                    if (!string.IsNullOrEmpty(culture.NumberFormat.NumberGroupSeparator))
                    {
                        int index;
                        do
                        {
                            index = s.IndexOf(culture.NumberFormat.NumberGroupSeparator, StringComparison.Ordinal);
                            if (index != -1)
                            {
                                s = s.Remove(index, culture.NumberFormat.NumberGroupSeparator.Length);
                            }
                        } while (index != -1);
                    }
					var parameters = new ToranPatternParameters
					{
						MatchMode = MatchMode.WholeInputString,
						ValueCaptureName = "value",
						PairIdCaptureName = "pairId",
						PairIdLocation = PartLocation.Anywhere
					};
					var re = new Regex(RegexPattern.CreateToranPattern(culture, parameters).ToString());
					if (re.IsMatch(s))
					{
						Match m = re.Match(s);
						double p;
						if (!double.TryParse(m.Groups["value"].Value, NumberStyles.Any, culture, out p))
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						// The pair id capture is required; as with Loran-C, only its first
						// character is stored.
						Group g = m.Groups["pairId"];
						if (g == null || !g.Success)
						{
							throw new FormatException(ExceptionStrings.InvalidFormat);
						}
						return new ToranValueAndPairId(p, g.Value[0]);
					}					
				} 
				catch(FormatException)
				{
					throw;
				}
				catch(Exception ex)
				{
					throw new FormatException(ExceptionStrings.InvalidFormat, ex);
				}
			}
			throw new FormatException(ExceptionStrings.InvalidFormat);
		}

		private double _Value;
		private char _PairId;
	}
}
