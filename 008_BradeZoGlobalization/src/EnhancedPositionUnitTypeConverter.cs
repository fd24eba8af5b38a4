using System;
using System.Globalization;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Provides a type converter to convert <see cref="EnhancedPositionUnit"/> objects to and from various other representations.
    /// </summary>
    public sealed class EnhancedPositionUnitTypeConverter : BaseTypeConverter
    {
        #region Constructors

        /// <summary>
        /// Prevents a default instance of the <see cref="EnhancedPositionUnitTypeConverter"/> class.
        /// </summary>
        private EnhancedPositionUnitTypeConverter() { }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static EnhancedPositionUnitTypeConverter Instance { get { return _Instance; } }

        #endregion

        #region TypeConverter overrides

        /// <summary>
        /// Returns whether this converter can convert an object to the specified type.
        /// </summary>
        /// <param name="destinationType">A <see cref="Type"/> that represents the type you want to convert to.</param>
        /// <returns><c>true</c> if this converter can perform the conversion; otherwise, <c>false</c>.</returns>
        public override bool CanConvertTo(Type destinationType)
        {
            // Only String is handled here; any other destination type is left to the base
            // converter.
            if (destinationType == typeof(String))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        /// <summary>
        /// Converts the given value object to the specified type, using the specified context and culture information.
        /// </summary>
        /// <param name="culture">A <see cref="CultureInfo"/>. If <c>null</c> is passed, the current culture is assumed.</param>
        /// <param name="value">The <see cref="Object"/> to convert.</param>
        /// <param name="destinationType">The <see cref="Type"/> to convert the value parameter to.</param>
        /// <returns>
        /// An <see cref="Object"/> that represents the converted value.
        /// </returns>
        /// <exception cref="NotSupportedException">The conversion cannot be performed.</exception>
        /// <exception cref="ArgumentNullException">
        ///     <c>destinationType</c> is <c>null</c>.
        /// </exception>
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            // Checked before the null-value test so a missing destination type always throws, even
            // for a null value.
            if (destinationType == null)
                throw new ArgumentNullException("destinationType");

            // A null value skips the local conversion and goes straight to the base converter.
            if (value != null)
            {
                // A null culture is replaced before it is passed on to the base converter at the
                // end.
                culture = EnsureNonNull(culture);

                try
                {
                    if (destinationType == typeof(System.String))
                    {
                        // A non-EnhancedPositionUnit value, or a non-String target, falls through
                        // to the base converter.
                        EnhancedPositionUnit item = value as EnhancedPositionUnit;

                        if (item != null)
                            return item.ToString();
                    }
                }
                catch (NotSupportedException)
                {
                    // NotSupportedException is passed on unchanged so it is not wrapped by the
                    // general handler below.
                    throw;
                }
                catch (Exception)
                {
                    // Any other failure is reported as the converter's own conversion exception
                    // for this value and target type.
                    throw GetConvertToException(value, destinationType);
                }
            }
            return base.ConvertTo(culture, value, destinationType);
        }

        #endregion

        #region Private Static Fields

        /// <summary>
        /// A single shared instance is created once; the private constructor prevents any other
        /// instance.
        /// </summary>
        private static readonly EnhancedPositionUnitTypeConverter _Instance = new EnhancedPositionUnitTypeConverter();

        #endregion
    }
}
