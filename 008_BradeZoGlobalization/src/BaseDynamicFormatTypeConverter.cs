using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using System;
using System.Globalization;
using BradeZo.Globalization.CustomTypeConverters;


namespace BradeZo.Globalization
{
    /// <summary>
    /// This class defines the base interface for the other dynamic format type converters.
    /// </summary>
    /// <remarks>
    /// This type converter supports <see cref="string"/> type conversion for <see cref="BaseDynamicFormatTypeConverter"/>.
    /// </remarks>
    public abstract class BaseDynamicFormatTypeConverter : BaseTypeConverter
    {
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
        /// The destinationType parameter can be one these type :
        /// 	- <see cref="string"/>.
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

            // Invalid data becomes NotAvailable only when a string is requested. Other destination
            // types continue to the base.
            if (value is IInvalidData)
            {
                if (destinationType == typeof(string))
                {
                    culture = EnsureNonNull(culture);
                    return NotAvailable;
                }
            }

            return base.ConvertTo(culture, value, destinationType);
        }

        /// <summary>
        /// Gets a value indicating whether this converter can convert an object in the given source type to a string using the specified context.
        /// </summary>
        /// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
        /// <returns><see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.</returns>
        /// <exception cref="ArgumentNullException">The <paramref name="destinationType"/> parameter is <see langword="null"/>.</exception>
        public override bool CanConvertTo(Type destinationType)
        {
            // string is always reported as supported, because every derived converter produces it.
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(destinationType);
        }
    }
}
