using System.Globalization;

namespace BradeZo.Globalization
{
	/// <summary>
	/// <see cref="ITypeConverter"/> object that provides display formatting for Image information depending on the user settings.
	/// </summary>
	public sealed class ImageHtmlTextDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		#region Private fields

		/// <summary>
		/// The one shared instance of the image tag converter.
		/// </summary>
		private static readonly ITypeConverter _Instance = new ImageHtmlTextDynamicFormatTypeConverter();

		#endregion Private fields

		#region Const

		/// <summary>
		/// The opening text of the tag. ConvertFrom matches it regardless of letter case to strip
		/// it again.
		/// </summary>
		private const string _StartBalise = "<img src=\"";

		/// <summary>
		/// The closing text of the tag. ConvertFrom takes off exactly this many characters from the
		/// end without checking what they are.
		/// </summary>
		private const string _EndBalise = "\"/>";

		#endregion Const

		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private ImageHtmlTextDynamicFormatTypeConverter()
		{ ;}

		#endregion Private Constructors

		#region Singleton

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance.</value>
		/// <example>
		/// The following example shows how to get the singleton instance of this converter.
		/// <code>
		/// BradeZo.Globalization.ITypeConverter imageConverter = BradeZo.Globalization.ImageHtmlTextDynamicFormatTypeConverter.Instance;
		/// </code>
		/// </example>
		public static ITypeConverter Instance
		{
			// Hands out the shared instance.
			get { return _Instance; }
		}
		#endregion Singleton

		#region Static Private Method

		/// <summary>
		/// Gets the Html image Tag.
		/// </summary>
		/// <param name="imagePath">Image Path.</param>
		/// <returns> Image path balise</returns>
		private static string GetImageHtmlTag(string imagePath)
		{
			// Uses the invariant culture so the tag text does not depend on the user's culture.
			// The path is HTML-encoded before it is inserted into the attribute.
			return string.Format(CultureInfo.InvariantCulture, "{0}{1}{2}", _StartBalise, System.Net.WebUtility.HtmlEncode(imagePath), _EndBalise);
		}

		#endregion Static Private Method

		#region ITypeConverter Members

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

			// Only string output is handled here; other target types go to the base.
			if (destinationType == typeof(string)) {
				string stringResult = string.Empty;
				// Null gives an empty string, not an empty tag.
				if (value != null) {
					// A value that is not a string becomes null through "as", which yields a tag
					// with an empty src.
					stringResult = GetImageHtmlTag(value as string);
				}

				return stringResult;
			}

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert the object to the specified type.
		/// </summary>
		/// <param name="destinationType">A <see cref="System.Type"/> that represents the type you wish to convert to.</param>
		/// <returns>
		/// <see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.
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
		/// Returns whether this converter can convert an object of the given type to the type of this converter.
		/// </summary>
		/// <param name="sourceType">A <see cref="System.Type"/> that represents the type you wish to convert from.</param>
		/// <returns>
		/// <see langword="true"/> if this converter can perform the conversion; otherwise, <see langword="false"/>.
		/// </returns>
		public override bool CanConvertFrom(System.Type sourceType)
		{
			// Strings are accepted as input; ConvertFrom takes the path back out of the tag.
			if (sourceType == typeof(string)) {
				return true;
			}

			return base.CanConvertFrom(sourceType);
		}

		/// <summary>
		/// Converts the given value to the string type using the specified context or culture information.
		/// </summary>
		/// <param name="culture">The culture to use as the current culture.</param>
		/// <param name="value">The value to convert.</param>
		/// <returns>
		/// An <see cref="System.Object"/> that represents the converted value.
		/// </returns>
		/// <exception cref="System.NotSupportedException">
		/// The conversion cannot be performed.
		/// </exception>
		public override object ConvertFrom(
			CultureInfo culture,
			object value)
		{
			// Reverses GetImageHtmlTag. For example, "<img src=\"a.png\"/>" gives "a.png".
			string stringValue = value as string;
			if (stringValue != null) {
				try {
					// Input that does not start with the opening text is not treated as a tag and
					// goes to the base.
					if (stringValue.StartsWith(_StartBalise, System.StringComparison.OrdinalIgnoreCase)) {
						stringValue = stringValue.Remove(0, _StartBalise.Length);
						// Takes off the length of the closing text from the end without checking
						// it. Input that is too short makes Remove throw an ArgumentException,
						// which is caught below so the value falls through to the base.
						return System.Net.WebUtility.HtmlDecode(stringValue.Remove(stringValue.Length - _EndBalise.Length, _EndBalise.Length));
					}
				}
				catch (System.ArgumentException) { }
			}

			// Reached for null, for non-strings, for text that is not a tag and for text too short
			// to be one.
			return base.ConvertFrom(culture, value);
		}
		#endregion ITypeConverter Members
	}
}
