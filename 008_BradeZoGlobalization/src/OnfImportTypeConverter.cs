namespace BradeZo.Globalization
{
	using BradeZo.Globalization.CustomTypeConverters;

	/// <summary>
	/// Utility type converted class to format a ONF import position.
	/// </summary>
    public sealed class OnfImportTypeConverter : BaseTypeConverter
	{
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private OnfImportTypeConverter()
		{ ;}

		#endregion Private Constructors

        #region Singleton

        /// <summary>
        /// Declared before _CustomConverter, so static initialisation runs this constructor first;
        /// the constructor reads neither field.
        /// </summary>
        private static readonly ITypeConverter _Instance = new OnfImportTypeConverter();

        /// <summary>
        /// The format is fixed to degrees and decimal minutes when the type is first loaded, so
        /// later changes to the user's lat/lon settings do not affect parsing here.
        /// </summary>
        private static readonly LatLonCustomFormatTypeConverter _CustomConverter = new LatLonCustomFormatTypeConverter(UnitSettings.GetLatLonFormat(LatLonUnit.DegreesAndDecimalMinutes, null, false, null));

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter positionConverter = BradeZo.Globalization.OnfImportTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
            get { return _Instance; }
        }

        #endregion Singleton

        #region ITypeConverter Members

        /// <summary>
        /// Determines whether this <see cref="ITypeConverter"/> pair can convert from a specific type.
        /// </summary>
        /// <param name="sourceType">The <see cref="System.Type"/> object that represents the type 
        /// you might want to convert.</param>
        /// <returns>
        /// <see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool CanConvertFrom(System.Type sourceType)
        {
            // Always deal with first the custom lat/lon converter class if it handles the given type
            if (_CustomConverter.CanConvertFrom(sourceType)) {
                // The custom converter is asked first, so any source type it accepts is parsed in
                // the fixed lat/lon format before the base gets a say.
                return true;
            }

            // Transmit to the base if not
            return base.CanConvertFrom(sourceType);
        }

        /// <summary>
        /// Converts the given value to the current type, using the specified culture.
        /// </summary>
        /// <param name="culture">The <see cref="System.Globalization.CultureInfo"/> to use as the current culture.</param>
        /// <param name="value">The <see cref="object"/> to convert.</param>
        /// <returns>
        /// An <see cref="object"/> that represents the converted value.
        /// </returns>
        public override object ConvertFrom(System.Globalization.CultureInfo culture, object value)
        {
            // Deal with the base cases
            if (value != null) {

                // Ensure not null
                culture = EnsureNonNull(culture);
                // Only failures raised by the custom converter reach these handlers; a value it
                // does not accept goes on to the base conversion.
                try {

                    // Always deal with first the custom lat/lon converter class if it handles the given type
                    if (_CustomConverter.CanConvertFrom(value.GetType())) {
                        return _CustomConverter.ConvertFrom(culture, value);
                    }
                }
                catch (System.NotSupportedException)
                {
                    // Rethrown unchanged so that "not supported" stays distinct from a parse
                    // failure.
                    throw;
                }
                catch (System.Exception) {
                    // Any other parse error is wrapped into the standard conversion-from exception
                    // for this value.
                    throw GetConvertFromException(value);
                }
            }

            // Transmit to the base if not handled by the custom converter
            return base.ConvertFrom(culture, value);
        }

        #endregion ITypeConverter Members
    }
}
