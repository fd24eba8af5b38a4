using System;
using System.Collections.Generic;
using System.Security.Permissions;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using System.Globalization;
using System.Diagnostics;
using BradeZo.Globalization.Internal;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display format engine for the atomic data class object types.
	/// </summary>
	/// <remarks>
	/// <para>The conversion defined by this class performs the conversion between the type <typeparamref name="TAtomicData"/>
	/// and the <see cref="string"/> type.</para>
	/// <para>This class defines the <see cref="BaseDynamicFormatTypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/>
	/// method, which converts an atomic data <paramref name="value"/> from the type <typeparamref name="TAtomicData"/>
	/// to the <see cref="string"/> object according to the <paramref name="destinationType"/>.</para>
	/// <para><see cref="BaseDynamicFormatTypeConverter"/> uses the <see cref="GetFormat"/> method to determine
	/// the display format of the value.</para>
	/// <para>The <see cref="GetFormat"/> method allows a derived classes to choose the display format depending
	/// on the <typeparamref name="TAtomicData"/> value.</para>
	/// </remarks>
	/// <typeparam name="TAtomicData">Type of the atomic data.</typeparam>
	/// <typeparam name="TUnit">Type of the unit.</typeparam>
	/// <seealso cref="TypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/>
	/// <seealso cref="TypeConverter.CanConvertTo(ITypeDescriptorContext, Type)"/>
	/// <seealso cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
	/// <seealso cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, Type)"/>
	/// <seealso cref="GetFormat"/>
	public abstract class BaseAtomicDataDynamicFormatTypeConverter<TAtomicData, TUnit> : BaseDynamicFormatTypeConverter
		where TAtomicData : struct, IAtomicData
		where TUnit : struct, IConvertible, IComparable, IFormattable // cannot use System.Enum conforming to recommandation http://msdn2.microsoft.com/en-us/library/h1z19esw(VS.80).aspx
	{
		/// <summary>
		/// This member returns the <see cref="FormatManager"/> associated with a specified unit.
		/// </summary>
		/// <param name="unit">The unit.</param>
		/// <returns>The value in the unit converted in <see cref="string"/>.</returns>
		protected abstract FormatManager GetFormatManager(TUnit unit);

		/// <summary>
		/// This property gets the unit of the user interface.
		/// </summary>
		protected abstract TUnit UserUnit { get; }

		/// <summary>
		/// This member returns the unit string associated with a unit.
		/// </summary>
		/// <param name="unit">The unit.</param>
		/// <returns>The unit string associated with a unit.</returns>
		protected abstract string GetUnitString(TUnit unit);

		/// <summary>
		/// This method converts the original value to the value in the displayed unit.
		/// </summary>
		/// <param name="atomicData">The atomic data value.</param>
		/// <param name="userUnit">The unit.</param>
		/// <returns>The value converted in the unit.</returns>
		protected abstract double ConvertValueToSpecifiedUnit(TAtomicData atomicData, TUnit userUnit);


		/// <summary>
		/// Converts the given value object to the specified destination type using the specified culture and context.
		/// </summary>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param>
		/// <returns>An <see cref="Object"/> that represents the converted value.</returns>
		/// <remarks>
		///		<para>The formatting is managed by <see cref="GetFormat(TAtomicData)"/> method implemented
		///		by the derived classes.</para>
		///		<para>The destinationType parameter can be one these types
		///			<list type="table">
		///				<item>
		///					<description><see cref="System.String"/></description>
		///				</item>
		///				<item>
		///					<description><see cref="System.String"/>[]</description>
		///				</item>
		///			</list>
		///		</para>
		/// </remarks>
		/// <exception cref="system.notsupportedexception">The conversion cannot be performed.</exception>
		/// <seealso cref="ConvertTo(CultureInfo, object, Type)"/>
		/// <seealso cref="CanConvertTo(Type)"/>
		/// <seealso cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
		/// <seealso cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, Type)"/>
		/// <seealso cref="GetFormat(TAtomicData)"/>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			// Values that are not TAtomicData skip the whole block and go to the base.
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value is TAtomicData)
			{
				try
				{
					culture = EnsureNonNull(culture);
					TAtomicData data = (TAtomicData)value;
					// The string result is built from the string[] result, so both forms always
					// share the same number text.
					if (destinationType == typeof(string))
					{
						// Implementation using string[]...
						string[] strings = ConvertTo(culture, value, typeof(string[])) as string[];
						if (strings != null)
						{
							// The unit is dropped when it is missing or empty. This covers the NaN
							// case, where only NotAvailable is set.
							if ((strings.Length < 2) || string.IsNullOrEmpty(strings[1]))
								return strings[0];

							// The value and the unit are joined by a single space, for example
							// "12.34 Ω".
							return strings[0] + " " + strings[1];
						}
					}
					else if (destinationType == typeof(string[]))
					{
						string[] strings = new string[2];
						// The value is converted into the current user unit before a format is
						// chosen. The range tables therefore apply to the converted number, not to
						// the stored one.
						// An empty value has no number in any unit: it is carried as NaN.
						double userUnitValue = data.IsEmpty ? double.NaN : ConvertValueToSpecifiedUnit(data, UserUnit);

						// NaN has no format range, so NotAvailable is shown and strings[1] stays
						// null.
						if (double.IsNaN(userUnitValue))
						{
							strings[0] = NotAvailable;
						}
						else
						{
							strings[0] = GetFormatManager(UserUnit).FormatValue(userUnitValue, culture);
							strings[1] = GetUnitString(UserUnit);
						}

						return strings;
					}
				}
				catch (NotSupportedException)
				{
					// NotSupportedException passes through unchanged. Any other failure, such as a
					// unit with no format table, is wrapped into a conversion exception.
					throw;
				}
				catch (Exception exception)
				{
					Debug.Print(exception.Message);
					throw GetConvertToException(value, destinationType);
				}
			}

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert an object type to the type of this converter using the specified context.
		/// </summary>
		/// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
		/// <returns><see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.</returns>
		/// <exception cref="System.ArgumentNullException">The <paramref name="destinationType"/> parameter is <see langword="null"/>.</exception>
		/// <seealso cref="ConvertTo(CultureInfo,object,Type)"/>
		/// <seealso cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
		/// <seealso cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, Type)"/>
		public override bool CanConvertTo(Type destinationType)
		{
			if (destinationType == typeof(string) || destinationType == typeof(string[]))
				return true;

			return base.CanConvertTo(destinationType);
		}

		/// <summary>
		/// Converts the given text to an atomic data, read in the unit it names or else in the user unit.
		/// </summary>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="string"/> to convert, for example "12.5" or "12.5 kg".</param>
		/// <returns>The <typeparamref name="TAtomicData"/> value.</returns>
		/// <exception cref="NotSupportedException">The conversion cannot be performed.</exception>
		public override object ConvertFrom(CultureInfo culture, object value)
		{
			string text = value as string;
			if (text != null)
			{
				culture = EnsureNonNull(culture);
				try
				{
					// When the text carries no unit, the value is taken in UserUnit.
					ValueAndUnit valueAndUnit = ValueAndUnit.Parse(text, culture);
					TUnit unit = UserUnit;
					if (!string.IsNullOrEmpty(valueAndUnit.Unit))
					{
						unit = UnitFactory.FromString<TUnit>(valueAndUnit.Unit);
					}
					return DataFactory.FromSpecifiedUnit<TAtomicData, TUnit>(valueAndUnit.Value, unit);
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

		/// <summary>
		/// Returns whether this converter can convert an object of the given type to an atomic data.
		/// </summary>
		/// <param name="sourceType">A <see cref="Type"/> that represents the type you want to convert from.</param>
		/// <returns><see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.</returns>
		public override bool CanConvertFrom(Type sourceType)
		{
			return sourceType == typeof(string) || base.CanConvertFrom(sourceType);
		}


		/// <summary>
		/// This member returns the alternate unit information corresponding to the specified main unit.
		/// </summary>
		/// <param name="mainUnit">The main unit.</param>
		/// <returns>An <see cref="IList{T}"/>of the <see cref="AlternateUnitInformation{T}"/> objects describes the alternate units if it exists; otherwise, <c>null</c>.</returns>
		protected virtual IList<AlternateUnitInformation<TUnit>> GetAlternateUnitInformation(TUnit mainUnit)
		{
			// Derived classes return a list only for the units that have an alternate.
			return null;
		}
	}
}
