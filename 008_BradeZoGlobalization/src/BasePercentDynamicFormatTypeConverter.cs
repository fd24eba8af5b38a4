using BradeZo.AtomicTypes.Data;
using System;
using System.Globalization;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a percentage to a string representation.
	/// The display format is automatically determined using these formats :
	///	<list type="table">
	///		<listheader><term>Value</term><description>Format</description></listheader>
	///		<item><term>-1000 &lt; V ≤ -100</term><description>-CCCC</description></item>
	///		<item><term>-100 ≤ V &lt; 100</term><description>-CCC,CC</description></item>
	///		<item><term>100 ≤ V &lt; 1000</term><description>CCCC</description></item>
	/// </list>
	/// </summary>
	public abstract class BasePercentDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		/// <summary>
		/// Static and shared by every percent converter. The tables apply to the value after it is
		/// scaled to 0–100.
		/// </summary>
		private static FormatManager _DecimalDigitsManager = InitializeDecimalDigitsManager();

		/// <summary>
		/// Implementations map the raw value onto the 0–100 scale. For example, a 0–1 input of 0.25
		/// becomes 25.
		/// </summary>
		protected abstract double SetValueInRange0To100(double value);

		private static FormatManager InitializeDecimalDigitsManager()
		{
			FormatManager formatManager = new FormatManager();
			// "+000" is used for ]-1000; -100], "-#" for ]-100; 100[, and "000" for [100; 1000[.
			formatManager.Add("]-1000; -100]", "+000");
			formatManager.Add("]-100; 100[", "-#");
			formatManager.Add("[100; 1000[", "000");

			return formatManager;
		}

		/// <summary>
		/// Converts the given value object to the specified destination type using the specified culture and context.
		/// </summary>
		/// <param name="culture">
		/// The <see cref="CultureInfo"/> to use as the current culture.
		/// </param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <param name="destinationType">
		/// The <see cref="Type"/> to convert the value parameter to.
		/// </param>
		/// <returns>
		/// An <see cref="Object"/> that represents the converted value.
		/// </returns>
		/// <remarks>
		/// The destinationType parameter can be one these types :
		/// 	- <see cref="T:System.String"/>,
		/// 	- <see cref="T:System.String"/> array.
		/// </remarks>
		/// <seealso cref="TypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/>
		/// <seealso cref="TypeConverter.CanConvertTo(ITypeDescriptorContext, Type)"/>
		/// <seealso cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
		/// <seealso cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, Type)"/>
		/// <seealso cref="System.ComponentModel.TypeDescriptor"/>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value != null)
			{
				culture = EnsureNonNull(culture);
				try
				{
					if (destinationType == typeof(string))
					{
						// Only a boxed double is formatted here. A value of any other type, even a
						// float, falls through to the base.
						if (value.GetType() == typeof(double))
						{
							string[] strings = this.ConvertTo(culture, value, typeof(string[])) as string[];
							if (strings != null)
							{
								if ((strings.Length < 2) || (string.IsNullOrEmpty(strings[1])))
									return strings[0];

								return strings[0] + " " + strings[1];
							}
						}
					}
					else if (destinationType == typeof(string[]))
					{
						if (value.GetType() == typeof(double))
						{
							string[] strings = new string[2];
							double userUnitValue = SetValueInRange0To100((double)value);
							// A NaN after scaling shows NotAvailable and no "%".
							if (double.IsNaN(userUnitValue))
							{
								strings[0] = NotAvailable;
							}
							else
							{
								strings[0] = _DecimalDigitsManager.FormatValue(userUnitValue, culture);
								// The "%" is joined with a space by the string path, for example
								// "25 %".
								strings[1] = "%";
							}

							return strings;
						}
					}
				}
				catch (NotSupportedException)
				{
					// NotSupportedException passes through. Any other failure is wrapped into a
					// conversion exception.
					throw;
				}
				catch (Exception)
				{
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
		/// <exception cref="ArgumentNullException">The <paramref name="destinationType"/> parameter is <see langword="null"/>.</exception>
		public override bool CanConvertTo(Type destinationType)
		{
			if (destinationType == typeof(string) || destinationType == typeof(string[]))
				return true;

			return base.CanConvertTo(destinationType);
		}
	}
}
