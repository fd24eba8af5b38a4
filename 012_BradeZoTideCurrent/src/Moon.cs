using System;
using System.Linq;

namespace BradeZo.TideCurrent
{
    /// <summary>
    /// Calculate newmoons and fullmoons using a simple algorithm.
    /// </summary>
    internal static class Moon
    {
        private const double NEW_MOON      = 0.0;
        private const double FIRST_QUARTER = 0.25;
        private const double FULL_MOON     = 0.5;
        private const double LAST_QUARTER  = 0.75;

        /// <summary>
        /// Gets K, the number of complete lunar cycles since January, 2000
        /// </summary>
        /// <param name="year">Any date converted into decimal format.</param>
        /// <param name="phase">0.0 for New Moon, 0.25 for First Quarter, 0.5 for Full Moon and 0.75 for Last Quarter</param>
        /// <returns>According to Jean Meeus, K is an integer for a new moon, and a half odd integer for a full moon. I.e.,K = 0.0, 0.5, 1.0, 1.5, 2.0 and so on for new moon, and K = 0.5, 1.5, 2.5, 3.5 and so on for full moon.</returns>
        private static double K(double year, double phase)
        {
            //Ensure that k is an integer or at worst a integer and a half
            if (phase != NEW_MOON &&
                phase != FIRST_QUARTER &&
                phase != FULL_MOON &&
                phase != LAST_QUARTER)
                throw new TideAndCurrentException("The four main phases are not initialized for calculations");

            // Rounds to a whole number of lunations, 12.3685 per year, then adds the phase
            // fraction. Example: 2024.5 for a full moon gives round(24.5 * 12.3685) = 303, so K =
            // 303.5.
            return Math.Round((year - 2000) * 12.3685) + phase;
        }

        /// <summary>
        /// Gets T, the time in Julian centuries from 2000 January 1.5.
        /// </summary>
        /// <param name="k">K, the number of complete lunar cycles</param>
        /// <returns>T, count of Julian Centuries from 2000 January 1.5 to the current instance in time.</returns>
        private static double T(double k)
        {
            // 1236.85 lunations make one Julian century, that is 12.3685 times 100.
            return k / 1236.85;
        }

        /// <summary>
        /// Initialize the Julian day based on the period between a full moon and new moon averaged over about two dozen consecutive months.
        /// </summary>
        /// <param name="k">K, the number of complete lunar cycles</param>
        /// <param name="T">T, the Julian Centuries from 2000 January 1.5</param>
        /// <returns>The Julian Ephimeredis day in decimal format.</returns>
        private static double InitializationOfJulianEphemerisDays(double k, double T)
        {
            // Mean Julian Ephemeris Day of the phase; the periodic corrections are added to it
            // later, in days.
            return 2451550.09765 + (29.530588853*k) + (0.0001337*Math.Pow(T, 2)) - (0.00000015*Math.Pow(T, 3)) + (0.00000000073*Math.Pow(T, 4));

        }

        /// <summary>
        /// E, the eccentricity of the Earth's orbit round the sun, gets smaller
        /// </summary>
        private static double E(double T)
        {
            // For T = 0.25 this gives about 0.99937; terms with M are scaled by E, and terms with
            // 2M by E squared.
            return 1 - 0.002516 * T - 0.0000074 * Math.Pow(T, 2);
        }

        /// <summary>
        /// Calculates the Sun's mean anomaly at time k.
        /// </summary>
        /// <param name="k">K, the number of complete lunar cycles</param>
        /// <param name="T">T, the Julian Centuries from 2000 January 1.5</param>
        /// <returns>Sun's mean anomaly.</returns>
        private static double M(double k, double T)
        {
            //Normalize angle to [0.0,  360.0]
            double result = (2.5534 + (29.10535669*k) - (0.0000218*Math.Pow(T, 2)) - (0.00000011*Math.Pow(T, 3))) % 360;
            // The C# % operator keeps the sign of the dividend, so a negative k leaves a negative
            // remainder; adding 360 brings it into [0, 360).
            if (result < 0)
                result += 360;

            return result;
        }

        /// <summary>
        /// Calculates the Moon's mean anomaly at time k.
        /// </summary>
        /// <param name="k">K, the number of complete lunar cycles</param>
        /// <param name="T">T, the Julian Centuries from 2000 January 1.5</param>
        /// <returns>Moon's mean anomaly.</returns>
        private static double Mprime(double k, double T)
        {
            //Normalize angle to [0.0,  360.0]
            double result = (201.5643 + (385.81693528*k) + (0.0107438*Math.Pow(T, 2)) + (0.00001239*Math.Pow(T, 3)) - (0.000000058*Math.Pow(T, 4))) % 360;
            if (result < 0)
                result += 360;

            return result;
        }

        /// <summary>
        /// Calculates the Moon's argument of latitude at time k.
        /// </summary>
        /// <param name="k">K, the number of complete lunar cycles</param>
        /// <param name="T">T, the Julian Centuries from 2000 January 1.5</param>
        /// <returns>Moon's argument of latitude.</returns>
        private static double F(double k, double T)
        {
            //Normalize angle to [0.0,  360.0]
            double result = (160.7108 + (390.67050274*k) - (0.0016341*Math.Pow(T, 2)) - (0.00000227*Math.Pow(T, 3)) + (0.000000011*Math.Pow(T, 4))) % 360;
            if (result < 0)
                result += 360;

            return result;
        }

        /// <summary>
        /// Calculates the longitude of the ascending node of the lunar orbit at time k.
        /// </summary>
        /// <param name="k">K, the number of complete lunar cycles</param>
        /// <param name="T">T, the Julian Centuries from 2000 January 1.5</param>
        /// <returns>OMEGA, longitude of the ascending node of the lunar orbit.</returns>
        private static double Omega(double k, double T)
        {
            //Normalize angle to [0.0,  360.0]
            double result = (124.7746 - (1.5637558*k) + (0.0020691*Math.Pow(T, 2)) + (0.00000215*Math.Pow(T, 3))) % 360;
            if (result < 0)
                result += 360;

            return result;
        }

        /// <param name="E">The eccentricity of the Earth's orbit round the sun</param>
        /// <param name="Mprime">The moon's mean anomanlies at time K</param>
        private static double NewMoonCorrections(double E, double Mprime, double F, double M, double omega)
        {
            // Expects its angles in radians, because Math.Sin takes radians; the caller converts
            // them before the call.
            double result = -0.40720 * Math.Sin(Mprime);
            result += 0.17241 * E * Math.Sin(M);
            result += 0.01608 * Math.Sin(2 * Mprime);
            result += 0.01039 * Math.Sin(2 * F);
            result += 0.00739 * E * Math.Sin(Mprime - M);
            result -= 0.00514 * E * Math.Sin(Mprime + M);
            result += 0.00208 * Math.Pow(E, 2) * Math.Sin(2 * M);
            result -= 0.00111 * Math.Sin(Mprime - 2*F);
            result -= 0.00057* Math.Sin(Mprime + 2 * F);
            result += 0.00056 * E * Math.Sin(2 * Mprime + M);
            result -= 0.00042 * Math.Sin(3 * Mprime);
            result += 0.00042 * E * Math.Sin(M + 2 * F);
            result += 0.00038 * E * Math.Sin(M - 2 * F);
            result -= 0.00024 * E * Math.Sin(2 * Mprime - M);
            result -= 0.00017 * Math.Sin(omega);
            result -= 0.00007 * Math.Sin(Mprime + 2 * M);
            result += 0.00004 * Math.Sin(2 * Mprime - 2 * F);
            result += 0.00004 * Math.Sin(3 * M);
            result += 0.00003 * Math.Sin(Mprime + M - 2 * F);
            result += 0.00003 * Math.Sin(2 * Mprime + 2 * F);
            result -= 0.00003 * Math.Sin(Mprime + M + 2 * F);
            result += 0.00003 * Math.Sin(Mprime - M + 2 * F);
            result -= 0.00002 * Math.Sin(Mprime - M - 2 * F);
            result -= 0.00002 * Math.Sin(3 * Mprime + M);
            result += 0.00002 * Math.Sin(4 * Mprime); 

            return result;
        }

        /// <param name="E">The eccentricity of the Earth's orbit round the sun</param>
        /// <param name="Mprime">The moon's mean anomanlies at time K</param>
        private static double FullMoonCorrections(double E, double Mprime, double F, double M, double omega)
        {
            double result = -0.40614 * Math.Sin(Mprime);
            result += 0.17302 * E * Math.Sin(M);
            result += 0.01614 * Math.Sin(2 * Mprime);
            result += 0.01043 * Math.Sin(2 * F);
            result += 0.00734 * E * Math.Sin(Mprime - M);
            result -= 0.00515 * E * Math.Sin(Mprime + M);
            result += 0.00209 * Math.Pow(E, 2) * Math.Sin(2 * M);
            result -= 0.00111 * Math.Sin(Mprime - 2 * F);
            result -= 0.00057 * Math.Sin(Mprime + 2 * F);
            result += 0.00056 * E * Math.Sin(2 * Mprime + M);
            result -= 0.00042 * Math.Sin(3 * Mprime);
            result += 0.00042 * E * Math.Sin(M + 2 * F);
            result += 0.00038 * E * Math.Sin(M - 2 * F);
            result -= 0.00024 * E * Math.Sin(2 * Mprime - M);
            result -= 0.00017 * Math.Sin(omega);
            result -= 0.00007 * Math.Sin(Mprime + 2 * M);
            result += 0.00004 * Math.Sin(2 * Mprime - 2 * F);
            result += 0.00004 * Math.Sin(3 * M);
            result += 0.00003 * Math.Sin(Mprime + M - 2 * F);
            result += 0.00003 * Math.Sin(2 * Mprime + 2 * F);
            result -= 0.00003 * Math.Sin(Mprime + M + 2 * F);
            result += 0.00003* Math.Sin(Mprime - M + 2 * F);
            result -= 0.00002* Math.Sin(Mprime - M - 2 * F);
            result -= 0.00002* Math.Sin(3 * Mprime + M);
            result += 0.00002* Math.Sin(4 * Mprime);

            return result;
        }

        /// <param name="E">The eccentricity of the Earth's orbit round the sun</param>
        /// <param name="Mprime">The moon's mean anomanlies at time K</param>
        private static double FirstLastQuarterCorrections(double E, double Mprime, double F, double M, double omega)
        {
            double result = -0.62801 * Math.Sin(Mprime);
            result += 0.17172 * E * Math.Sin(M);
            result -= 0.01183 * E * Math.Sin(Mprime + M);
            result += 0.00862 * Math.Sin(2 * Mprime);
            result += 0.00804 * Math.Sin(2 * F);
            result += 0.00454 * E * Math.Sin(Mprime - M);
            result += 0.00204 * Math.Pow(E, 2) * Math.Sin(2 * M);
            result -= 0.00180 * Math.Sin(Mprime - 2 * F);
            result -= 0.00070 * Math.Sin(Mprime + 2 * F);
            result -= 0.00040 * Math.Sin(3 * Mprime);
            result -= 0.00034 * E * Math.Sin(2 * Mprime - M);
            result += 0.00032 * E * Math.Sin(M + 2 * F);
            result += 0.00032 * E * Math.Sin(M - 2 * F);
            result -= 0.00028 * Math.Pow(E, 2) * Math.Sin(Mprime + 2 * M);
            result += 0.00027 * E * Math.Sin(2 * Mprime + M);
            result -= 0.00017 * Math.Sin(omega);
            result -= 0.00005 * Math.Sin(Mprime - M - 2 * F);
            result += 0.00004 * Math.Sin(2 * Mprime + 2 * F);
            result -= 0.00004 * Math.Sin(Mprime + M + 2 * F);
            result += 0.00004 * Math.Sin(Mprime - 2 * M);
            result += 0.00003 * Math.Sin(Mprime + M - 2 * F);
            result += 0.00003 * Math.Sin(3 * M);
            result += 0.00002 * Math.Sin(2 * Mprime - 2 * F);
            result += 0.00002 * Math.Sin(Mprime - M + 2 * F);
            result -= 0.00002 * Math.Sin(3 * Mprime + M);

            return result;	
        }

        /// <param name="E">The eccentricity of the Earth's orbit round the sun</param>
        /// <param name="Mprime">The moon's mean anomanlies at time K</param>
        private static double W(double E, double M, double Mprime, double F)
        {
            // Extra correction used only for the quarters; it is added for the first quarter and
            // subtracted for the last.
            return 0.00306 - 0.00038 * E * Math.Cos(M) + 0.00026 * Math.Cos(Mprime) - 0.00002 * Math.Cos(Mprime - M) + 0.00002 * Math.Cos(Mprime + M) + 0.00002 * Math.Cos(2 * F);	
        }

        private static double PlanetaryArgumentsCalculation(double k, double T)
        {
            // The A1 to A14 arguments are in degrees but go into Math.Sin without conversion to
            // radians, unlike the other angles.
            double A1 = 299.77 + 0.107408 * k - 0.009173 * Math.Pow(T, 2);
            double A2 = 251.88 + 0.016321 * k;
            double A3 = 251.83 + 26.651886 * k;
            double A4 = 349.42 + 36.412478 * k;
            double A5 = 84.66 + 18.206239 * k;
            double A6 = 141.74 + 53.303771 * k;
            double A7 = 207.14 + 2.453732 * k;
            double A8 = 154.84 + 7.306860 * k;
            double A9 = 34.52 + 27.261239 * k;
            double A10 = 207.19 + 0.121824 * k;
            double A11 = 291.34 + 1.844379 * k;
            double A12 = 161.72 + 24.198154 * k;
            double A13 = 239.56 + 25.513099 * k;
            double A14 = 331.55 + 3.592518 * k;

            double result = 0.000325 * Math.Sin(A1);
            result += 0.000165 * Math.Sin(A2);
            result += 0.000164 * Math.Sin(A3);
            result += 0.000126 * Math.Sin(A4);
            result += 0.000110 * Math.Sin(A5);
            result += 0.000062 * Math.Sin(A6);
            result += 0.000060 * Math.Sin(A7);
            result += 0.000056 * Math.Sin(A8);
            result += 0.000047 * Math.Sin(A9);
            result += 0.000042 * Math.Sin(A10);
            result += 0.000040 * Math.Sin(A11);
            result += 0.000037 * Math.Sin(A12);
            result += 0.000035 * Math.Sin(A13);
            result += 0.000023 * Math.Sin(A14);

            return result;
        }

        private static DateTime GetMoonPhaseNearDateUTC(int year, int dayOfYear, double phase)
        {
            const double degreeToRadian = Math.PI / 180.0; 

            // Turns the day into a decimal year. Example: day 183 of 2024 gives 2024 + 182/365,
            // about 2024.4986.
            double fractionalYear = year + ((dayOfYear - 1)/365.0);

            //1. Calculate k
            double _k = K(fractionalYear, phase);

            //2. Calculate T
            double _T = T(_k);

            //3. Calculate Julian Ephemeirs days
            double juleanDays = InitializationOfJulianEphemerisDays(_k, _T);

            //4. Calculate some miscellaneous variables
            double Esun = E(_T);
            // Each angle is converted to radians here, once, for all the correction series.
            double sunMeanAnomalies = M(_k, _T) * degreeToRadian;
            double moonMeanAnomalies = Mprime(_k, _T) * degreeToRadian;
            double moonArgLatitude = F(_k, _T) * degreeToRadian;
            double omega = Omega(_k, _T) * degreeToRadian;

            double corrections = 0;

            if (phase == NEW_MOON)
            {
                corrections += NewMoonCorrections(Esun, moonMeanAnomalies, moonArgLatitude,
                                                  sunMeanAnomalies, omega);
            }
            else
            {
                // Any phase that is neither new nor full takes the quarter branch; K has already
                // rejected values other than the four constants.
                if (phase == FULL_MOON)
                {
                    corrections += FullMoonCorrections(Esun, moonMeanAnomalies, moonArgLatitude,
                                                       sunMeanAnomalies, omega);
                }
                else
                {
                    corrections += FirstLastQuarterCorrections(Esun, moonMeanAnomalies, moonArgLatitude,
                                                               sunMeanAnomalies, omega);
                    double w = W(Esun, sunMeanAnomalies, moonMeanAnomalies, moonArgLatitude);

                    if (phase == FIRST_QUARTER)
                    {
                        corrections += w;
                    }
                    else if (phase == LAST_QUARTER)
                    {
                        corrections -= w;
                    }
                    else
                        throw new TideAndCurrentException();
                    
                }                    
            }

            // The planetary terms are added for every phase.
            corrections += PlanetaryArgumentsCalculation(_k, _T);

            return ConvertJulianDaysToSideralTimeUTC(juleanDays + corrections);
        }

        /// <summary>
        /// Converts a Julian Day into a UTC calendar DateTime. Seconds are truncated, not rounded.
        /// </summary>
        private static DateTime ConvertJulianDaysToSideralTimeUTC(double julianDays)
        {
            //From Meeus, Astronomical Algorithms, Chapter 7, Page 63-64.
            double julianDayDecimal = julianDays + 0.5;

            // Adding 0.5 beforehand moves the day start from noon to midnight, so the fraction
            // becomes the time of day.
            int integerJulianDays = (int)julianDayDecimal;
            double fractionalJulianDay = julianDayDecimal - integerJulianDays;

            int a, b;
            // 2299161 marks the switch to the Gregorian calendar; below it no century correction
            // is applied.
            if (integerJulianDays < 2299161)
            {
                a = integerJulianDays;
            }
            else
            {
                int computetionalAID = (int)((integerJulianDays - 1867216.25) / 36524.25);
                a = integerJulianDays + 1 + computetionalAID - (int)(computetionalAID / 4.0);
            }

            b = a + 1524;

            int c = (int)((b - 122.1) / 365.25);

            int d = (int)(365.25 * c);

            int e = (int)((b - d) / 30.6001);

            // The day includes its fractional part, which is split below into hours, minutes and
            // seconds, each by truncation.
            double day = b - d - (int)(30.6001 * e) + fractionalJulianDay;
            int dayIntegerPart = (int)day;
            double fractionalDay = day - dayIntegerPart;

            double timeInHours = 24.0 * fractionalDay;
            int timeHoursComponent = (int)(timeInHours);
            double fractionalHour = timeInHours - timeHoursComponent;

            double timeInMinutes = 60.0 * fractionalHour;
            int timeMinutesComponent = (int)(timeInMinutes);
            double fractionalMinute = timeInMinutes - timeMinutesComponent;


            double timeInSeconds = 60.0 * fractionalMinute;
            int timeSecondsComponent = (int)(timeInSeconds);


            int month;
            // e is 14 or 15 for January and February, which then fall into the following calendar
            // year.
            if (e < 13.5)
            {
                month = e - 1;
            }
            else
            {
                month = e - 13;
            }

            int year;
            if (month > 2.5)
            {
                year = c - 4716;
            }
            else
            {
                year = c - 4715;
            }

            return new DateTime(year,
                                month,
                                dayIntegerPart,
                                timeHoursComponent,
                                timeMinutesComponent,
                                timeSecondsComponent,
                                DateTimeKind.Utc);

        }

        /// <summary>
        /// Returns three events: the new moon associated with the date, a full moon, and the next
        /// new moon. When the date falls outside the new-moon pair, it recurses one day at a time.
        /// </summary>
        public static MoonEvent[] GetNewAndFullMoonTimesUtc(DateTime dateUtc)

        {

            MoonEvent[] results = new MoonEvent[3];

            // A DateTime of kind Unspecified is treated as local here and shifted to UTC.
            dateUtc = dateUtc.ToUniversalTime(); // just in case

            DateTime nextDayDateUtc = dateUtc.AddDays(1);

            //Both of these are associated with the start of 'current day'
            DateTime thisNewMoonUTC = GetMoonPhaseNearDateUTC(dateUtc.Year, dateUtc.DayOfYear, NEW_MOON);
            // The full moon is computed separately from K, so it is not guaranteed to lie between
            // the two new moons.
            DateTime newFullMoonUTC = GetMoonPhaseNearDateUTC(dateUtc.Year, dateUtc.DayOfYear, FULL_MOON);

            //Next new moon is associated with start of 'next day'
            DateTime nextNewMoonUTC = GetMoonPhaseNearDateUTC(nextDayDateUtc.Year, nextDayDateUtc.DayOfYear, NEW_MOON);

            MoonEvent newMoon = new MoonEvent(MoonEventType.NewMoon, thisNewMoonUTC);
            MoonEvent fullMoon = new MoonEvent(MoonEventType.FullMoon, newFullMoonUTC);
            MoonEvent nextMoon = new MoonEvent(MoonEventType.NewMoon, nextNewMoonUTC);
            results[0] = newMoon;
            results[1] = fullMoon;
            results[2] = nextMoon;



            // Each recursion moves one day, so a date far from the bracket adds one stack frame
            // per day. If no day ever gets bracketed, the recursion never ends.
            if (dateUtc < thisNewMoonUTC) //get new previous one
            {
                results = GetNewAndFullMoonTimesUtc(dateUtc.AddDays(-1));
            }
            else if (dateUtc > nextNewMoonUTC) //get new next one
            {
                results = GetNewAndFullMoonTimesUtc(dateUtc.AddDays(1));
            }

            return results;
        }
    }
}
