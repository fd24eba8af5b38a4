using System;
using System.Globalization;

namespace BradeZo.Globalization.Internal
{
	/// <summary>
	/// String masker.
	/// </summary>
	internal static class Masker
	{

		/// <summary>
		/// Convert value as string with mask.
		/// </summary>
		/// <param name="value">Value to convert as string with mask.</param>
		/// <param name="culture">Provides culture-specific information.</param>
		/// <returns>Value converted as string with mask.</returns>
		internal static string MaskValue(string value, CultureInfo culture)
		{
			if (culture == null)
				throw new ArgumentNullException("culture");

			// Null and empty input both return an empty string, never null.
			if (string.IsNullOrEmpty(value))
				return string.Empty;

			value = ReplaceDigits(value, BaseTypeConverter.MaskCharacter);
			// The group separator is removed after the digits are masked. With a mask character m
			// and a comma separator, "1,234" becomes "mmmm".
			value = RemoveGroupSeparator(value, culture.NumberFormat.NumberGroupSeparator);

			return value;
		}

		/// <summary>
		/// Replace all digits in the string s with a specified replacement character.
		/// </summary>
		/// <param name="s">String to masked.</param>
		/// <param name="replacementChar">The replacement character</param>
		/// <returns>Masked string.</returns>
		private static string ReplaceDigits(string s, char replacementChar)
		{
			// Only the ASCII digits '0' to '9' are replaced. Digits from other scripts pass
			// through unmasked.
			foreach (char digit in _Digits)
			{
				s = s.Replace(digit, replacementChar);
			}
			return s;
		}

		/// <summary>
		/// Replace occurrences of the first parameter by an empty string.
		/// </summary>
		/// <param name="s">String where to replace occurrences of the second parameter by an empty string.</param>
		/// <param name="groupSeparator">String rapresenting the string separator of group to remove.</param>
		/// <returns>The current instance with all instances of group separator removed.</returns>
		private static string RemoveGroupSeparator(string s, string groupSeparator)
		{
			// A null separator makes IndexOf throw ArgumentNullException, which is an
			// ArgumentException, so the string comes back unchanged.
			try
			{
				if (groupSeparator != null && groupSeparator.Length == 0)
					return s;
				int index = 0;
				while (index != -1)
				{
					index = s.IndexOf(groupSeparator, StringComparison.Ordinal);
					if (index != -1)
					{
						s = s.Remove(index, groupSeparator.Length);
					}
				}
			}
			catch (ArgumentException)
			{
			}

			return s;
		}

		/// <summary>
		/// Array of digits.
		/// </summary>
		private static char[] _Digits = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };

	}
}
