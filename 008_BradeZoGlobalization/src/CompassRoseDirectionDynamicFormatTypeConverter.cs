using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using BradeZo.AtomicTypes;
using BradeZo.AtomicTypes.Data;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter allows any dynamic format type converter to
	/// convert a BradeZo.AtomicTypes.Data.Angle to a string.
	/// </summary>
	public sealed class CompassRoseDirectionDynamicFormatTypeConverter : BaseEnumTypeConverter<CompassRoseDirection>
	{
        #region Members

        /// <summary>
        /// One shared instance is enough because this converter carries no format state of its own.
        /// </summary>
        private static readonly ITypeConverter _Instance = new CompassRoseDirectionDynamicFormatTypeConverter();

        #endregion


        #region Constructors/Destructors

        // This converter has no dynamic format and no custom format so it can share
        // the same instance.
        private CompassRoseDirectionDynamicFormatTypeConverter() { }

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
        /// Gets the translation of the specified <see cref="CompassRoseDirection"/>.
        /// </summary>
        /// <param name="value">The <see cref="CompassRoseDirection"/> to translate.</param>
        /// <param name="culture">The culture.</param>
        /// <returns>
        /// The translation of the <see cref="CompassRoseDirection"/>.
        /// </returns>
		protected override string GetTranslatedString(CompassRoseDirection value, CultureInfo culture)
        {
            switch (value)
            {
                case CompassRoseDirection.North:
                    return CompassRoseDirectionStrings.North;
                case CompassRoseDirection.NorthNortheast:
                    return CompassRoseDirectionStrings.NorthNortheast;
                case CompassRoseDirection.Northeast:
                    return CompassRoseDirectionStrings.Northeast;
                case CompassRoseDirection.EastNortheast:
                    return CompassRoseDirectionStrings.EastNortheast;
                case CompassRoseDirection.East:
                    return CompassRoseDirectionStrings.East;
                case CompassRoseDirection.EastSoutheast:
                    return CompassRoseDirectionStrings.EastSoutheast;
                case CompassRoseDirection.Southeast:
                    return CompassRoseDirectionStrings.Southeast;
                case CompassRoseDirection.SouthSoutheast:
				    return CompassRoseDirectionStrings.SouthSoutheast;
                case CompassRoseDirection.South:
                    return CompassRoseDirectionStrings.South;
                case CompassRoseDirection.SouthSouthwest:
				    return CompassRoseDirectionStrings.SouthSouthwest;
                case CompassRoseDirection.Southwest:
                    return CompassRoseDirectionStrings.Southwest;
                case CompassRoseDirection.WestSouthwest:
                    return CompassRoseDirectionStrings.WestSouthwest;
                case CompassRoseDirection.West:
                    return CompassRoseDirectionStrings.West;
                case CompassRoseDirection.WestNorthwest:
				    return CompassRoseDirectionStrings.WestNorthwest;
                case CompassRoseDirection.Northwest:
                    return CompassRoseDirectionStrings.Northwest;
                case CompassRoseDirection.NorthNorthwest:
                    return CompassRoseDirectionStrings.NorthNorthwest;

                // To be able to handle a new case
                default:
                    // Reached for enum values outside the sixteen listed, such as a value added to
                    // CompassRoseDirection later or an integer cast to the enum.
                    throw this.GetConvertToException(value, typeof(string));
            }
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

			if (value != null)
			{
				culture = BaseTypeConverter.EnsureNonNull(culture);
				try
				{
					// 'Angle' to 'string' conversion
					if ((destinationType == typeof(string)) &&
						(value.GetType() == typeof(Angle)))
					{
						Angle val = (Angle)value;
						// Stays null for an empty angle, so the recursive call below goes down the
						// null-value path instead of picking a direction.
						CompassRoseDirection? compassRoseDirection = null;

                        if (!val.IsEmpty)
						{
							// The number of rose points comes from the global unit settings, so
							// the same angle can map to a different direction when that setting
							// changes.
							compassRoseDirection = val.GetCompassRoseDirection(BaseTypeConverter.UnitSettings.CompassRoseDirectionsCount);
						}

						// Re-enters ConvertTo with the enum (or null) so the base enum converter
						// does the translation through GetTranslatedString.
						return this.ConvertTo(culture, compassRoseDirection, destinationType);
					}
				}
				catch (NotSupportedException)
				{
					throw; // rethrow
				}
				catch (Exception)
				{
					// Wraps failures from the angle lookup as the converter's own convert-to
					// error; NotSupportedException is kept as thrown above.
					throw this.GetConvertToException(value, destinationType);
				}
			}

			// Perform base class converts
			return base.ConvertTo(culture, value, destinationType);
		}

        /// <summary>
        /// Reports string as a target even when the base would not, because an Angle is turned into
        /// a direction name here.
        /// </summary>
        public override bool CanConvertTo(Type destinationType)
        {
            // Allow to convert an Angle to a string in addition to what is
            // already done in the BaseValueTypeConverter.CanConvertTo method
            if (destinationType == typeof(string))
                return true;

            return base.CanConvertTo(destinationType);
        }
        #endregion
    }
}
