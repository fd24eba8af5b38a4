using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Diagnostics.Contracts;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
    /// <summary>
    /// This extension methods allow to get culture specific information.
    /// </summary>
    public static class CultureExtension
    {
        private const string LatitudePositiveSignInvariant = "N";
        private const string LatitudeNegativeSignInvariant = "S";
        private const string LongitudePositiveSignInvariant = "E";
        private const string LongitudeNegativeSignInvariant = "W";

        /// <summary>
        /// Keys mix two-letter language names and full culture names. KeyboardLayout looks up the
        /// full culture name first, so a specific entry wins over its language entry such as "fr".
        /// </summary>
        private static readonly Dictionary<string, KeyboardLayout> SpecificKeyboardLayouts = new Dictionary<string, KeyboardLayout>()
        {
            { "az", BradeZo.Globalization.KeyboardLayout.Querty },

            { "tk", BradeZo.Globalization.KeyboardLayout.Awerty },

            { "de-DE", BradeZo.Globalization.KeyboardLayout.Qwertz },
            { "de-AT", BradeZo.Globalization.KeyboardLayout.Qwertz },
            { "de-CH", BradeZo.Globalization.KeyboardLayout.Qwertz },

            { "br-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "ca-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "co-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "fr", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "fr-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "fr-BE", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "fr-CA", BradeZo.Globalization.KeyboardLayout.Qwerty },
            { "fr-CH", BradeZo.Globalization.KeyboardLayout.Qwertz },
            { "gsw-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "ia-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "oc-FR", BradeZo.Globalization.KeyboardLayout.Azerty },
            { "wo-SN", BradeZo.Globalization.KeyboardLayout.Azerty }
        };

        /// <summary>
        /// A null culture falls back to the current thread culture.
        /// </summary>
        internal static CultureInfo EnsureNonNull(this CultureInfo culture)
        {
            return culture ?? CultureInfo.CurrentCulture;
        }

        /// <summary>
        /// Modifies the culture depending on the CultureModification.
        /// </summary>
        /// <param name="culture">The culture to modify.</param>
        /// <param name="requestedModification">The type of modification to do.</param>
        /// <returns>A new culture modified or the culture itself on error.</returns>
        public static CultureInfo ModifyCulture(this CultureInfo culture, CultureModification requestedModification)
        {
            culture = EnsureNonNull(culture);

            // The clone is changed, not the caller's culture. A read-only culture such as the
            // invariant one gives a writable clone.
            var cultureClone = (CultureInfo)culture.Clone();

            try
            {
                switch (requestedModification)
                {
                    case CultureModification.Latitude:

                        // The invariant culture gets fixed letters; every other culture takes
                        // localized signs from the string table.
                        if (culture.Name == CultureInfo.InvariantCulture.Name)
                        {
                            cultureClone.NumberFormat.PositiveSign = LatitudePositiveSignInvariant;
                            cultureClone.NumberFormat.NegativeSign = LatitudeNegativeSignInvariant;
                        }
                        else
                        {
                            cultureClone.NumberFormat.PositiveSign = StringTable.LatitudePositiveSign;
                            cultureClone.NumberFormat.NegativeSign = StringTable.LatitudeNegativeSign;
                        }

                        break;

                    case CultureModification.Longitude:

                        if (culture.Name == CultureInfo.InvariantCulture.Name)
                        {
                            cultureClone.NumberFormat.PositiveSign = LongitudePositiveSignInvariant;
                            cultureClone.NumberFormat.NegativeSign = LongitudeNegativeSignInvariant;
                        }
                        else
                        {
                            cultureClone.NumberFormat.PositiveSign = StringTable.LongitudePositiveSign;
                            cultureClone.NumberFormat.NegativeSign = StringTable.LongitudeNegativeSign;
                        }

                        break;

                    case CultureModification.RelativeAngle:
                        cultureClone.NumberFormat.PositiveSign = StringTable.StarBoardSign;
                        cultureClone.NumberFormat.NegativeSign = StringTable.PortBoardSign;
                        break;

                    case CultureModification.AmPmDesignators:
                        // Designators are replaced only when one of them is missing, so a
                        // culture's own AM and PM are kept.
                        if (string.IsNullOrEmpty(cultureClone.DateTimeFormat.AMDesignator) || string.IsNullOrEmpty(cultureClone.DateTimeFormat.PMDesignator))
                        {
                            cultureClone.DateTimeFormat.AMDesignator = StringTable.AMDesignator;
                            cultureClone.DateTimeFormat.PMDesignator = StringTable.PMDesignator;
                        }

                        break;

                    case CultureModification.NorthRelativeAngle:
                        cultureClone.NumberFormat.PositiveSign = StringTable.EasterlyDeviationPositiveSign;
                        cultureClone.NumberFormat.NegativeSign = StringTable.WesterlyDeviationNegativeSign;
                        break;

                    case CultureModification.SignLessAngle:
                        // Empty signs make negative and positive values print alike.
                        cultureClone.NumberFormat.PositiveSign = string.Empty;
                        cultureClone.NumberFormat.NegativeSign = string.Empty;
                        break;
                    case CultureModification.XteDistance:
                        cultureClone.NumberFormat.PositiveSign = "⇠";
                        cultureClone.NumberFormat.NegativeSign = "⇢";
                        break;
                }
            }
            catch (ArgumentNullException) { }
            catch (ArgumentException) { }
            catch (InvalidOperationException) { }
            return cultureClone;

        }

        /// <summary>
        /// Returns a string array of culture specific names for the specified datetime part id,
        /// </summary>
        /// <param name="culture">Culture to analyze.</param>
        /// <param name="partId">DateTimeFormat part to query.</param>
        /// <returns>An empty array if the culture has no names for this part or doesn't support names; otherwise, an array with the culture specific names.</returns>
        public static string[] GetNames(this CultureInfo culture, DateTimePartId partId)
        {
            DateTimeFormatInfoNames? formatInfoNames = null;
            culture = EnsureNonNull(culture);

            switch (partId)
            {
                case DateTimePartId.DayAbbreviatedName:
                    formatInfoNames = DateTimeFormatInfoNames.AbbreviatedDayNames;
                    break;
                case DateTimePartId.DayFullName:
                    formatInfoNames = DateTimeFormatInfoNames.DayNames;
                    break;
                case DateTimePartId.MonthAbbreviatedName:
                    formatInfoNames = DateTimeFormatInfoNames.AbbreviatedMonthNames;
                    break;
                case DateTimePartId.MonthFullName:
                    formatInfoNames = DateTimeFormatInfoNames.MonthNames;
                    break;
                case DateTimePartId.AmPmDesignator:
                    formatInfoNames = DateTimeFormatInfoNames.AMPMDesignators;
                    break;
            }

            // Parts that have no names give an empty array, not null.
            return formatInfoNames != null
                ? culture.DateTimeFormat.GetNames(formatInfoNames.Value)
                : new string[0];
        }

        private static WorldZoneInformation GetWorldZoneInformation(this CultureInfo culture)
        {
            culture = EnsureNonNull(culture);
            // A single cached entry is reused while the same culture name is asked for. Switching
            // between two cultures reloads it each time.
            if (_LastUsedZoneInformation == null || _LastUsedZoneInformation.CultureName != culture.Name)
            {
                _LastUsedZoneInformation = WorldZoneManager.GetZoneInformation(culture);
            }

            return _LastUsedZoneInformation;
        }

        /// <summary>
        /// A shared static cache with no locking.
        /// </summary>
        private static WorldZoneInformation _LastUsedZoneInformation = null;

        /// <summary>
        /// Gets the world zone id for this culture.
        /// </summary>
        /// <param name="culture">Culture to get the world zone from.</param>
        /// <returns>World zone id attached to this culture.</returns>
        public static WorldZoneId WorldZoneId(this CultureInfo culture)
        {
            return GetWorldZoneInformation(culture).Id;
        }

        /// <summary>
        /// Attempts to get a more specific keyboard layout for the specified culture.
        /// </summary>
        /// <param name="culture">Culture to check.</param>
        /// <returns>The more specific keyboard layout if found; otherwise, the general keyboard layout of the culture.</returns>
        public static KeyboardLayout KeyboardLayout(this CultureInfo culture)
        {
            culture = EnsureNonNull(culture);

            if (SpecificKeyboardLayouts.TryGetValue(culture.Name, out KeyboardLayout keyboardLayout))
            {
                return keyboardLayout;
            }

            // Reached only when the full culture name has no entry. For example, "fr-MC" is found
            // here through the "fr" key.
            if (SpecificKeyboardLayouts.TryGetValue(culture.TwoLetterISOLanguageName, out keyboardLayout))
            {
                return keyboardLayout;
            }

            // Cultures with no entry in the table default to Qwerty.
            return BradeZo.Globalization.KeyboardLayout.Qwerty;
        }

        /// <summary>
        /// Gets the culture information of the specified culture, if supported.
        /// </summary>
        /// <param name="cultureName">Culture name.</param>
        /// <returns>CultureInfo object if supported; otherwise, null.</returns>
        public static CultureInfo GetCultureInfo(string cultureName)
        {
            CultureInfo res = null;

            // Null, empty or whitespace names return null without calling the constructor.
            if (!string.IsNullOrWhiteSpace(cultureName))
            {
                try
                {
                    res = new CultureInfo(cultureName);
                }
                catch (CultureNotFoundException) { }
                catch (ArgumentException) { }
            }

            return res;
        }


        #region Get Zone Specific Datas

        /// <summary>
        /// Returns the neutral culture corresponding to the culture specified or the culture itself.
        /// </summary>
        /// <param name="culture">Culture to get.</param>
        /// <param name="res">Neutral culture corresponding to the culture specified or the culture itself.</param>
        /// <returns>True if a neutral culture has been found; otherwise, false.</returns>
        public static bool TryGetNeutralCulture(this CultureInfo culture, out CultureInfo res)
        {
            res = EnsureNonNull(culture);
            // Walks up the parents. For example, "fr-CA" gives "fr". The invariant culture stops
            // the loop because it is its own parent.
            while (!res.IsNeutralCulture && res.Name != CultureInfo.InvariantCulture.Name)
            {
                res = res.Parent;
            }

            // False means the walk reached the invariant culture, which is then returned in res.
            return res.Name != CultureInfo.InvariantCulture.Name;
        }

        /// <summary>
        /// Determines whether a culture has abbreviated MonthNames.
        /// </summary>
        /// <param name="culture">Culture to evaluate.</param>
        /// <returns>true if the culture has abbreviated MonthNames; otherwise, false.</returns>
        public static bool HasAbbreviatedMonthNames(this CultureInfo culture)
        {
            return EnsureNonNull(culture).DateTimeFormat.HasAbbreviatedMonthNames();
        }

        /// <summary>
        /// Returns the country full name.
        /// </summary>
        /// <param name="culture">CultureInfo object to query.</param>
        /// <returns>Country full name.</returns>
        public static string CountryFullName(this CultureInfo culture)
        {
            try
            {
                // Neutral and invariant cultures have no region, so RegionInfo throws and null is
                // returned.
                return new RegionInfo(EnsureNonNull(culture).Name).NativeName;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        #endregion
    }
}
