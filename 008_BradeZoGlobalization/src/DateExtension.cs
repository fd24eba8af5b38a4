using BradeZo.AtomicTypes.Data;
using System;

namespace BradeZo.Globalization
{
    /// <summary>
    /// This extension methods allow to get specific information from a Date object.
    /// </summary>
    public static class DateExtension
    {
        /// <summary>
        /// Gets a DateTime object corresponding to the date object.
        /// Based on the User settings, it can return an utc DateTime object.
        /// </summary>
        /// <param name="date">Date to convert.</param>
        /// <returns>A DateTime object corresponding to the date and to the settings.</returns>
        public static DateTime ToUserPreferenceDateTime(this Date date)
        {
            return date.ToUserPreferenceDateTime(ServicesContainer.UnitSettings);
        }

        internal static DateTime ToUserPreferenceDateTime(this Date date, UnitSettings unitSettings)
        {
            // An empty date maps to DateTime.MaxValue, so callers must check for that sentinel.
            if (date.IsEmpty)
            {
                return DateTime.MaxValue;
            }

            if (unitSettings == null)
            {
                // Without settings, a default UnitSettings instance decides between UTC and local
                // display.
                unitSettings = new UnitSettings();
            }

            if (unitSettings.UtcDisplay)
            {
                // Conversion relies on the Kind of the DateTime returned by ToDateTime.
                // Unspecified is treated as local by ToUniversalTime and as UTC by ToLocalTime.
                return date.ToDateTime().ToUniversalTime();
            }

            return date.ToDateTime().ToLocalTime();
        }
    }
}
