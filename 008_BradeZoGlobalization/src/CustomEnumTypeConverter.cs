/*
 * Translates enum values either with a caller-supplied function or with two parallel lists, where
 * each display string sits at the same index as its value.
 */
namespace BradeZo.Globalization
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;

	/// <summary>
	/// Convert an id using a specified list of values associated with a list of displayed values.
	/// </summary>
	public sealed class CustomEnumTypeConverter<TEnum> : BaseEnumTypeConverter<TEnum>
		where TEnum : struct, IComparable, IFormattable
	{
		#region Constructors

		/// <summary>
		/// The lookup function is built before these checks run, but it only captures the lists, so
		/// nothing is read until a conversion happens.
		/// </summary>
		public CustomEnumTypeConverter(IList<TEnum> values, IList<string> displayedValues)
			: this(values, GenericFuncForStaticStrings(values, displayedValues))
		{
			if (values == null)
			{
				throw new ArgumentNullException(nameof(values));
			}

			if (displayedValues == null)
			{
				throw new ArgumentNullException(nameof(displayedValues));
			}

			if (values.Count != displayedValues.Count)
			{
				throw new ArgumentOutOfRangeException(nameof(displayedValues));
			}
		}

		public CustomEnumTypeConverter(IList<TEnum> values, Func<TEnum, string> getDiplayedValue)
		{
			if (values == null)
			{
				throw new ArgumentNullException(nameof(values));
			}

			if (getDiplayedValue == null)
			{
				throw new ArgumentNullException(nameof(getDiplayedValue));
			}

			_GetDiplayedValueFunc = getDiplayedValue;
		}

		#endregion

		protected override string GetTranslatedString(TEnum value, CultureInfo culture)
		{
			try
			{
				return _GetDiplayedValueFunc(value);

			}
			catch  
			{
				throw GetConvertToException(value, typeof(string));
			}
		}

		/// <summary>
		/// IndexOf returns the first match, so a value listed twice always shows its first string.
		/// An unlisted value throws, and GetTranslatedString rewraps that as a convert-to
		/// exception. The lists are captured by reference, so later edits to them change the
		/// output.
		/// </summary>
		private static Func<TEnum, string> GenericFuncForStaticStrings(IList<TEnum> values, IList<string> displayedValues)
		{
			return enumValue =>
				{
				    int foundIndex = values.IndexOf(enumValue);
					if (foundIndex == -1)
					{
						throw new ArgumentOutOfRangeException(nameof(values));
					}
					return displayedValues[foundIndex];
				};
		}

		private readonly Func<TEnum, string> _GetDiplayedValueFunc;
	}
}
