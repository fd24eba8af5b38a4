/*
 * Extends the enum converter to flag combinations. A value that equals a declared member is
 * translated by the base class as a single name. An undefined combination is rendered as the
 * translated names of every nonzero member whose bits are all set, joined by a word the subclass
 * supplies.
 */
namespace BradeZo.Globalization
{
	using System;
	using System.Collections.Generic;
	using System.Globalization;
	using System.Linq;
	using System.Reflection;
	using System.Text;

	public abstract class BaseFlagEnumTypeConverter<TEnum> : BaseEnumTypeConverter<TEnum>
		where TEnum : struct, IComparable, IFormattable
	{
		/// <summary>
		/// The enum must carry FlagsAttribute directly, since inherited attributes are not counted.
		/// Members are keyed by numeric value, so two members sharing a value make Add throw.
		/// </summary>
		protected BaseFlagEnumTypeConverter()
		{
			if (typeof(TEnum).GetTypeInfo().GetCustomAttributes(typeof(FlagsAttribute), false).Count() != 1)
			{
				throw new InvalidOperationException();
			}

			EnumValues = new Dictionary<ulong, TEnum>();
			foreach (TEnum value in Enum.GetValues(typeof(TEnum)))
			{
				EnumValues.Add(Convert.ToUInt64(value, CultureInfo.InvariantCulture), value);
			}
		}

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException(nameof(destinationType));
			}

			if (value == null)
			{
				return base.ConvertTo(culture, value, destinationType);
			}

			culture = EnsureNonNull(culture);
			try
			{
				if (destinationType == typeof(string) && value.GetType() == typeof(TEnum))
				{
					TEnum enumValue = (TEnum)value;
					if (!Enum.IsDefined(enumValue.GetType(), enumValue))
					{
						// The word is trimmed of spaces and tabs, then padded with one space on
						// each side. For example, with members Read = 1 and Write = 2 translated
						// as Read and Write, the word "and" and the value 3, the output is "Read
						// and Write". A null word makes Trim throw, which is rewrapped below.
						string concatenationWord = ConcatenationWord;
						concatenationWord = " " + concatenationWord.Trim(' ', '\t') + " ";

						ulong enumValueUInt64 = Convert.ToUInt64(enumValue, CultureInfo.InvariantCulture);
						StringBuilder result = new StringBuilder(string.Empty);
						foreach (KeyValuePair<ulong, TEnum> tmp in EnumValues)
						{
							// A member matches only when all of its bits are set, so a named
							// multi-bit member shows up next to its parts when fully present. A
							// zero member never matches, and an undefined value with no declared
							// bits yields an empty string.
							if (tmp.Key != 0 && (enumValueUInt64 & tmp.Key) == tmp.Key)
							{
								// Each part is translated by the base class's single-value
								// conversion, the same path a defined value takes.
								string valueText = (string)base.ConvertTo(culture, tmp.Value, destinationType);

								if (result.Length > 0)
								{
									result.Append(concatenationWord);
								}

								result.Append(valueText);
							}
						}

						return result.ToString();
					}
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

		protected abstract string ConcatenationWord
		{
			get;
		}

		private Dictionary<ulong, TEnum> EnumValues
		{
			get;
			set;
		}
	}
}
