using System.Globalization;

namespace BradeZo.Globalization
{
	/// <summary>
	/// <see cref="ITypeConverter"/> object that provides display formatting for <see langword="string"/> information depending on the user settings with word truncating.
	/// </summary>
	public sealed class WordEllipsisStringDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private WordEllipsisStringDynamicFormatTypeConverter()
		{ ;}

		#endregion Private Constructors

        #region Singleton

        /// <summary>
        /// The one shared instance. Its instance fields are read-only and never changed, so sharing
        /// it needs no locking.
        /// </summary>
        private static readonly ITypeConverter _Instance = new WordEllipsisStringDynamicFormatTypeConverter();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter stringConverter = BradeZo.Globalization.WordEllipsisStringDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
            get { return _Instance; }
        }

        #endregion Singleton

		#region ITypeConverter Members

		/// <summary>
		/// Converts the given value object to the specified destination type.
		/// </summary>
		/// <param name="culture">The culture to use as the current culture.</param>
		/// <param name="value">The object to convert.</param>
		/// <param name="destinationType">The type to convert the value parameter to. Possible values are string and <see cref="System.ComponentModel.Design.Serialization.InstanceDescriptor"/>.</param>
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

			// A null value skips shortening and goes straight to the base.
			if (value != null) {
				culture = EnsureNonNull(culture);
				try {
					if (destinationType == typeof(string)) {
						// The plain string converter runs first, so whitespace-only text becomes
						// an empty string and is not shortened.
						string text = StringDynamicFormatTypeConverter.Instance.ConvertToString(value);
		                // The word-aware shortening is applied to that cleaned text.
		                return Ellipis(text);
					}
				}
				catch (System.NotSupportedException) {	throw; }
				catch (System.Exception) { throw GetConvertToException(value, destinationType); }
			}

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
	        if (destinationType == typeof(string)) {
				// The answer for string output is the plain string converter's, because ConvertTo
				// relies on it.
				return StringDynamicFormatTypeConverter.Instance.CanConvertTo(destinationType);
	        }

	        return base.CanConvertTo(destinationType);
        }

		#endregion ITypeConverter Members

		#region Private methods

		/// <summary>
		/// Marks that may end a cut. They are also trimmed from the end so that no mark sits right
		/// before the ellipsis.
		/// </summary>
		private readonly char[] _PunctuationMarks = new[] { ',', ';', '.', ':', '!', '?' };

		/// <summary>
		/// Spaces and tabs count as word breaks when looking for a place to cut.
		/// </summary>
		private readonly char[] _WordSeparators = new[] { ' ', '\t' };

		/// <summary>
		/// The most characters the result can have, ellipsis included.
		/// </summary>
		private const int _MaximalLength = 30;

		/// <summary>
		/// Cuts text to at most 30 characters. It prefers to cut at the last word break or
		/// punctuation mark and then adds the user's ellipsis text.
		/// </summary>
		private string Ellipis(string text)
        {
			// Null, empty or whitespace-only text is returned unchanged.
			if (string.IsNullOrWhiteSpace(text)) {
				return text;
			}

	        // The not-available text is never shortened, so it always reads in full.
	        if (text == UnitSettings.DataNotAvailableString) {
		        return text;
	        }

	        // Text of 30 characters or fewer needs no cut.
	        if (text.Length <= _MaximalLength) {
		        return text;
	        }

			// Falls back to a new UnitSettings' default, then to an empty string, so the ellipsis
			// is never null.
			string ellipsis =  UnitSettings.WordEllipsis ?? (new UnitSettings()).WordEllipsis ?? string.Empty;

			// Limits the ellipsis so that the cut length below cannot go negative. An ellipsis of
			// 30 characters or more leaves no room for text.
			if (_MaximalLength <= ellipsis.Length) {
				ellipsis = ellipsis.Substring(0, _MaximalLength);
			}

			// Leaves room for the ellipsis. With a three-character ellipsis, 27 characters of text
			// are kept.
			text = text.Substring(0, _MaximalLength- ellipsis.Length);

			// Cuts at the later of the last punctuation mark and the last word break. The mark or
			// break itself is dropped.
			int lastIndex = System.Math.Max(text.LastIndexOfAny(_PunctuationMarks), text.LastIndexOfAny(_WordSeparators));
			// When there is no break or mark at all, the hard cut is kept, even in the middle of a
			// word.
			if(lastIndex >= 0 ) {
				text = text.Substring(0, lastIndex);
			}

			// For example, "Hello world, this is a long sentence" with "..." becomes "Hello world,
			// this is a" and then "Hello world, this is a...".
			text = text.TrimEnd(_PunctuationMarks) + ellipsis;
			return text;
        }
        #endregion Private methods
    }
}
