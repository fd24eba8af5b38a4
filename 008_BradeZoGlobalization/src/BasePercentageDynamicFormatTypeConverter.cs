using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using System;
using System.Globalization;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a <see cref="Percentage"/> object to a string representation.
	/// </summary>
	/// <remarks>
	///		<para>
	///			This formatter assumes that the value of the percentage is in range [0;1].
	///		</para>
	///	</remarks>
	/// <seealso cref="Percentage"/>
	public abstract partial class BasePercentageDynamicFormatTypeConverter : BasePercentDynamicFormatTypeConverter
	{
		#region Constructors

		/// <summary>
		/// This member initializes the class.
		/// </summary>
		/// <param name="precisionMode">Mode of precision of the format (High, Normal).</param>
		protected BasePercentageDynamicFormatTypeConverter(PrecisionMode precisionMode)
			: base()
		{
			// The stored precision mode is what distinguishes Normal converters from High ones.
			_PrecisionMode = precisionMode;
		}

		#endregion


		/// <summary>
		/// Converts the given value object to the specified destination type using the specified culture and context.
		/// </summary>
		/// <param name="culture">The <see cref="CultureInfo"/> to use as the current culture.</param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param>
		/// <returns>An <see cref="Object"/> that represents the converted value.</returns>
		/// <remarks>
		///		<para>The destinationType parameter can be one these types :
		///			<list type="table">
		///				<item>
		///					<description><see cref="System.String"/></description>
		///				</item>
		///				<item>
		///					<description><see cref="System.String[]"/></description>
		///				</item>
		///			</list>
		///		</para>
		///	</remarks>
		/// <exception cref="system.notsupportedexception">The conversion cannot be performed.</exception>
		/// <seealso cref="TypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/>
		/// <seealso cref="TypeConverter.CanConvertTo(ITypeDescriptorContext, Type)"/>
		/// <seealso cref="TypeConverter.ConvertFrom(ITypeDescriptorContext, CultureInfo, object)"/>
		/// <seealso cref="TypeConverter.CanConvertFrom(ITypeDescriptorContext, Type)"/>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

			if (value != null)
			{
				// A Percentage requested as a Percentage is returned as the same object. All other
				// pairs go to the base.
				if (destinationType == typeof(Percentage) && value.GetType() == typeof(Percentage))
				{
					return value;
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
			// Percentage is reported as supported because ConvertTo returns a Percentage input
			// unchanged.
			if (destinationType == typeof(Percentage))
				return true;

			return base.CanConvertTo(destinationType);
		}

		#region Membres

		private readonly PrecisionMode _PrecisionMode;

		#endregion
	}
}
