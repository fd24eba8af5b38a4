/*
 * Static calendar and angle helpers. Julian turns a DateTime's calendar date into an integer day
 * count, and CivilHourTime recovers the hour of day from a fractional day count. Four functions
 * wrap angles into a fixed half-open range in degrees or radians. The only shared state is two
 * read-only month tables used by Julian, so the helpers can be called in any order.
 */
namespace BradeZo.TideCurrent {
    using System;

    internal static class DoodsonUtilities {
        #region DAYS CONVERSIONS

        /// <summary>
        /// Uses only the date part and ignores the time of day. January and February count as
        /// months 13 and 14 of the previous year, and a century correction is added once date1
        /// passes the threshold. Example for 2000-01-01: the year becomes 1999 and the month 13,
        /// and centuries 19 give a correction of 2-19+4 = -13. yearDays is 730134 and monthDays
        /// (14*30.6001) is 428, so the result is 730134+428+1+1720995-13 = 2451545.
        /// </summary>
        public static Int64 Julian(DateTime date) {
            Int64 day = date.Day;
            Int64 month = date.Month;
            Int32 day1 = date.Day;
            Int32 year = date.Year;
            Double date1;

            // For a January date, the loop walks the cumulative-day table down until day1 minus
            // the month start is positive. With day1 between 1 and 31 it stops at index 0, so
            // after month++ the month is 1 and day equals day1 again.
            if (month == 1L) {
                bool isLeapYear = false;

                //  leap year
                if (year >= 1582 && (year != 1582 || day1 >= 277) && ((year % 4 + 2) == 2)) {
                    isLeapYear = true;
                }

                Int32[] ints = isLeapYear ? NB_DAY_PER_LEAP_MONTHS : NB_DAY_PER_MONTH;

                month = 11L;
                day = day1 - ints[month];
                while (month >= 1L && day <= 0L) {
                    month--;
                    day = day1 - ints[month];
                }
                month++;
            }
            date1 = year + (Double)(month / 100L) + day / 10000.0;
            Int64 gregorianCorrection = 0L;
            if (month <= 2L) {
                year--;
                month += 12L;
            }
            if (date1 >= 1582.1014404296875) {
                Int64 centuries = year / 100L;
                gregorianCorrection = 2L - centuries + centuries / 4L;
            }
            // Each cast to Int64 drops the fractional part of its product.
            Int64 yearDays = (Int64)((Double)year * 365.25);
            Int64 monthDays = (Int64)((((Double)month + 1L) * 30.6001));
            Int64 julianDay = yearDays + monthDays + day + 1720995L + gregorianCorrection;

            return julianDay;
        }

        /// <summary>
        /// Returns the hour of day, from 0 up to 24, for a fractional day count. The whole-day part
        /// of dayWithFraction is removed again, so the result is 24 times the fraction of
        /// numberOfJulianDays + 0.5. For example, 2451545.25 gives 0.75 of a day, or 18.0 hours,
        /// and 2451545.0 gives 12.0.
        /// </summary>
        public static Double CivilHourTime(Double numberOfJulianDays) {
            Double date = numberOfJulianDays + 0.5;
            Int32 trunksOfDays = (Int32)date;
            Double gmt = date - trunksOfDays;

            Int32 correctedDays = default(Int32);
            // Counts below 2299161 skip the century adjustment, and above it the adjustment
            // changes only the whole-day part.
            if (trunksOfDays < 2299161) {
                correctedDays = trunksOfDays;
            } else {
                Int32 centuries = (int)((trunksOfDays - 1867216.25) / 36524.25);
                correctedDays = trunksOfDays + 1 + centuries - (Int32)((Double)centuries / 4.0);
            }
            int shiftedDays = correctedDays + 1524;
            int years = (int)(((Double)shiftedDays - 122.1) / 365.25);
            int daysInYears = (int)(365.25 * (Double)years);
            int months = (int)(((Double)(shiftedDays - daysInYears)) / 30.6001);

            Double dayWithFraction = ((Double)(shiftedDays - daysInYears - (Int32)(30.6001 * ((Double)months)))) + gmt;
            double dayFraction = dayWithFraction - (int)dayWithFraction;
            double hours = 24.0 * dayFraction;

            return hours;
        }
        #endregion

        #region Angle

        /// <summary>
        /// Format an angle into -180.0 to +180.0 range.
        /// </summary>
        /// <param name="inputAngleInDegree">The input angle value.</param>
        /// <returns>The converted angle.</returns>
        public static Double RangeAngleDegreeMinus180Plus180(Double inputAngleInDegree) {
            // Wraps into [-180, 180) by whole turns. For example, -540 gives times 1 and returns
            // -180, 190 returns -170, and 540 gives times 2 and returns -180. NaN matches no
            // branch and comes back unchanged.
            if (inputAngleInDegree < -180.0) {
                Double times = Math.Abs((inputAngleInDegree + 180.0) / 360.0);
                if (times != ((int)times)) {
                    times = (int)(times + 1.0);
                }
                return inputAngleInDegree + (360.0 * times);
            } else if (inputAngleInDegree >= 180.0) {
                Double times = ((int)Math.Abs((inputAngleInDegree - 180.0) / 360.0)) + 1.0;
                return inputAngleInDegree - (360.0 * times);
            } else {
                return inputAngleInDegree;
            }
        }

        /// <summary>
        /// Format an angle into 0 to 360 range.
        /// </summary>
        /// <param name="inputAngleInDegree">The input angle value.</param>
        /// <returns>The converted angle.</returns>
        public static Double RangeAngleDegreeZeroTo360(Double inputAngleInDegree) {
            // Infinities map to 0. Otherwise the result lies in [0, 360): -30 rounds times up to 1
            // and gives 330, -360 gives 0, and 720 gives times 2 and returns 0.
            if (Double.IsPositiveInfinity(inputAngleInDegree) || Double.IsNegativeInfinity(inputAngleInDegree)) {
                return 0;
            }

            if (inputAngleInDegree < 0.0) {
                Double times = Math.Abs((inputAngleInDegree - 0.0) / 360.0);
                times = (times == ((int)times)) ? times : (int)(times + 1.0);
                return inputAngleInDegree + (360.0 * times);
            } else if (inputAngleInDegree >= 360.0) {
                Double times = ((int)Math.Abs((inputAngleInDegree - 360.0) / 360.0)) + 1.0;
                return inputAngleInDegree - (360.0 * times);
            } else {
                return inputAngleInDegree;
            }
        }

        /// <summary>
        /// Format an angle in rad to 0 to 2pi range.
        /// </summary>
        /// <param name="inputAngleInRadian">The input angle value.</param>
        /// <returns>The converted angle.</returns>
        public static Double RangeAngleRadianZeroToTwoPi(Double inputAngleInRadian) {
            // Same scheme as the degree version with 2π in place of 360, giving [0, 2π);
            // infinities map to 0.
            if (Double.IsPositiveInfinity(inputAngleInRadian) || Double.IsNegativeInfinity(inputAngleInRadian)) {
                return 0;
            }

            if (inputAngleInRadian < 0.0) {
                Double times = Math.Abs((inputAngleInRadian - 0.0) / (Math.PI * 2));
                times = (times == ((int)times)) ? times : (int)(times + 1.0);
                return inputAngleInRadian + (Math.PI * 2 * times);
            } else if (inputAngleInRadian >= Math.PI * 2) {
                Double times = ((int)Math.Abs((inputAngleInRadian - Math.PI * 2) / (Math.PI * 2))) + 1.0;
                return inputAngleInRadian - (Math.PI * 2 * times);
            } else {
                return inputAngleInRadian;
            }
        }

        /// <summary>
        /// Format an angle in rad to - pi ; pi range.
        /// </summary>
        /// <param name="inputAngleInRadian">The input angle value.</param>
        /// <returns>The converted angle.</returns>
        public static Double RangeAngleRadianMinusPiPlusPi(Double inputAngleInRadian) {
            // Shifts by whole turns of 2π into [-π, π), so 3π/2 gives times 1 and returns -π/2;
            // infinities map to 0.
            if (Double.IsPositiveInfinity(inputAngleInRadian) || Double.IsNegativeInfinity(inputAngleInRadian)) {
                return 0;
            }

            if (inputAngleInRadian < -Math.PI) {
                Double times = Math.Abs((inputAngleInRadian - (-Math.PI)) / (Math.PI * 2));
                times = (times == ((int)times)) ? times : (int)(times + 1.0);
                return inputAngleInRadian + (Math.PI * 2 * times);
            } else if (inputAngleInRadian >= Math.PI) {
                Double times = ((int)Math.Abs((inputAngleInRadian - Math.PI) / (Math.PI * 2))) + 1.0;
                return inputAngleInRadian - (Math.PI * 2 * times);
            } else {
                return inputAngleInRadian;
            }
        }
        #endregion

        #region CONSTANTS ARRAYS

        //  Day at the beginning of each month
        private static readonly Int32[] NB_DAY_PER_MONTH = { 0, 31, 59, 90, 120, 151, 181, 212, 243, 273, 304, 334 };
        /// <summary>
        /// The same cumulative counts for a leap year, one higher from March onwards; Julian reads
        /// either table only for January dates.
        /// </summary>
        private static readonly Int32[] NB_DAY_PER_LEAP_MONTHS = { 0, 31, 60, 91, 121, 152, 182, 213, 244, 274, 305, 335 };
        #endregion
    }
}
