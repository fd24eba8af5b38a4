using System;
using System.Globalization;
using BradeZo.Globalization.CustomTypeConverters;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This class is the :
	/// - byte,
	/// - sbyte,
	/// - short,
	/// - ushort,
	/// - int,
	/// - uint,
	/// - long,
	/// - ulong
	/// type converter which is used to convert a number which corresponds to an ID of the 
	/// resource database to a string representation.
	/// </summary>
	public abstract class BaseIdDynamicFormatTypeConverter<TNumericType> : BaseDynamicFormatTypeConverter, ICustomizedFormat
		where TNumericType : struct, IComparable, IFormattable, IComparable<TNumericType>, IEquatable<TNumericType>
	{
		#region Constructors

		/// <summary>
		/// Hidden so derived classes must supply the digit count and the leading-zero choice.
		/// </summary>
		private BaseIdDynamicFormatTypeConverter() : base() { }

		/// <summary>
		/// This member initializes the instance.
		/// </summary>
		/// <param name="maximalDigits">Maximum numbers of digits.</param>
		/// <param name="displayLeadingZeros"><see langword="true"/> if the leading zeros are displayed if required.</param>
		protected BaseIdDynamicFormatTypeConverter(int maximalDigits, bool displayLeadingZeros)
		{
			// This initial kind is always replaced by one of the branches below, or the
			// constructor throws first.
			ulong maximum = 0;
			CustomTypeConverterKind customTypeConverterKind = CustomTypeConverterKind.Acceleration;
			if (typeof(TNumericType) == typeof(sbyte))
			{
				maximum = (ulong)sbyte.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.SByte;
			}
			else if (typeof(TNumericType) == typeof(byte))
			{
				maximum = byte.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.Byte;
			}
			else if (typeof(TNumericType) == typeof(short))
			{
				maximum = (ulong)short.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.Int16;
			}
			else if (typeof(TNumericType) == typeof(ushort))
			{
				maximum = ushort.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.UInt16;
			}
			else if (typeof(TNumericType) == typeof(int))
			{
				maximum = (ulong)int.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.Int32;
			}
			else if (typeof(TNumericType) == typeof(uint))
			{
				maximum = uint.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.UInt32;
			}
			else if (typeof(TNumericType) == typeof(long))
			{
				maximum = (ulong)long.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.Int64;
			}
			else if (typeof(TNumericType) == typeof(ulong))
			{
				maximum = ulong.MaxValue;
				customTypeConverterKind = CustomTypeConverterKind.UInt64;
			}
			else
			{
				// TNumericType must be one of the eight integer types. Any other struct fails here
				// at construction.
				throw new InvalidOperationException();
			}

			// This is the digit count of the type's maximum. For example, byte gives 3, int gives
			// 10 and ulong gives 20.
			int maximumDigits = CountDigits(maximum);
			// maximalDigits must be between 1 and that count. For example, int accepts 1 to 10.
			if ((maximalDigits <= 0) || (maximalDigits > maximumDigits))
				throw new ArgumentOutOfRangeException("maximalDigits");

			_MaximalDigits = maximalDigits;
			// At full width the type maximum is used, since 10^n - 1 would not fit. For example,
			// byte with 3 digits gives 255, not 999. Narrower widths give 10^n - 1, so int with 4
			// digits gives 9999.
			_MaximalValue = ToNumericType<TNumericType>((maximalDigits == maximumDigits) ? maximum : (ulong)(Math.Pow(10.0, maximalDigits) - 1.0));
			_Zero = ToNumericType<TNumericType>(0);
			// With leading zeros and 5 digits the format is "00000;DigitGrouping=No", so 42 prints
			// as "00042". Without leading zeros it is "#;DigitGrouping=No".
			string customFormat = string.Format(CultureInfo.InvariantCulture,
												"{0};DigitGrouping=No",
												displayLeadingZeros ? new string('0', _MaximalDigits) : "#"
												);
			_CustomTypeConverter = CustomTypeConverterFactory.Create(customTypeConverterKind, customFormat) as BaseCustomFormatTypeConverter;
		}

		#endregion


		#region ITypeConverter Members

		/// <summary>
		/// Converts the given object to another type.
		/// </summary>
		/// <param name="culture">
		/// The <see cref="CultureInfo"/> to use as the current culture.
		/// </param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param>
		/// <returns>An <see cref="Object"/> that represents the converted value.</returns>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			// A null destination type throws before any delegation.
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			// Conversions the custom converter supports go to it. Everything else falls back to
			// the base.
			if (_CustomTypeConverter.CanConvertTo(destinationType))
				return _CustomTypeConverter.ConvertTo(culture, value, destinationType);

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert an object of the given type to the type of this converter using the specified context.
		/// </summary>
		/// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
		/// <returns><see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.</returns>
		/// <exception cref="ArgumentNullException">The <paramref name="destinationType"/> parameter is <see langword="null"/>.</exception>
		public override bool CanConvertTo(Type destinationType)
		{
			if (_CustomTypeConverter.CanConvertTo(destinationType))
				return true;

			return base.CanConvertTo(destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert the object to the specified type, using the specified context.
		/// </summary>
		/// <param name="sourceType">A <see cref="Type"/> that represents the type you want to convert from.</param>
		/// <returns><see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.</returns>
		/// <exception cref="ArgumentNullException">The <paramref name="sourceType"/> parameter is <see langword="null"/>.</exception>
		public override bool CanConvertFrom(Type sourceType)
		{
			if (_CustomTypeConverter.CanConvertFrom(sourceType))
				return true;

			return base.CanConvertFrom(sourceType);
		}

		/// <summary>
		/// Converts the given object to the type of this converter.
		/// </summary>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <returns>An <see cref="Object"/> that represents the converted value.</returns>
		/// <remarks>
		///		<para>The value parameter should be one of these types :
		///			<list type="table">
		///				<item>
		///					<description><see cref="T:System.String"/></description>
		///				</item>
		///				<item>
		///					<description><see cref="T:System.String" /> array</description>
		///				</item>
		///			</list>
		///		</para>
		/// </remarks>
		public override object ConvertFrom(CultureInfo culture, object value)
		{
			// A null value, or a type the custom converter cannot read, falls through to the base.
			if ((value != null) && _CustomTypeConverter.CanConvertFrom(value.GetType()))
			{
				object convert = _CustomTypeConverter.ConvertFrom(culture, value);
				// The parsed result must be exactly TNumericType and lie within [0,
				// _MaximalValue]. Otherwise the conversion throws, even when the text itself
				// parsed.
				if ((convert != null) && (convert.GetType() == typeof(TNumericType)))
				{
					TNumericType result = (TNumericType)convert;
					if (IsValidId(result))
					{
						return result;
					}
				}
				throw GetConvertFromException(value);
			}

			return base.ConvertFrom(culture, value);
		}

		/// <summary>
		/// This member returns whether the identifier is valid or not.
		/// </summary>
		/// <param name="id">Identifier.</param>
		/// <returns><see langword="true"/> if the identifier is valid; otherwise <see langword="false"/>.</returns>
		protected virtual bool IsValidId(TNumericType id)
		{
			// Both bounds are inclusive. Negative values are rejected even for the signed types.
			return (id.CompareTo(_Zero) >= 0) && (id.CompareTo(_MaximalValue) <= 0);
		}

		#endregion


		#region ICustomizedFormat Members

		string ICustomizedFormat.CustomFormat
		{
			get { return CustomFormat; }
		}

		/// <summary>
		/// This property returns the custom format.
		/// </summary>
		protected string CustomFormat
		{
			get { return _CustomTypeConverter.CustomFormat; }
		}

		#endregion


		#region Utilities

		/// <summary>
		/// Returns 0 for 0. The constructor never calls it with 0, because every maximum is
		/// positive.
		/// </summary>
		private static int CountDigits(ulong value)
		{
			int nDigits = 0;

			while (value != 0)
			{
				nDigits++;
				value /= 10;
			}

			return nDigits;
		}

		private static T ToNumericType<T>(ulong value)
			where T : struct, IComparable, IFormattable, IComparable<T>, IEquatable<T>
		{
			// Convert.ChangeType throws OverflowException if the value does not fit in T.
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		#endregion


		#region Membres

		private readonly BaseCustomFormatTypeConverter _CustomTypeConverter;
		private readonly int _MaximalDigits;
		private readonly TNumericType _MaximalValue;
		private readonly TNumericType _Zero;

		#endregion
	}
}
