/*
 * Turns enum values into display strings through the subclass's GetTranslatedString, and turns
 * text back into a value by comparing it with each member's translated string. ConvertTo itself
 * handles only a non-null value of exactly type TEnum going to string; everything else goes to the
 * base converter. Failures other than NotSupportedException are rethrown as convert-to or
 * convert-from exceptions.
 */
namespace BradeZo.Globalization
{
	using System;
	using System.Globalization;
	using System.Reflection;

	public abstract class BaseEnumTypeConverter<TEnum> : BaseDynamicFormatTypeConverter
        where TEnum : struct, IComparable, IFormattable
	{
		#region Constructors

		protected BaseEnumTypeConverter()
			: this(false)
		{
		}

		/// <summary>
		/// A TEnum that meets the generic constraints but is not an enum, such as int, is rejected
		/// here at construction.
		/// </summary>
		protected BaseEnumTypeConverter(bool manageNullable)
		{
			if (!typeof(TEnum).GetTypeInfo().IsEnum)
			{
				throw new InvalidOperationException();
			}

			_ManageNullable = manageNullable;
		}

		#endregion

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException(nameof(destinationType));
			}

			// With nullable handling on, null reads as NotAvailable instead of reaching the base
			// converter.
			if (value == null)
			{
				if (_ManageNullable)
				{
					return NotAvailable;
				}

				return base.ConvertTo(culture, value, destinationType);
			}

			culture = EnsureNonNull(culture);
			try
			{
				if (destinationType == typeof(string) && value.GetType() == typeof(TEnum))
				{
					TEnum enumValue = (TEnum)value;
					string translatedString = GetTranslatedString(enumValue, culture);
					// An empty or null translation is shown as NotAvailable rather than as an
					// empty string.
					if (string.IsNullOrEmpty(translatedString))
					{
                        return NotAvailable;
					}

					return translatedString;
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

		protected bool TryConvertFromString(CultureInfo culture, object value, out TEnum result)
		{
			try
			{
				return PrivateTryConvertFromString(culture, value, out result);
			}
			catch (NotSupportedException)
			{
				result = default(TEnum);
			}

			return false;
		}

		/// <summary>
		/// Searches linearly in Enum.GetValues order with an ordinal, case-sensitive match, and the
		/// first member whose translation equals the text wins. Non-string input returns false. On
		/// a miss, result holds the first member, not default. An enum with no members makes
		/// GetValue(0) throw, which surfaces as the convert-from exception.
		/// </summary>
		private bool PrivateTryConvertFromString(CultureInfo culture, object value, out TEnum result)
		{
			try
			{
				result = default(TEnum);

				bool found = false;
				string text = value as string;
				if (text != null)
				{
					culture = EnsureNonNull(culture);

					Array enumValues = Enum.GetValues(typeof(TEnum));
					int n = 0;
					do
					{
						TEnum currentEnumValue = (TEnum)enumValues.GetValue(n);
						if (n == 0)
						{
							result = currentEnumValue;
						}

						string currentEnumValueText = GetTranslatedString(currentEnumValue, culture);
						if (string.CompareOrdinal(text, currentEnumValueText) == 0)
						{
							found = true;
							result = currentEnumValue;
						}

						++n;
					} while (!found && (n < enumValues.Length));
				}

				return found;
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

		protected abstract string GetTranslatedString(TEnum value, CultureInfo culture);

		private readonly bool _ManageNullable;
	}
}
