using System;
using System.Globalization;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display of a <see cref="bool"/> as one of two strings, and reads them back.
	/// </summary>
	public abstract class BaseBooleanDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		/// <summary>
		/// Gets the string shown for <see langword="true"/>.
		/// </summary>
		protected abstract string TrueString { get; }

		/// <summary>
		/// Gets the string shown for <see langword="false"/>.
		/// </summary>
		protected abstract string FalseString { get; }

		/// <summary>
		/// Converts the given <see cref="bool"/> to its string.
		/// </summary>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if ((value is bool) && (destinationType == typeof(string)))
				return ((bool)value) ? TrueString : FalseString;

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can read an object of the given type.
		/// </summary>
		public override bool CanConvertFrom(Type sourceType)
		{
			return sourceType == typeof(string);
		}

		/// <summary>
		/// Converts the given string to a <see cref="bool"/>.
		/// </summary>
		public override object ConvertFrom(CultureInfo culture, object value)
		{
			string text = value as string;
			if (text != null)
			{
				culture = EnsureNonNull(culture);
				text = text.Trim();
				if (string.Compare(text, TrueString, culture, CompareOptions.IgnoreCase) == 0)
					return true;
				if (string.Compare(text, FalseString, culture, CompareOptions.IgnoreCase) == 0)
					return false;
			}

			return base.ConvertFrom(culture, value);
		}
	}
}
