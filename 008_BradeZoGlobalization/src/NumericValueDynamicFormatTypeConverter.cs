using System;
using System.Globalization;
using BradeZo.Globalization.CustomTypeConverters;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert the :
	///		- <see cref="byte"/>,
	///		- <see cref="sbyte"/>,
	///		- <see cref="short"/>,
	///		- <see cref="ushort"/>,
	///		- <see cref="int"/>,
	///		- <see cref="uint"/>,
	///		- <see cref="long"/>,
	///		- <see cref="ulong"/>,
	///		- <see cref="float"/>,
	///		- <see cref="double"/>,
	///		- <see cref="decimal"/>
	/// type to a string representation.
	/// </summary>
	public sealed class NumericValueDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		/// <summary>
		/// The constructor is private so the shared Instance is the only object of this type.
		/// </summary>
		private NumericValueDynamicFormatTypeConverter() : base() { }

		/// <summary>
		/// This property returns an instance of the <see cref="NumericValueDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="NumericValueDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}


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
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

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
			// A null value, or a source type the decimal converter does not accept, is handed to
			// the base.
			if ((value != null) && _CustomTypeConverter.CanConvertFrom(value.GetType()))
			{
				// The result is returned exactly as the decimal converter produced it. No range
				// check is applied here.
				return _CustomTypeConverter.ConvertFrom(culture, value);
			}

			return base.ConvertFrom(culture, value);
		}

		#endregion


		#region Membres

		/// <summary>
		/// Static initializers run in textual order, so _Instance is created before
		/// _CustomTypeConverter. This is harmless because the constructor does not read it.
		/// </summary>
		private static readonly ITypeConverter _Instance = new NumericValueDynamicFormatTypeConverter();
		/// <summary>
		/// One decimal converter in automatic format serves every numeric type this class handles.
		/// It is static and shared by all callers.
		/// </summary>
		private static DecimalCustomFormatTypeConverter _CustomTypeConverter = new DecimalCustomFormatTypeConverter(FormatDescription.Automatic);

		#endregion
	}
}
