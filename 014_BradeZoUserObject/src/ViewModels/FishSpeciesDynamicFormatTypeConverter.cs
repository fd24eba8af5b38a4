/*
 * Converts between fish species names and their integer ids, looking species up in the shared
 * FishSpeciesHelper list. ConvertFrom turns a name into its id and returns -1 when nothing
 * matches. ConvertTo turns an id back into a name and falls back to the localized Unknown text.
 * Instance offers one shared converter.
 */
namespace BradeZo.UserObject.ViewModels
{
    using System;
    using System.Globalization;
    using System.Linq;
    using Globalization;
    using Model.UserObject;

    /// <summary>
    /// Definition of <see cref="FishSpeciesDynamicFormatTypeConverter"/> - this identifies value as string and converts value
    /// as String. 
    /// </summary>
    /// <seealso cref="BaseDynamicFormatTypeConverter"/>
    public class FishSpeciesDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
    {
        #region Public Properties

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static FishSpeciesDynamicFormatTypeConverter Instance { get; } = new FishSpeciesDynamicFormatTypeConverter();
        #endregion

        #region Overrides

        /// <inheritdoc />
        public override bool CanConvertFrom(Type sourceType)
        {
            // Strings are accepted in addition to whatever the base converter allows.
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(sourceType);
        }

        /// <inheritdoc />
        public override bool CanConvertTo(Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                return true;
            }

            return base.CanConvertTo(destinationType);
        }

        /// <inheritdoc />
        public override object ConvertFrom(CultureInfo culture, object value)
        {
            if (value == null)
            {
                // Null is rejected before the type check, because GetType cannot be called on it.
                throw new BradeZoException("argument null");
            }

            if (!CanConvertFrom(value.GetType()))
            {
                throw new BradeZoException();
            }

            if (value is string fishName)
            {
                // The match is exact and case-sensitive; when several species share a name, the
                // first in the list wins.
                var fishSpecies = FishSpeciesHelper.Instance.FishSpecies.Where(f => f.Name == fishName).FirstOrDefault();
                if (fishSpecies != null)
                {
                    return fishSpecies.Id;
                }
            }

            // Also returned for any non-string type that the base converter accepts.
            return -1;
        }

        /// <inheritdoc />
        public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
        {
            // Destination types that neither this class nor the base supports throw here.
            if (!CanConvertTo(destinationType))
            {
                throw new BradeZoException();
            }

            if (destinationType == typeof(string))
            {
                // Only boxed int ids are resolved; any other value type gives Unknown.
                if (value is int fishSpeciesId)
                {
                    var fishSpecies = FishSpeciesHelper.Instance.GetFishSpecies(fishSpeciesId);
                    if (fishSpecies != null)
                    {
                        return fishSpecies.Name;
                    }
                }
            }

            // Also reached for non-string destination types that the base accepts, and for ids
            // with no matching species.
            return Resources.Unknown;
        }
        #endregion
    }
}
