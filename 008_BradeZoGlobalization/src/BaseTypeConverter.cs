/*
 * Base converter that derived converters build on: by default it converts only to string and
 * refuses every ConvertFrom. Settings come from ServicesContainer on each access. The convenience
 * overloads all call the virtual, culture-taking ConvertTo and ConvertFrom with the current or the
 * invariant culture. The two exception helpers build a NotSupportedException that names the
 * converter, the value's type and, for ConvertTo, the destination type.
 */
using System;
using System.Diagnostics;
using System.Globalization;

namespace BradeZo.Globalization
{
    public class BaseTypeConverter : ITypeConverter
    {
        protected static UnitSettings UnitSettings { get { return ServicesContainer.UnitSettings; } }
        protected static TDsSettings TDsSettings { get { return ServicesContainer.TDsSettings; } }

        public static string NotAvailable
        {
            get
            {
                // A null or empty setting falls back to the built-in string-table text.
                string ret = UnitSettings.DataNotAvailableString;
                if (string.IsNullOrEmpty(ret))
                {
                    ret = Internal.StringTable.NotAvailable;
                }
                return ret;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        static string _Separator;

        public virtual string Separator
        {
            get
            {
                if (string.IsNullOrEmpty(_Separator))
                {
                    // Whitespace around the table entry is dropped and exactly one trailing space
                    // is added, so " ; " becomes "; ".
                    _Separator = Internal.StringTable.Separator.Trim() + " ";
                }
                return _Separator;
            }
        }

        protected static CultureInfo EnsureNonNull(CultureInfo culture)
        {
            return culture.EnsureNonNull();
        }

        /// <summary>
        /// A null setting yields '*'.
        /// </summary>
        protected internal static char MaskCharacter { get { return UnitSettings.MaskCharacter ?? '*'; } }

        public virtual object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            // A null value with a string target yields the not-available text; a null value with
            // any other target reaches the checks below and fails there.
            if (value == null)
            {
                culture = EnsureNonNull(culture);
                if (destinationType == typeof(string))
                {
                    return NotAvailable;
                }
            }

            if (destinationType == null) throw new ArgumentNullException("destinationType");
            if (destinationType != typeof(string)) throw this.GetConvertToException(value, destinationType);
            // The culture is applied only to IFormattable values, and only when it differs from
            // the current culture; otherwise ToString uses the current culture.
            if (culture != null && culture != CultureInfo.CurrentCulture)
            {
                var f = value as IFormattable;
                if (f != null)
                {
                    return f.ToString(null, culture);
                }
            }
            return value.ToString();
        }

        public virtual bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string)) return true;
            return destinationType == typeof(string);
        }

        public virtual bool CanConvertFrom(Type sourceType)
        {
            return false;
        }

        public object ConvertFrom(object value)
        {
            return ConvertFrom(CultureInfo.CurrentCulture, value);
        }

        public virtual object ConvertFrom(CultureInfo culture, object value)
        {
            throw this.GetConvertFromException(value);
        }

        // @note	Converts the specified text from invariant culture to value (using invariant culture).
        public object ConvertFromInvariantString(string text)
        {
            return ConvertFrom(CultureInfo.InvariantCulture, text);
        }

        public object ConvertFromString(string text)
        {
            return ConvertFrom(CultureInfo.CurrentCulture, text);
        }

        public object ConvertTo(object value, Type destinationType)
        {
            return this.ConvertTo(CultureInfo.CurrentCulture, value, destinationType);
        }

        // @note	Converts the specified value to text (using invariant culture).
        public string ConvertToInvariantString(object value)
        {
            // Uses "as string", so a derived ConvertTo that returns a non-string gives null here,
            // while the cast in ConvertToString throws.
            return ConvertTo(CultureInfo.InvariantCulture, value, typeof(string)) as string;
        }

        public string ConvertToString(object value)
        {
            return (string)ConvertTo(CultureInfo.CurrentCulture, value, typeof(string));
        }

        protected Exception GetConvertFromException(object value)
        {
            string s;
            if (value == null)
            {
                s = "ToStringNull";
            }
            else
            {
                s = value.GetType().FullName;
            }
            // The NotSupportedException is thrown from inside this helper, so it propagates before
            // the caller's own throw statement runs; a null value is labelled ToStringNull.
            throw new NotSupportedException(
                string.Format(CultureInfo.InvariantCulture,
                "{0}", 
                string.Format(CultureInfo.InvariantCulture,"ConvertFromException [ {0} - {1} ]", GetType().Name, s)));
        }

        protected Exception GetConvertToException(object value, Type destinationType)
        {
            string s;
            if (value == null)
            {
                s = "ToStringNull";
            }
            else
            {
                s = value.GetType().FullName;
            }
            throw new NotSupportedException(
                string.Format(CultureInfo.InvariantCulture,
                "{0}", 
                string.Format(CultureInfo.InvariantCulture,"ConvertToException [ {0} - {1} - {2}]", GetType().Name, s, destinationType.FullName)));
        }
    }
}
