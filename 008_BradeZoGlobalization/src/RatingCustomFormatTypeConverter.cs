using System;
using System.ComponentModel;
using System.Globalization;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter allows numeric rating values to be converted
	/// to a translated string representation.
	/// </summary>
	public sealed class RatingCustomFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		#region Members

		private static readonly ITypeConverter _Instance = new RatingCustomFormatTypeConverter();

		#endregion

        #region Constructors/Destructors

		private RatingCustomFormatTypeConverter()
			: base()
		{ }

		#endregion


		#region Methods/Properties

		/// <summary>
		/// Gets the type converter instance.
		/// Each TypeConverter used in a dynamic UI should have a unique instance (cf Bug#43154#c10). 
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// Converts the given value to the specified type, using the specified culture.
		/// </summary>
		/// <param name="culture">The globalization culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <param name="destinationType">The type to which to convert the value.</param>
		/// <returns>
		/// An object that represents the converted value.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">destinationType</exception>
		/// <exception cref="System.NotSupportedException"> value cannot be converted to the destinationType.</exception>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == null)
				throw new ArgumentNullException("destinationType");

            // Only the primitive numeric types listed in IsValidNumericType are rated; strings and
            // other types go to the base converter even if they hold digits.
            if (destinationType == typeof(string) && value != null && IsValidNumericType(value.GetType()))
            {
                // extracting value
                decimal val = Convert.ToDecimal(value, CultureInfo.InvariantCulture);

                // creating string value with compare witch double value
                if (val < 2)
                {
                    return RatingStrings.Poor;
                }
                else if (val < 3)
                {
                    return RatingStrings.Fair;
                }
                else if (val < 4)
                {
                    return RatingStrings.Average;
                }
                else if (val < 5)
                {
                    return RatingStrings.Good;
                }
                else
                {
                    return RatingStrings.Awesome;
                }
            }
            else
            {
                return base.ConvertTo(culture, value, destinationType);
            }
		}

        /// <summary>
        /// Exact type checks, so nullable or enum values are not treated as numbers here.
        /// </summary>
        private static bool IsValidNumericType(Type type)
        {
            return (type == typeof(byte)) ||
                   (type == typeof(sbyte)) ||
                   (type == typeof(short)) ||
                   (type == typeof(ushort)) ||
                   (type == typeof(int)) ||
                   (type == typeof(uint)) ||
                   (type == typeof(long)) ||
                   (type == typeof(ulong)) ||
                   (type == typeof(float)) ||
                   (type == typeof(double)) ||
                   (type == typeof(decimal));
        }

        public override bool CanConvertTo(Type destinationType)
        {
            // Allow to convert a rating to a string in addition to what is
            // already done in the BaseValueTypeConverter.CanConvertTo method
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(destinationType);
        }

        #endregion

    }
}
