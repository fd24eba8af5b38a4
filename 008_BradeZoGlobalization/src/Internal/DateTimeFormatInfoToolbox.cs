using System;
using System.Linq;
using System.Reflection;

namespace BradeZo.Globalization.Internal
{
   /// <summary>
   /// A statis class with content, useful for the <see cref="T:System.Globalization.DateTimeFormatInfo" /> objects.
   /// </summary>
   internal static class DateTimeFormatInfoToolbox
   {
      #region Methods
      /// <summary>
      /// Returns the pattern associated to a formatting id.
      /// </summary>
      /// <param name="value">The <see cref="T:System.Globalization.DateTimeFormatInfo" /> object.</param>
      /// <param name="format">The formatting id. <see cref="M:System.DateTime.ToString(string,System.IFormatProvider)">See the remarks section
      /// of the DateTime.ToString(string,IFormatProvider) method for more informations about the valid formats.</see></param>
      /// <returns>The associated pattern.</returns>
      /// <exception cref="T:System.ArgumentNullException"><paramref name="value" /> or <paramref name="format" /> is <see langword="null" />.</exception>
      /// <exception cref="T:System.ArgumentOutOfRangeException"><paramref name="format" /> is not a valid date time format or an unexpected error occured.</exception>
      internal static string GetPattern(this System.Globalization.DateTimeFormatInfo value, string format)
      {
         // These checks must come before the dictionary lookup, because Dictionary.TryGetValue
         // throws on a null key.
         if (format == null)
            throw new System.ArgumentNullException("format");
         if (value == null)
            throw new System.ArgumentNullException("value");

         // This lookup is repeated at the TryGetValue below. The first check rejects unknown codes
         // before any work starts, and the second one fetches the entry.
         if (!IsWellKnownFormat(format))
            throw new System.ArgumentOutOfRangeException("format");

         try
         {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            PatternMetadata metaData = null;
            // Keys use the default ordinal comparer, so "d" and "D" are different entries, and a
            // format such as "dd" is rejected even though DateTime accepts it as a custom pattern.
            if (!_PatternsMetadata.TryGetValue(format, out metaData))
               throw new System.ArgumentOutOfRangeException("format");

            // The "as string" cast gives null for a value that is not a string, and
            // StringBuilder.Append ignores a null string, so that part adds nothing rather than
            // throwing.
            builder.Append(metaData.MainPatternGetProperty.GetValue(value, null) as string);

            if (metaData.HasSecondPattern)
            {
               // A single space joins the two parts. For "g" on the invariant culture this gives
               // "MM/dd/yyyy" + " " + "HH:mm" = "MM/dd/yyyy HH:mm".
               builder.Append(" ");
               builder.Append(metaData.SecondPatternGetProperty.GetValue(value, null) as string);
            }

            return builder.ToString();
         }
         catch (System.ArgumentException)
         {
            // ArgumentOutOfRangeException derives from ArgumentException, so errors raised above
            // keep their original type and parameter name.
            throw;
         }
         catch (System.Exception)
         {
            // Any other failure while reading through reflection is reported against the format,
            // so callers only need to handle argument exceptions.
            throw new System.ArgumentOutOfRangeException("format");
         }
      }

      /// <summary>
      /// Gets an array of strings which are associated to a specific set of names for a <see cref="T:System.Globalization.DateTimeFormatInfo" /> object.
      /// </summary>
      /// <param name="value">The <see cref="System.Globalization.DateTimeFormatInfo" /> object to analyze.</param>
      /// <param name="names">The id of the property that contains all names to retrieved.</param>
      /// <returns>An array of string containing names. Each names are unique.</returns>
      /// <exception cref="ArgumentNullException"><paramref name="value" /> is <see langword="null"/>.</exception>
      /// <exception cref="ArgumentOutOfRangeException"><paramref name="names" /> is not part of the <see cref="DateTimeFormatInfoNames" /> enum.</exception>
      /// <exception cref="ArgumentOutOfRangeException">An unexpected error occured.</exception>
      internal static string[] GetNames(this System.Globalization.DateTimeFormatInfo value, DateTimeFormatInfoNames names)
      {
         if (value == null)
            throw new System.ArgumentNullException("value");

         NamesMetadata metaData = null;
         if (!_NamesMetadata.TryGetValue(names, out metaData))
            throw new System.ArgumentOutOfRangeException("names");

         try
         {
            System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<System.Reflection.PropertyInfo> metaDataList = new System.Collections.Generic.List<System.Reflection.PropertyInfo>();

            metaDataList.Add(metaData.MainGetStringsProperty);
            if (metaData.HasSecondGetStrings)
               metaDataList.Add(metaData.SecondGetStringsProperty);

            foreach (System.Reflection.PropertyInfo item in metaDataList)
            {
               // String arrays such as DayNames match the IEnumerable<string> cast. Single-string
               // properties such as AMDesignator match the string cast. A string is
               // IEnumerable<char>, not IEnumerable<string>, so it never enters the first branch
               // by mistake.
               object oCollection = item.GetValue(value, null);

               System.Collections.Generic.IEnumerable<string> collection = oCollection as System.Collections.Generic.IEnumerable<string>;
               string text = oCollection as string;
               if (collection != null)
                  list.AddRange(collection);
               else if (text != null)
                  list.Add(text);
            }

            // Null and empty entries are dropped. Gregorian abbreviated month arrays hold 13
            // entries with an empty last one, so 12 names come back. Duplicates are not removed.
            return list.Where(n => !string.IsNullOrEmpty(n)).ToArray();
         }
         catch (System.ArgumentException)
         {
            throw;
         }
         catch (System.Exception)
         {
            // Unexpected reflection failures are reported against the value parameter, not against
            // names.
            throw new System.ArgumentOutOfRangeException("value");
         }
      }

      /// <summary>
      /// Determines whether the <see cref="T:System.Globalization.DateTimeFormatInfo" /> uses non-numeric abbreviated months
      /// name in the calendar.
      /// </summary>
      /// <param name="value">The date time format information to evaluate.</param>
      /// <returns>True if it uses abbreviated month names; otherwise False.</returns>
      /// <exception cref="System.ArgumentNullException"><paramref name="value" /> is <see langword="null" />.</exception>
      internal static bool HasAbbreviatedMonthNames(this System.Globalization.DateTimeFormatInfo value)
      {
         if (value == null)
            throw new System.ArgumentNullException("value");

         try
         {
            // A null value has already been rejected, so any ArgumentException here comes from the
            // lookup or the validation. That exception is turned into false rather than passed to
            // the caller.
            return DateTimeFormatInfoToolbox.AreAbbreviatedMonthNamesValid(GetNames(value, DateTimeFormatInfoNames.AbbreviatedMonthNames));
         }
         catch (System.ArgumentException)
         {
            return false;
         }
      }

      /// <summary>
      /// Gets the well known formats string. Each formats can be used as parameters for a <see cref="System.DateTime.ToString(string)">DateTime.ToString()</see> call.
      /// </summary>
      /// <returns>An enumeration of strings for each formats that are well known.</returns>
      internal static System.Collections.Generic.IEnumerable<string> GetWellKnownFormats()
      {
         // The keys are copied into a new list, so callers cannot alter the lookup table. The
         // order follows the dictionary's enumeration.
         return new System.Collections.ObjectModel.ReadOnlyCollection<string>(new System.Collections.Generic.List<string>(_PatternsMetadata.Keys));
      }

      /// <summary>
      /// Determines whether the desired <paramref name="format" /> i a well-known date time format that uses the ISO standard.
      /// </summary>
      /// <param name="format">The format to evaluate.</param>
      /// <returns><see langword="true" /> if this format is uses ISO standard; otherwise <see langword="false" />.</returns>
      /// <exception cref="ArgumentNullException"><paramref name="format" /> is <see langword="null" />.</exception>
      /// <exception cref="ArgumentOutOfRangeException"><paramref name="format" /> is not a well-known date time format.</exception>
      internal static bool IsIsoFormat(this string format)
      {
         if (format == null)
            throw new System.ArgumentNullException("format");

         PatternMetadata metaData = null;
         if (!_PatternsMetadata.TryGetValue(format, out metaData))
            throw new ArgumentOutOfRangeException("format");

         return metaData.IsIso;
      }

      /// <summary>
      /// Determines whether the desired <paramref name="format" /> i a well-known date time format that uses the Universal Time (UTC).
      /// </summary>
      /// <param name="format">The format to evaluate.</param>
      /// <returns><see langword="true" /> if this format is uses Universal Time; otherwise <see langword="false" />.</returns>
      /// <exception cref="ArgumentNullException"><paramref name="format" /> is <see langword="null" />.</exception>
      /// <exception cref="ArgumentOutOfRangeException"><paramref name="format" /> is not a well-known date time format.</exception>
      internal static bool IsUniversalTimeFormat(this string format)
      {
         if (format == null)
            throw new System.ArgumentNullException("format");

         PatternMetadata metaData = null;
         if (!_PatternsMetadata.TryGetValue(format, out metaData))
            throw new ArgumentOutOfRangeException("format");

         return metaData.IsUniversalTime;
      }

      /// <summary>
      /// Determines whether the <paramref name="format" /> contains a date.
      /// </summary>
      /// <param name="format">The format to evaluate.</param>
      /// <returns><see langword="true" /> if this format contains a date; otherwise <see langword="false" />.</returns>
      /// <exception cref="System.ArgumentNullException"><paramref name="format" /> is <see langword="null" />.</exception>
      /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="format" /> is not a well-known date time format.</exception>
      internal static bool HasDatePart(this string format)
      {
         if (format == null)
            throw new System.ArgumentNullException("format");

         PatternMetadata metaData = null;
         if (!_PatternsMetadata.TryGetValue(format, out metaData))
            throw new System.ArgumentOutOfRangeException("format");

         return metaData.ContainsDate;
      }

      /// <summary>
      /// Determines whether the <paramref name="format" /> contains a time.
      /// </summary>
      /// <param name="format">The format to evaluate.</param>
      /// <returns><see langword="true" /> if this format contais a time; otherwise <see langword="false" />.</returns>
      /// <exception cref="System.ArgumentNullException"><paramref name="format" /> is <see langword="null" />.</exception>
      /// <exception cref="System.ArgumentOutOfRangeException"><paramref name="format" /> is not a well-known date time format.</exception>
      internal static bool HasTimePart(this string format)
      {
         if (format == null)
            throw new System.ArgumentNullException("format");

         PatternMetadata metaData = null;
         if (!_PatternsMetadata.TryGetValue(format, out metaData))
            throw new System.ArgumentOutOfRangeException("format");

         return metaData.ContainsTime;
      }

      /// <summary>
      /// Initializes a dictionary that contains all the well known patterns and metadata links.
      /// </summary>
      /// <returns>The dictionary.</returns>
      /// <exception cref="System.InvalidOperationException">An unexpected error occurred.</exception>
      private static System.Collections.Generic.Dictionary<string, PatternMetadata> InitializePatternsMetadata()
      {
         try
         {
            var ret = new System.Collections.Generic.Dictionary<string, PatternMetadata>();

            // These mode values feed the flags. A value outside 0..2 sets neither flag, and the
            // PatternMetadata constructor then rejects the entry.
            const int dateOnly = 0;
            const int timeOnly = 1;
            const int dateAndTime = 2;

            // The arguments are: format code, main property name, optional second property name,
            // date/time mode, the ISO flag (stored as IsIso), and the universal-time flag.
            System.Action<string, string, string, int, bool, bool> action = (pattern, mainPattern, secondPattern, dateTimeMode, acceptExtensions, universalTime) =>
            {
               // Compute whether the date or time part
               bool containsDate = dateTimeMode == dateOnly || dateTimeMode == dateAndTime;
               bool containsTime = dateTimeMode == timeOnly || dateTimeMode == dateAndTime;

               // GetRuntimeProperty returns null for a misspelled name. The PatternMetadata
               // constructor then throws ArgumentNullException, which the outer catch wraps into
               // InvalidOperationException.
               System.Reflection.PropertyInfo mainPropertyGet = typeof(System.Globalization.DateTimeFormatInfo).GetRuntimeProperty(mainPattern);
               System.Reflection.PropertyInfo subPropertyGet = null;

               bool hasSecond = !string.IsNullOrEmpty(secondPattern);
               if (hasSecond)
                  subPropertyGet = typeof(System.Globalization.DateTimeFormatInfo).GetRuntimeProperty(secondPattern);

               PatternMetadata metaData = new PatternMetadata(mainPropertyGet, hasSecond, subPropertyGet,
                  containsDate, containsTime,
                  acceptExtensions, universalTime);

               // Add throws on a duplicate code, so each format code can be registered only once.
               ret.Add(pattern, metaData);
            };

            // Populate
            action("d", "ShortDatePattern", null, dateOnly, false, false);
            action("D", "LongDatePattern", null, dateOnly, false, false);
            action("t", "ShortTimePattern", null, timeOnly, false, false);
            action("T", "LongTimePattern", null, timeOnly, false, false);
            // "f" and "F" differ only in the time part: short time for "f", long time for "F". "g"
            // and "G" pair the same two time patterns with the short date.
            action("f", "LongDatePattern", "ShortTimePattern", dateAndTime, false, false);
            action("F", "LongDatePattern", "LongTimePattern", dateAndTime, false, false);
            action("g", "ShortDatePattern", "ShortTimePattern", dateAndTime, false, false);
            action("G", "ShortDatePattern", "LongTimePattern", dateAndTime, false, false);
            // Upper and lower case share one property here, and the same holds for "r"/"R".
            action("m", "MonthDayPattern", null, dateOnly, false, false);
            action("M", "MonthDayPattern", null, dateOnly, false, false);
            // RFC1123 codes are the only entries flagged both ISO and universal time. "u" and "U"
            // are universal but not ISO, and "s" is neither.
            action("r", "RFC1123Pattern", null, dateAndTime, true, true);
            action("R", "RFC1123Pattern", null, dateAndTime, true, true);
            action("s", "SortableDateTimePattern", null, dateAndTime, false, false);
            action("u", "UniversalSortableDateTimePattern", null, dateAndTime, false, true);
            action("U", "FullDateTimePattern", null, dateAndTime, false, true);

            return ret;
         }
         catch (System.InvalidOperationException)
         {
            throw;
         }
         catch (System.Exception ex)
         {
            throw new System.InvalidOperationException(ex.Message, ex);
         }
      }

      /// <summary>
      /// Determines if a formatting id is part of the well-known.
      /// </summary>
      /// <param name="format">The formatting id. <see cref="M:System.DateTime.ToString(string,System.IFormatProvider)">See the remarks section
      /// of the DateTime.ToString(string,IFormatProvider) method for more informations about the valid formats.</see></param>
      /// <returns>True if known; otherwise False.</returns>
      private static bool IsWellKnownFormat(string format)
      {
         PatternMetadata ignored = null;
         return _PatternsMetadata.TryGetValue(format, out ignored);
      }

      /// <summary>
      /// Initializes the names metadata.
      /// </summary>
      /// <returns>A dictionary that contains all informations.</returns>
      private static System.Collections.Generic.Dictionary<DateTimeFormatInfoNames, NamesMetadata> InitializeNamesMetadata()
      {
         try
         {
            var ret = new System.Collections.Generic.Dictionary<DateTimeFormatInfoNames, NamesMetadata>();

            System.Func<DateTimeFormatInfoNames, string, string, bool> func = (id, mainPropertyName, secondPropertyName) =>
            {
               System.Reflection.PropertyInfo mainPropertyGet = typeof(System.Globalization.DateTimeFormatInfo).GetRuntimeProperty(mainPropertyName);
               System.Reflection.PropertyInfo subPropertyGet = null;

               bool hasSecond = !string.IsNullOrEmpty(secondPropertyName);
               if (hasSecond)
                  subPropertyGet = typeof(System.Globalization.DateTimeFormatInfo).GetRuntimeProperty(secondPropertyName);

               NamesMetadata metaData = new NamesMetadata(mainPropertyGet, hasSecond, subPropertyGet);

               ret.Add(id, metaData);

               return true;
            };

            // Populate
            func(DateTimeFormatInfoNames.AbbreviatedDayNames, "AbbreviatedDayNames", null);
            func(DateTimeFormatInfoNames.AbbreviatedMonthNames, "AbbreviatedMonthNames", null);
            // AM and PM are single strings. GetNames returns them as a two-entry list, AM first,
            // leaving out whichever is empty.
            func(DateTimeFormatInfoNames.AMPMDesignators, "AMDesignator", "PMDesignator");
            func(DateTimeFormatInfoNames.DayNames, "DayNames", null);
            // The MonthNames id reads the MonthGenitiveNames property, not MonthNames.
            func(DateTimeFormatInfoNames.MonthNames, "MonthGenitiveNames", null);

            return ret;
         }
         catch (System.InvalidOperationException)
         {
            throw;
         }
         catch (System.Exception ex)
         {
            throw new System.InvalidOperationException(ex.Message, ex);
         }
      }

      /// <summary>
      /// Determines whether an array of string contains only valid abbreviated month names.
      /// </summary>
      /// <param name="abbreviatedNames">The abbreviated names.</param>
      /// <returns>True if valid; otherwise False.</returns>
      /// <exception cref="System.ArgumentOutOfRangeException">An unexpected error occurred.</exception>
      private static bool AreAbbreviatedMonthNamesValid(string[] abbreviatedNames)
      {
         try
         {
            System.Func<string, bool> isValid = m =>
            {
               // Is not null
               if (string.IsNullOrWhiteSpace(m))
                  return false;

               // Is not a number
               int n;
               // A name is rejected when it parses as an integer under either the invariant or the
               // current culture. NumberStyles.Integer allows surrounding whitespace and a sign,
               // so "1", "12" and " -3" all count as numeric.
               if (
                  int.TryParse(m, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out n)
                  ||
                  int.TryParse(m, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.CurrentCulture, out n)
                 )
               {
                  return false;
               }

               // Looks OK
               return true;
            };

            // All returns true for an empty array, so a culture whose abbreviated month names are
            // all empty is reported as having valid names.
            return abbreviatedNames.All(name => isValid(name));
         }
         catch (System.ArgumentOutOfRangeException)
         {
            throw;
         }
         catch (System.Exception)
         {
            // Failures other than argument errors are reported against the input array.
            throw new System.ArgumentOutOfRangeException("abbreviatedNames");
         }
      }
      #endregion Methods

      #region Fields
      /// <summary>
      /// Static initializers run in text order the first time the class is used. An exception from
      /// either init method surfaces as TypeInitializationException on that first access, and every
      /// later use of the class fails the same way.
      /// </summary>
      private static System.Collections.Generic.Dictionary<string, PatternMetadata> _PatternsMetadata = InitializePatternsMetadata();
      private static System.Collections.Generic.Dictionary<DateTimeFormatInfoNames, NamesMetadata> _NamesMetadata = InitializeNamesMetadata();
      #endregion Fields

      #region Classes
      /// <summary>
      /// A small class to stock metadata about the patterns used by format strings
      /// </summary>
      private sealed class PatternMetadata
      {
         #region Constructors
         /// <summary>
         /// Initializes a new instance of the <see cref="PatternMetadata" /> class.
         /// </summary>
         /// <param name="mainPatternGetProperty">The main pattern get property.</param>
         /// <param name="hasSecondPattern">if set to <see langword="true" /> [has subpattern].</param>
         /// <param name="secondPatternGetProperty">The sub pattern get property.</param>
         /// <param name="containsDate">if set to <see langword="true" /> [date only].</param>
         /// <param name="containsTime">if set to <see langword="true" /> [time only].</param>
         /// <param name="isIso">if set to <see langword="true" /> [extensions are allowed].</param>
         /// <param name="isUniversalTime">if set to <see langword="true" /> [universal time].</param>
         public PatternMetadata(
            System.Reflection.PropertyInfo mainPatternGetProperty, bool hasSecondPattern, System.Reflection.PropertyInfo secondPatternGetProperty,
            bool containsDate, bool containsTime,
            bool isIso, bool isUniversalTime)
         {

            // Perform self-parameters checking
            if (mainPatternGetProperty == null)
               throw new System.ArgumentNullException("mainPatternGetProperty");
            // The flag and the second property must agree. A flag without a property, or a
            // property without the flag, is refused, so readers can trust HasSecondPattern alone.
            if (hasSecondPattern && secondPatternGetProperty == null)
               throw new System.ArgumentNullException("secondPatternGetProperty");
            if (!hasSecondPattern && secondPatternGetProperty != null)
               throw new System.ArgumentNullException("secondPatternGetProperty");
            // Every format must cover at least a date or a time.
            if (!containsDate && !containsTime)
               throw new ArgumentOutOfRangeException("containsDate");

            // Initialize
            this.MainPatternGetProperty = mainPatternGetProperty;
            this.HasSecondPattern = hasSecondPattern;
            this.SecondPatternGetProperty = secondPatternGetProperty;
            this.ContainsDate = containsDate;
            this.ContainsTime = containsTime;
            this.IsIso = isIso;
            this.IsUniversalTime = isUniversalTime;
         }
         #endregion Constructors

         #region Properties
         /// <summary>
         /// Gets the get property for the main pattern.
         /// </summary>
         /// <value>A  <see cref="System.Reflection.PropertyInfo" />.</value>
         internal System.Reflection.PropertyInfo MainPatternGetProperty { get; private set; }

         /// <summary>
         /// Gets if the pattern is composed with another sub pattern.
         /// </summary>
         /// <value>A boolean value. <see langword="true" /> if the pattern is composed; otherwise <see langword="false" /> .</value>
         /// <seealso cref="P:BradeZo.Globalization.Internal.DateTimeFormatInfoToolbox.PatternMetadata.SecondPatternGetProperty" />
         internal bool HasSecondPattern { get; private set; }

         /// <summary>
         /// Gets the get property for the sub pattern.
         /// </summary>
         /// <value>A  <see cref="System.Reflection.PropertyInfo" />.</value>
         /// <remarks>This property is set to <see langword="null" /> if the <see cref="P:BradeZo.Globalization.Internal.DateTimeFormatInfoToolbox.PatternMetadata.HasSecondPattern" /> property is <see langword="false" />.</remarks>
         internal System.Reflection.PropertyInfo SecondPatternGetProperty { get; private set; }

         /// <summary>
         /// Gets if the pattern indicates that the object contains a date.
         /// </summary>
         /// <value>A boolean value. <see langword="true" /> if the pattern is contains a date; otherwise <see langword="false" /> .</value>
         internal bool ContainsDate { get; private set; }

         /// <summary>
         /// Gets if the pattern indicates that the object contains a time.
         /// </summary>
         /// <value>A boolean value. <see langword="true" /> if the pattern is contains a time; otherwise <see langword="false" /> .</value>
         internal bool ContainsTime { get; private set; }

         /// <summary>
         /// Gets if the pattern uses the ISO standard.
         /// </summary>
         /// <value>A boolean value. <see langword="true" /> if the pattern is uses the ISO standard; otherwise <see langword="false" /> .</value>
         internal bool IsIso { get; private set; }

         /// <summary>
         /// Gets if the pattern uses the Universal Time.
         /// </summary>
         /// <value>A boolean value. <see langword="true" /> if the pattern is uses the Universal Time.; otherwise <see langword="false" /> .</value>
         internal bool IsUniversalTime { get; private set; }
         #endregion Properties
      }

      /// <summary>
      /// Holds one or two DateTimeFormatInfo property getters that GetNames reads in order, main
      /// first, and concatenates into one list.
      /// </summary>
      private sealed class NamesMetadata
      {
         public NamesMetadata(System.Reflection.PropertyInfo mainGetStringsProperty, bool hasSecondGet, System.Reflection.PropertyInfo secondGetStringsProperty)
         {
            // Checking
            if (mainGetStringsProperty == null)
               throw new System.ArgumentNullException("mainGetStringsProperty");
            // This is the same pairing rule as PatternMetadata: the flag and the second getter
            // must be present together or absent together.
            if (hasSecondGet && secondGetStringsProperty == null)
               throw new System.ArgumentNullException("secondGetStringsProperty");
            if (!hasSecondGet && secondGetStringsProperty != null)
               throw new System.ArgumentNullException("secondGetStringsProperty");

            // Initialize
            this.MainGetStringsProperty = mainGetStringsProperty;
            this.HasSecondGetStrings = hasSecondGet;
            this.SecondGetStringsProperty = secondGetStringsProperty;
         }

         /// <summary>
         /// Gets the get property for the main strings list.
         /// </summary>
         /// <value>A  <see cref="System.Reflection.PropertyInfo" />.</value>
         internal System.Reflection.PropertyInfo MainGetStringsProperty { get; private set; }

         /// <summary>
         /// Gets if there are more than 1 list of strings to retrieves.
         /// </summary>
         /// <value>A boolean value. <see langword="true" /> if there are more than 1 list to retrieves; otherwise <see langword="false" /> .</value>
         /// <seealso cref="P:BradeZo.Globalization.Internal.DateTimeFormatInfoToolbox.NamesMetadata.SecondGetStringsProperty" />
         internal bool HasSecondGetStrings { get; private set; }

         /// <summary>
         /// Gets the get property for the second list of strings.
         /// </summary>
         /// <value>A  <see cref="System.Reflection.PropertyInfo" />.</value>
         /// <remarks>This property is set to <see langword="null" /> if the <see cref="P:BradeZo.Globalization.Internal.DateTimeFormatInfoToolbox.NamesMetadata.HasSecondGetStrings" /> property is <see langword="false" />.</remarks>
         internal System.Reflection.PropertyInfo SecondGetStringsProperty { get; private set; }
      }
      #endregion Classes
   }
}
