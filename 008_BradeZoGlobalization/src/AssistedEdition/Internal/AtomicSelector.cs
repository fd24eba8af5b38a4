/*
 * Edits a bounded decimal number one digit at a time. The constructor reads the format's limits
 * and digit counts and numbers the parts in order: an optional sign, then integer digits, then
 * fraction digits. GetSelectionForPart maps a part number to a character position in the current
 * text. It also gives the digit range allowed there, found by comparing the digits already in
 * front of the part with the leading digits of the zero-padded limits. A NaN limit means that side
 * is unbounded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BradeZo.Globalization.AssistedEdition.Internal
{
	internal sealed class AtomicSelector : BaseSelector
	{
		internal AtomicSelector(string format, CultureInfo culture)
			: base(culture)
		{
			if (format == null)
			{
				throw new ArgumentNullException(nameof(format));
			}

			// Format errors other than ArgumentException are reported as
			// ArgumentOutOfRangeException on format, so callers see only argument exceptions.
			try
			{
				this._Format = new EnhancedFormatDescription(format);
			}
			catch (ArgumentException)
			{
				throw;
			}
			catch (Exception)
			{
				throw new ArgumentOutOfRangeException(nameof(format));
			}

			// Comparisons with NaN are false, so a missing limit passes this check; only two set
			// limits with min not below max are rejected.
			if (this._Format.MinValue >= this._Format.MaxValue)
			{
				throw new ArgumentOutOfRangeException(nameof(format));
			}

			var minValue = this._Format.MinValue;
			var maxValue = this._Format.MaxValue;
			var hasMinValue = !double.IsNaN(minValue);
			var hasMaxValue = !double.IsNaN(maxValue);
			// A sign part exists only for a signed format whose range can cross zero; for example,
			// limits -179.9 and 180 give one, while a lower limit of 0 gives none.
			var mustBePositive = (hasMinValue && minValue >= 0) || !this._Format.Signed;
			var mustBeNegative = (this._Format.Signed && hasMaxValue && maxValue <= 0);
			var hasSignPart = this._Format.Signed && !mustBePositive && !mustBeNegative;

			// With a sign, 3 integer and 2 fraction digits: sign 0, integer 1–3, fraction 4–5,
			// PartsCount 6. Without fraction digits the decimal indexes are -1 and -2, so Math.Max
			// keeps the last integer part as the end.
			this._SignPart = (hasSignPart ? 0 : -1);
			this._FirstIntegerPart = this._SignPart + 1;
			this._LastIntegerPart = this._FirstIntegerPart + (this._Format.IntegerPartDigits - 1);
			this._FirstDecimalPart = (this._Format.DecimalPartDigits > 0) ? this._LastIntegerPart + 1 : -1;
			this._LastDecimalpart = this._FirstDecimalPart + (this._Format.DecimalPartDigits - 1);
			this._PartsCount = Math.Max(this._LastIntegerPart, this._LastDecimalpart) + 1;
		}

		protected sealed override Selection GetSelectionForPart(int part, string value)
		{
			try
			{
				if (part >= 0 && part < this.PartsCount)
				{
					if (part == this._SignPart)
					{
						return Selection.CreateSigns(0, part, this.Culture);
					}

					var minValue = this._Format.MinValue;
					var maxValue = this._Format.MaxValue;
					var hasMinValue = !double.IsNaN(minValue);
					var hasMaxValue = !double.IsNaN(maxValue);
					var valueIsPositive = value.StartsWith(this.Culture.NumberFormat.PositiveSign, StringComparison.OrdinalIgnoreCase);
					var valueIsNegative = value.StartsWith(this.Culture.NumberFormat.NegativeSign, StringComparison.OrdinalIgnoreCase);
					var valueSignLength = valueIsPositive ? this.Culture.NumberFormat.PositiveSign.Length : (valueIsNegative ? this.Culture.NumberFormat.NegativeSign.Length : 0);
					var partPos = valueSignLength;
					int integerPartUpperLimit;
					int integerPartLowerLimit;
					int decimalPartUpperLimit;
					int decimalPartLowerLimit;

					// Negative text is edited as a magnitude, so maxValue sets the lower magnitude
					// and minValue the upper one. Each integer limit pairs with its own bound's
					// fraction: decimalPartUpperLimit goes with integerPartLowerLimit, and
					// decimalPartLowerLimit with integerPartUpperLimit. Example: -179.9..180 with
					// one fraction digit gives magnitudes 0 to 179, with fraction limit 9 at 179.
					if (valueIsNegative)
					{
						if (!hasMaxValue || maxValue >= 0)
						{
							integerPartLowerLimit = 0;
							decimalPartUpperLimit = 0;
						}
						else
						{
							integerPartLowerLimit = (int)Math.Abs(maxValue);
							decimalPartUpperLimit = AtomicSelector.GetDecimalValue(maxValue, this._Format.DecimalPartDigits);
						}

						if (!hasMinValue)
						{
							integerPartUpperLimit = GetMaxValue(this._Format.IntegerPartDigits);
							decimalPartLowerLimit = (this._Format.DecimalPartDigits > 0) ? GetMaxValue(this._Format.DecimalPartDigits) : 0;
						}
						else
						{
							integerPartUpperLimit = (int)Math.Abs(minValue);
							decimalPartLowerLimit = AtomicSelector.GetDecimalValue(Math.Abs(minValue), this._Format.DecimalPartDigits);
						}
					}
					else
					{
						if (!hasMinValue || minValue < 0)
						{
							integerPartLowerLimit = 0;
							decimalPartUpperLimit = 0;
						}
						else
						{
							integerPartLowerLimit = (int)minValue;
							decimalPartUpperLimit = AtomicSelector.GetDecimalValue(minValue, this._Format.DecimalPartDigits);
						}

						if (!hasMaxValue)
						{
							integerPartUpperLimit = GetMaxValue(this._Format.IntegerPartDigits);
							decimalPartLowerLimit = (this._Format.DecimalPartDigits > 0) ? GetMaxValue(this._Format.DecimalPartDigits) : 0;
						}
						else
						{
							integerPartUpperLimit = (int)maxValue;
							decimalPartLowerLimit = AtomicSelector.GetDecimalValue(maxValue, this._Format.DecimalPartDigits);
						}
					}

					minValue = double.NaN;
					maxValue = double.NaN;

					var groupingList = this._Format.GetDigitGrouping(this.Culture).ToList();
					int groupCount;
					int groupSeparatorLength;

					if (part >= this._FirstIntegerPart && part <= this._LastIntegerPart)
					{
						var relativePart = Math.Max(0, part - this._FirstIntegerPart);
						int groupCumulator = 0;
						int groupIndex = 0;

						// Adds group sizes until the total passes the digit's index; each group
						// wholly before it adds one separator. With groups [2, 3] and relativePart
						// 3, the totals 2 then 5 leave one separator in front.
						do
						{
							groupCumulator += groupingList[groupIndex++];
						} while (groupCumulator <= relativePart && groupIndex < groupingList.Count);

						var separatorCount = groupIndex - 1;
						partPos = partPos + relativePart + (separatorCount * this.Culture.NumberFormat.NumberGroupSeparator.Length);

						if (!hasMinValue && !hasMaxValue)
						{
							return Selection.CreateNumeric(partPos, part, this.Culture, 0, 9);
						}

						// Value of the integer digits typed before this part; the first digit has
						// none, so it is 0.
						var integerPartValue = (int)Math.Abs(partPos > valueSignLength ? AtomicSelector.ParsePart(value, 0, partPos, this.Culture) : 0);
						// If the prefix lies strictly between the limits' leading digits, this
						// digit is free. If it equals one of them, that limit's digit here caps
						// it. Example: upper limit 179 and prefix 1 at relativePart 1 limit this
						// digit to GetDigit(179, 3, 1) = 7.
						var lowerLimitForPart = (relativePart > 0) ? GetLeftDigits(integerPartLowerLimit, this._Format.IntegerPartDigits, relativePart) : integerPartValue;
						var upperLimitForPart = (relativePart > 0) ? GetLeftDigits(integerPartUpperLimit, this._Format.IntegerPartDigits, relativePart) : integerPartValue;

						if (lowerLimitForPart < integerPartValue && integerPartValue < upperLimitForPart)
						{
							return Selection.CreateNumeric(partPos, part, this.Culture, 0, 9);
						}

						var partLowerLimit = (integerPartValue == lowerLimitForPart) ? GetDigit(integerPartLowerLimit, this._Format.IntegerPartDigits, relativePart) : 0;
						var partUpperLimit = (integerPartValue == upperLimitForPart) ? GetDigit(integerPartUpperLimit, this._Format.IntegerPartDigits, relativePart) : 9;

						return Selection.CreateNumeric(partPos, part, this.Culture, partLowerLimit, partUpperLimit);
					}

					// Fraction digits follow every integer digit, one separator between each pair
					// of groups, and the decimal separator.
					groupCount = groupingList.Count - 1;
					groupSeparatorLength = this._Format.IntegerPartDigits + (groupCount * this.Culture.NumberFormat.NumberGroupSeparator.Length);
					partPos = partPos + groupSeparatorLength + this.Culture.NumberFormat.NumberDecimalSeparator.Length;

					if (part >= this._FirstDecimalPart && part <= this._LastDecimalpart)
					{
						int origPartPos = partPos;
						int relativePart = part - this._FirstDecimalPart;
						partPos = partPos + relativePart;

						// The int cast drops any fraction digits already parsed in front of this
						// part.
						var integerPartValue = (int)Math.Abs(AtomicSelector.ParsePart(value, 0, partPos, this.Culture));

						// At the upper magnitude the fraction cannot exceed its bound's digits:
						// with max 180 and one fraction digit, the digit at 180 is limited to
						// 0..0.
						if (integerPartValue == integerPartUpperLimit)
						{
							var decimalPartValue = (relativePart > 0) ? (int)Math.Abs(AtomicSelector.ParsePart(value, origPartPos, relativePart, this.Culture)) : 0;
							var lowerLimitForPart = (relativePart > 0) ? GetLeftDigits(decimalPartLowerLimit, this._Format.DecimalPartDigits, relativePart) : decimalPartValue;

							if (decimalPartValue < lowerLimitForPart)
							{
								return Selection.CreateNumeric(partPos, part, this.Culture, 0, 9);
							}

							var partLowerLimit = 0;
							var partUpperLimit = (decimalPartValue == lowerLimitForPart) ? GetDigit(decimalPartLowerLimit, this._Format.DecimalPartDigits, relativePart) : 9;

							return Selection.CreateNumeric(partPos, part, this.Culture, partLowerLimit, partUpperLimit);
						}

						// At the lower magnitude the fraction cannot go below its bound's digits:
						// with min 12.5, the first fraction digit at 12 runs from 5 to 9.
						if (integerPartValue == integerPartLowerLimit)
						{
							var decimalPartValue = (relativePart > 0) ? (int)Math.Abs(AtomicSelector.ParsePart(value, origPartPos, relativePart, this.Culture)) : 0;
							var upperLimitForPart = (relativePart > 0) ? GetLeftDigits(decimalPartUpperLimit, this._Format.DecimalPartDigits, relativePart) : decimalPartValue;

							if (decimalPartValue > upperLimitForPart)
							{
								return Selection.CreateNumeric(partPos, part, this.Culture, 0, 9);
							}

							var partLowerLimit = (decimalPartValue == upperLimitForPart) ? GetDigit(decimalPartUpperLimit, this._Format.DecimalPartDigits, relativePart) : 0;
							var partUpperLimit = 9;

							return Selection.CreateNumeric(partPos, part, this.Culture, partLowerLimit, partUpperLimit);
						}

						return Selection.CreateNumeric(partPos, part, this.Culture, 0, 9);
					}
				}

				return Selection.Empty;
			}
			catch (InvalidOperationException)
			{
				throw;
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException(ex.Message, ex);
			}
		}

		/// <summary>
		/// First decimalDigits fraction digits of |value|, truncated: 179.9 with 1 gives 9, and
		/// 12.25 with 2 gives 25.
		/// </summary>
		private static int GetDecimalValue(double value, int decimalDigits)
		{
			var decimalValue = (decimal)Math.Abs(value);

			var intValue = Math.Truncate(decimalValue);
			decimalValue -= intValue;
			decimalValue *= (decimal)Math.Pow(10, decimalDigits);

			return (int)decimalValue;
		}

		/// <summary>
		/// GetDigit(9, 3, 2) reads "009" and gives 9.
		/// </summary>
		private static int GetDigit(int value, int totalDigits, int digitIndex)
		{
			return AtomicSelector.ToStringWithLeadingZeros(value, totalDigits)[digitIndex] - '0';
		}

		/// <summary>
		/// GetLeftDigits(179, 4, 2) reads "01" and gives 1.
		/// </summary>
		private static int GetLeftDigits(int value, int totalDigits, int digits)
		{
			return (int)AtomicSelector.ParsePart(AtomicSelector.ToStringWithLeadingZeros(value, totalDigits), 0, digits, CultureInfo.InvariantCulture);
		}

		private static string ToStringWithLeadingZeros(int value, int digits)
		{
			var valueString = value.ToString("0", CultureInfo.InvariantCulture);

			if (valueString.Length < digits)
			{
				valueString = new string('0', digits - valueString.Length) + valueString;
			}

			return valueString;
		}

		protected sealed override int PartsCount
		{
			get
			{
				return this._PartsCount;
			}
		}

		protected sealed override char? FillingCharacter
		{
			get
			{
				return null;
			}
		}

		protected sealed override SelectionClearingMode? ClearingMode
		{
			get
			{
				return SelectionClearingMode.ToFirstValidValue;
			}
		}

		private readonly EnhancedFormatDescription _Format;
		private readonly int _SignPart;
		private readonly int _FirstIntegerPart;
		private readonly int _LastIntegerPart;
		private readonly int _FirstDecimalPart;
		private readonly int _LastDecimalpart;
		private readonly int _PartsCount;

		/// <summary>
		/// EditionUpperLimit and EditionLowerLimit, parsed with the invariant culture, take
		/// precedence. When either is present, UpperLimit is ignored even if the value fails to
		/// parse, and that limit stays NaN. Otherwise UpperLimit "2PI" or "2 PI" gives 0..360, and
		/// "PI" gives -179.9..180.
		/// </summary>
		private sealed class EnhancedFormatDescription : FormatDescription
		{
			internal EnhancedFormatDescription(string value)
				: base(value)
			{
				this.MinValue = double.NaN;
				this.MaxValue = double.NaN;

				var defaultUpperLimit = true;
				FormatExtender extender = this.GetExtender("EditionUpperLimit");

				if (extender != null)
				{
					defaultUpperLimit = false;

					double value1;
					if (double.TryParse(extender.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value1))
					{
						this.MaxValue = value1;
					}
				}

				extender = this.GetExtender("EditionLowerLimit");

				if (extender != null)
				{
					defaultUpperLimit = false;

					double value2;
					if (double.TryParse(extender.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out value2))
					{
						if (this.MaxValue == double.NaN)
						{
							this.MaxValue = double.MaxValue;
						}

						this.MinValue = value2;
					}
				}

				if (defaultUpperLimit)
				{
					extender = this.GetExtender("UpperLimit");

					if (extender != null)
					{
						if (extender.IsValueEqualTo("2PI") || extender.IsValueEqualTo("2 PI"))
						{
							this.MaxValue = 360;
							this.MinValue = 0;
						}
						else if (extender.IsValueEqualTo("PI"))
						{
							this.MaxValue = 180;
							this.MinValue = -179.9;
						}
					}
				}
			}

			internal double MinValue { get; private set; }

			internal double MaxValue { get; private set; }

			/// <summary>
			/// Without grouping, one group holds all integer digits, so no separators are counted.
			/// </summary>
			internal IEnumerable<int> GetDigitGrouping(CultureInfo culture)
			{
				if (!this.UseDigitGrouping)
				{
					return new int[] { this.IntegerPartDigits };
				}

				return FormatDescription.GetDigitGrouping(this.IntegerPartDigits, culture);
			}
		}
	}
}
