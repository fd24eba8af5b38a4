using System.Globalization;
using System.Text.RegularExpressions;

namespace BradeZo.Globalization
{
	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Html Text information depending on the user settings.
	/// </summary>
	public sealed class HtmlTextDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		#region Private fields

		/// <summary>
		/// The one shared instance of the HTML text converter.
		/// </summary>
		private static readonly ITypeConverter _Instance = new HtmlTextDynamicFormatTypeConverter();
		/// <summary>
		/// Non-greedy match from "&lt;" to the nearest "&gt;", newlines included, so each tag is
		/// removed on its own without swallowing the text between tags.
		/// </summary>
		private static readonly Regex _InnerHtmlRegex = new Regex("<(.|\n)+?>");

		#endregion Private fields

		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private HtmlTextDynamicFormatTypeConverter()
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
		/// BradeZo.Globalization.ITypeConverter htmlConverter = BradeZo.Globalization.HtmlTextDynamicFormatTypeConverter.Instance;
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
		/// Gets the HTML inner text from an Html formatted text.
		/// </summary>
		/// <param name="html">Html string.</param>
		/// <returns>Inner Html text.</returns>
		private static string GetInnerHtmltext(string html)
        {
            // Tags are removed and the text trimmed first, and only then are the entities decoded.
            // "&amp;" is decoded before "&gt;" and "&lt;", so "&amp;lt;" comes out as "<". For
            // example, "<b>A&amp;B</b>" gives "A&B".
            return HtmlTextDynamicFormatTypeConverter._InnerHtmlRegex.Replace(html, "").Trim("\t\r\n ".ToCharArray()).Replace("&nbsp;", " ").Replace("&amp;", "&").Replace("&gt;", ">").Replace("&lt;", "<");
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

			// Only string output is handled here; any other target type goes to the base.
			if (destinationType == typeof(string)) {
				string stringResult = string.Empty;
				// Null gives an empty string rather than the base's fallback text.
				if (value != null) {
					// The value is cast with "as", so a non-string value becomes null before the
					// tags are stripped.
					stringResult = GetInnerHtmltext(value as string);

					// The result is cut to 20 characters and "..." is added, so the longest result
					// is 23 characters. For example, a 25-character text shows its first 20
					// characters followed by "...".
					if (stringResult.Length > 20) {
						stringResult = stringResult.Substring(0, 20) + "...";
					}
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
			// Strings are accepted as input and passed back unchanged.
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
			// The HTML is returned as it was given, with no tags stripped; only ConvertTo removes
			// them.
			string stringValue = value as string;
			if (stringValue != null) {
				return stringValue;
			}

			// Reached for null and for any value that is not a string.
			return base.ConvertFrom(culture, value);
		}

		#endregion ITypeConverter Members
	}
}
