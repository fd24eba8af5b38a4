using System.Globalization;

namespace BradeZo.Globalization
{
	/// <summary>
	/// <see cref="ITypeConverter"/> object that provides display formatting for <see langword="string"/> information depending on the user settings.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Generally used to provide the 'empty value' string on an empty or <see langword="null"/> string value.
	/// </para>
	/// </remarks>
	public sealed class StringDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private StringDynamicFormatTypeConverter()
		{ ;}

		#endregion Private Constructors

		#region ITypeConverter Members

		#region Singleton

		/// <summary>
		/// The one shared instance; WordEllipsisStringDynamicFormatTypeConverter also uses it for
		/// its first step.
		/// </summary>
		private static readonly ITypeConverter _Instance = new StringDynamicFormatTypeConverter();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter stringConverter = BradeZo.Globalization.StringDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		#endregion Singleton

		/// <summary>
		/// Converts the given value object to the specified destination type.
		/// </summary>
		/// <param name="culture">The culture to use as the current culture.</param>
		/// <param name="value">The object to convert.</param>
		/// <param name="destinationType">The type to convert the value parameter to. 
		/// Possible values are string and <see cref="System.ComponentModel.Design.Serialization.InstanceDescriptor"/>.</param>
		/// <returns>
		/// An object that represents the converted value.
		/// </returns>
		/// <exception cref="System.ArgumentNullException">
		/// The <paramref name="destinationType"/> parameter is <see langword="null"/>.
		/// </exception>
		/// <exception cref="System.NotSupportedException">
		/// The conversion cannot be performed.
		/// </exception>
		public override object ConvertTo(CultureInfo culture, object value, System.Type destinationType)
		{
			if (destinationType == null) {
				throw new System.ArgumentNullException("destinationType");
			}

			// Set before the try block, so the base call at the end also gets a non-null culture.
			culture = EnsureNonNull(culture);
			try {
				if (destinationType == typeof(string)) {
					// Null and strings are handled here; any other type reaches the base.
					if ((value == null) || (value.GetType() == typeof(string))) {
						string stringValue = value as string;
						// Null, empty and whitespace-only text all give an empty string.
						if (string.IsNullOrWhiteSpace(stringValue)) {
							return string.Empty;
						}

						// Any other text is returned exactly as given, with no trimming.
						return stringValue;
					}
				}
			}
			catch (System.NotSupportedException){ throw; }
			catch (System.Exception){ throw GetConvertToException(value, destinationType); }

			// Reached when the target type is not string, or when the value is not a string.
			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert the object to the specified type.
		/// </summary>
		/// <param name="destinationType">A <see cref="System.Type"/> that represents the type you wish to convert to.</param>
		/// <returns>
		/// <see langword="true" /> if this converter can perform the conversion; otherwise, <see langword="false" />.
		/// </returns>
		public override bool CanConvertTo(System.Type destinationType)
		{
			// Advertises string output, which ConvertTo handles on its own.
			if (destinationType == typeof(string)) {
				return true;
			}

			return base.CanConvertTo(destinationType);
		}
        /// <summary>
		/// Converts the given value to the <see langword="String"/> type using the specified context or culture information.
		/// </summary>
		/// <param name="culture">The culture to use as the current culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <returns>
		/// An <see cref="System.Object"/> that represents the converted value.
		/// </returns>
		/// <exception cref="System.NotSupportedException">
		/// The conversion cannot be performed.
		/// </exception>
		public override object ConvertFrom(CultureInfo culture,object value)
		{
			// Null becomes an empty string instead of failing, so a missing value always
			// round-trips to "".
			if (value == null) {
				return string.Empty;
			}

			// Any string, empty or whitespace included, is returned unchanged.
			string stringValue = value as string;
			if(stringValue != null) {
				return stringValue;
			}

			// Reached only for a non-null value that is not a string.
			return base.ConvertFrom(culture, value);
		}

        /// <summary>
        /// Returns whether this converter can convert an object of the given type to the type of this converter.
        /// </summary>
        /// <param name="sourceType">A <see cref="System.Type"/> that represents the type you wish to convert from.</param>
        /// <returns>
        /// <see langword="true" /> if this converter can perform the conversion; otherwise, <see langword="false" />.
        /// </returns>
        public override bool CanConvertFrom(System.Type sourceType)
        {
            // Strings are accepted as input; other source types are decided by the base call
            // below.
            if (sourceType == typeof(string))
            {
                return true;
            }

            // The answer for other source types comes from the base's input rules.
            return base.CanConvertFrom(sourceType);
        }
                #endregion ITypeConverter Members
    }
}
