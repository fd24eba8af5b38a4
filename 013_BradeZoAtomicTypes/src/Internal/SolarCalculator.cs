/*
 * Computes where the sun is seen from a position at a UTC instant (azimuth and
 * refraction-corrected elevation), the day's sunrise, sunset and solar noon, the point on Earth
 * under the sun, and closed contours of the shadow boundary at several sun elevations. Small
 * polynomial helpers take time as Julian centuries and build on each other: mean longitude and
 * anomaly give the equation of center, then true and apparent longitude, while omega and mean
 * obliquity give corrected obliquity; declination and the equation of time are derived from these.
 * Each public method rejects empty arguments, converts the position to WGS84 latitude and
 * longitude in radians where it needs them, and delegates to a private overload. Sunrise, sunset
 * and noon are each refined by evaluating the sun a second time at the first estimate. Polar days
 * and nights are handled by searching day by day for up to a year. No state is shared between
 * calls.
 */
using System;
using System.Collections.Generic;

using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Geo;

using Math = System.Math;

namespace BradeZo.AtomicTypes.Internal
{

    /// <summary>
    /// Lower level class for sun informations computing.
    /// 
    /// Based on the NOAA algorithms.
    /// </summary>
    internal static class SolarCalculator
    {

        #region Constants and enums

        /// <summary>
        /// Latitude, in degrees, beyond which a missing sunrise or sunset is looked for on other
        /// days; it applies symmetrically to both hemispheres.
        /// </summary>
        private const Double PolarCircleLatitudeInDegrees = 66.4;
        /// <summary>
        /// Coarse season derived only from the day of year, by GetSeason. The same labels are used
        /// for both hemispheres, and the polar branch in EstimateRiseSetAndNoon swaps them for the
        /// south.
        /// </summary>
        private enum Season : int
        {
            Spring,
            Summer,
            Fall,
            Winter
        }

        /// <summary>
        /// Chooses the sign of the hour angle returned by SunriseOrSunsetHourAngle. Sunrise keeps
        /// the positive acos result and sunset is negated.
        /// </summary>
        private enum SunriseOrSunset : int
        {
            Sunrise,
            Sunset
        }

        #endregion

        #region P: Geometric mean longitude of sun

        /// <summary>
        /// Polynomial in Julian centuries t, in degrees, wrapped into [0, 2π). At t = 0 it is
        /// 280.46646 degrees.
        /// </summary>
        private static Angle SunGeometricMeanLongitude(Double t)
        {
            return Angle.FromDegree((280.46646 + t * (36000.76983 + 0.0003032 * t)))
                .SetInRangeZeroToTwoPi();
        }

        #endregion

        #region P: Geometric Mean Anomaly of Sun

        /// <summary>
        /// Not wrapped into a range, because callers only take sines of multiples of it.
        /// </summary>
        private static Angle SunGeometricMeanAnomaly(Double t)
        {
            return Angle.FromDegree((357.52911 + t * (35999.05029 - 0.0001537 * t)));
        }

        #endregion

        #region P: Eccentricity of earth orbit around sun

        /// <summary>
        /// Dimensionless. It is 0.016708634 at t = 0 and shrinks slowly as t grows.
        /// </summary>
        private static Double EarthOrbitEccentricity(Double t)
        {
            return 0.016708634 - t * (0.000042037 + 0.0000001267 * t);
        }

        #endregion

        #region P: Sun Equation of Center

        private static Angle SunEquationOfCenter(Double t)
        {
            // _Value is used here as the radian value of the angle, the same way as at every other
            // call site in this file.
            Double sunGeometricMeanAnomalyInRadian = SunGeometricMeanAnomaly(t)._Value;

            // Sum of sin M, sin 2M and sin 3M terms, with coefficients that drift with t. The
            // result is in degrees.
            return Angle.FromDegree((Math.Sin(1d * sunGeometricMeanAnomalyInRadian) * (1.914602 - t * (0.004817 + 0.000014 * t))
                + Math.Sin(2d * sunGeometricMeanAnomalyInRadian) * (0.019993 - 0.000101 * t)
                + Math.Sin(3d * sunGeometricMeanAnomalyInRadian) * 0.000289));
        }

        #endregion

        #region P: Sun true Longitude

        private static Angle SunTrueLongitude(Double t)
        {
            Angle geometricMeanLongitude = SunGeometricMeanLongitude(t);
            Angle equationOfCenter = SunEquationOfCenter(t);

            // Mean longitude plus the equation of center. The sum is not wrapped again, so it can
            // slightly exceed 2π. Its consumers only take sines of it.
            return geometricMeanLongitude + equationOfCenter;
        }

        #endregion

        #region P: Sun Apparent Longitude

        private static Angle SunApparentLongitude(Double t)
        {
            Double trueLongitudeInDegree = SunTrueLongitude(t).DegreeValue;
            Double omegaInRadian = Omega(t)._Value;

            // Subtracts a fixed 0.00569 degrees and a term that oscillates with sin(omega) from
            // the true longitude.
            return Angle.FromDegree(trueLongitudeInDegree - 0.00569 - 0.00478 * Math.Sin(omegaInRadian));
        }

        #endregion

        #region P: Omega

        private static Angle Omega(Double t)
        {
            // Linear in t and unbounded. Callers only use its sine or cosine.
            return Angle.FromDegree(125.04 - 1934.136 * t);
        }

        #endregion

        #region P: Mean Obliquity of Ecliptic

        private static Angle MeanObliquityOfEcliptic(Double t)
        {
            // Arcseconds beyond 23°26'. At t = 0 this is 21.448 seconds, so the next line gives 23
            // + (26 + 0.35747) / 60 ≈ 23.43929 degrees.
            Double seconds = 21.448 - t * (46.815 + t * (0.00059 - t * (0.001813)));
            return Angle.FromDegree(23d + (26d + seconds / 60d) / 60d);
        }

        #endregion

        #region P: Corrected Obliquity

        private static Angle CorrectedObliquity(Double t)
        {
            Angle meanObliquityOfEcliptic = MeanObliquityOfEcliptic(t);
            Double omegaInRadian = Omega(t)._Value;

            // Adds 0.00256 degrees scaled by cos(omega) to the mean obliquity.
            return Angle.FromDegree(meanObliquityOfEcliptic.DegreeValue + 0.00256 * Math.Cos(omegaInRadian));
        }

        #endregion

        #region P: Sun Declination

        private static Angle SunDeclination(Double julianCenturies)
        {
            Double correctedObliquityInRadian = CorrectedObliquity(julianCenturies)._Value;
            Double sunApparentLongitudeInRadian = SunApparentLongitude(julianCenturies)._Value;

            // Declination is asin(sin ε · sin λ), with ε the corrected obliquity and λ the
            // apparent longitude. It always lies in [-π/2, π/2].
            return Angle.FromRadian(Math.Asin(Math.Sin(correctedObliquityInRadian) * Math.Sin(sunApparentLongitudeInRadian)));
        }

        #endregion

        #region P: Difference between true solar time - mean solar time (Equation of Time)

        private static Duration EquationOfTime(Double julianCenturies)
        {
            Double correctedObliquityInRadian = CorrectedObliquity(julianCenturies)._Value;
            Double sunGeometricMeanLongitudeInRadian = SunGeometricMeanLongitude(julianCenturies)._Value;
            Double orbitEccentricity = EarthOrbitEccentricity(julianCenturies);
            Double sunGeometricMeanAnomalyInRadian = SunGeometricMeanAnomaly(julianCenturies)._Value;
            // y = tan²(ε/2), the weight used by the series below.
            Double variableDimension = Math.Pow(Math.Tan(correctedObliquityInRadian / 2), 2);
            Double sin2TimesSunGeometricMeanLongitudeInRadian = Math.Sin(2 * sunGeometricMeanLongitudeInRadian);
            Double cos2TimesSunGeometricMeanLongitudeInRadian = Math.Cos(2 * sunGeometricMeanLongitudeInRadian);
            Double sin4TimesSunGeometricMeanLongitudeInRadian = Math.Sin(4 * sunGeometricMeanLongitudeInRadian);
            Double sinSunGeometricMeanAnomalyInRadian = Math.Sin(sunGeometricMeanAnomalyInRadian);
            Double sin2TimesSunGeometricMeanAnomalyInRadian = Math.Sin(2 * sunGeometricMeanAnomalyInRadian);

            // This series yields an angle in radians, not minutes, despite the variable name.
            Double equationOfTimeInMinutes = variableDimension * sin2TimesSunGeometricMeanLongitudeInRadian
                                             - 2 * orbitEccentricity * sinSunGeometricMeanAnomalyInRadian
                                             + 4 * orbitEccentricity * variableDimension * sinSunGeometricMeanAnomalyInRadian
                                             * cos2TimesSunGeometricMeanLongitudeInRadian
                                             - 0.5 * variableDimension * variableDimension
                                             * sin4TimesSunGeometricMeanLongitudeInRadian
                                             - 1.25 * orbitEccentricity * orbitEccentricity
                                             * sin2TimesSunGeometricMeanAnomalyInRadian;

            // Converts radians to degrees, then to minutes of time at 4 minutes per degree. For
            // example, 0.01 rad → 0.573 degrees → 2.29 minutes.
            return Duration.FromSpecifiedUnit(equationOfTimeInMinutes / Math.PI * 180d * 4d, DurationUnit.Minute);
        }

        #endregion

        #region P: Refraction correction

        /// <summary>
        /// Takes a zenith angle, not an elevation, and returns the refraction correction as an
        /// Angle. It throws when the zenith is empty.
        /// </summary>
        private static Angle RefractionCorrection(Angle zenith)
        {
            if (zenith.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }

            Angle elevation = Angle.FromDegree(90) - zenith;

            Double elevationInDegree = elevation.DegreeValue;

            // Simulate atmospheric refraction influence
            if (elevationInDegree > 85)
            {
                // Near the zenith the correction is taken as exactly zero.
                return Angle.FromRadian(0);
            }

            Double tanElevationInRadian = Math.Tan(elevation._Value);

            Double correctionInArcSeconds;
            if (elevationInDegree > 5)
            {
                // Band for elevations from 5 to 85 degrees, with the result in arcseconds. At 10
                // degrees, tan ≈ 0.17633 gives 329.49 − 12.77 + 0.50 ≈ 317.2 arcseconds.
                correctionInArcSeconds = 58.1 / tanElevationInRadian - 0.07 /
                                         (tanElevationInRadian * tanElevationInRadian * tanElevationInRadian) + 0.000086 /
                                         (tanElevationInRadian * tanElevationInRadian * tanElevationInRadian * tanElevationInRadian * tanElevationInRadian);
            }
            else if (elevationInDegree > -0.575)
            {
                // Polynomial band for elevations from −0.575 to 5 degrees, evaluated in Horner
                // form. At 0 degrees it gives 1735 arcseconds.
                correctionInArcSeconds = 1735 + elevationInDegree *
                                         (-518.2 + elevationInDegree *
                                          (103.4 + elevationInDegree *
                                           (-12.79 + elevationInDegree * 0.711)));
            }
            else
            {
                // Below −0.575 degrees tan is negative, so the correction is positive here.
                correctionInArcSeconds = -20.774 / tanElevationInRadian;
            }
            // Converts arcseconds to degrees, so 317.2 arcseconds becomes about 0.0881 degrees.
            return Angle.FromDegree(correctionInArcSeconds / 3600);
        }

        #endregion

        #region P: Overcome numerical instabilities

        /// <summary>
        /// Returns the input unchanged unless it is an exact odd multiple of π. In that case it
        /// moves it 1e-6 rad toward zero, so π becomes π − 1e-6. Zero and even multiples pass
        /// through.
        /// </summary>
        private static Double MustNotBePi(Double angleRadian)
        {
            Double angleDividedByPi = angleRadian / Math.PI;
            // Exact float comparison. Only inputs whose ratio to π is exactly an integer reach the
            // odd-multiple branch.
            if (Math.Floor(angleDividedByPi) != angleDividedByPi)
            {
                return angleRadian;
            }

            int dividedPiAngleIntValue = (int)angleDividedByPi;
            if (dividedPiAngleIntValue % 2 == 0)
            {
                return angleRadian;
            }

            Double correction = -1E-6 * Math.Sign(dividedPiAngleIntValue);
            return angleRadian + correction;

        }

        #endregion

        #region P: Get season

        /// <summary>
        /// Boundaries are the day-of-year numbers of fixed 2004 dates, and 2004 is a leap year.
        /// Those numbers are 81, 173, 266 and 357 if Date.DayOfYear counts from 1. In a common year
        /// each boundary therefore falls one calendar day later. For example, day 100 gives Spring
        /// and day 360 gives Winter.
        /// </summary>
        private static Season GetSeason(int dayOfYear)
        {
            Date marchEquinox = Date.FromUtcValues(2004, 3, 21);
            if (dayOfYear < marchEquinox.DayOfYear)
            {
                return Season.Winter;
            }

            Date junSolstice = Date.FromUtcValues(2004, 6, 21);
            if (dayOfYear < junSolstice.DayOfYear)
            {
                return Season.Spring;
            }

            Date septEquinox = Date.FromUtcValues(2004, 9, 22);
            if (dayOfYear < septEquinox.DayOfYear)
            {
                return Season.Summer;
            }

            Date decSolstice = Date.FromUtcValues(2004, 12, 22);
            if (dayOfYear < decSolstice.DayOfYear)
            {
                return Season.Fall;
            }
            else
            {
                return Season.Winter;
            }

        }

        #endregion

        #region A: Azimuth and Elevation calculation

        private static AzimuthAndElevation EstimateAzimuthAndElevation(
            Double latitudeRadian,
            Double longitudeRadian,
            Double julianCenturies,
            Double timeOfDayMinutes)
        {
            // I. Solar Elevation
            Double equationOfTimeMinutes = EquationOfTime(julianCenturies).TotalMinutes;
            // Both solar quantities are evaluated once, for the full instant given in Julian
            // centuries.
            Double declinationRadian = SunDeclination(julianCenturies)._Value;

            Double longitudeDegree = Angle.FromRadian(longitudeRadian).DegreeValue;
            // Longitude converted to minutes at 4 minutes per degree, plus the equation of time.
            // East longitudes add time.
            Double timeOfDayForOrigin0 = equationOfTimeMinutes + 4 * longitudeDegree;
            Double trueSolarTimeMinutes = timeOfDayMinutes + timeOfDayForOrigin0;
            // Wraps into [0, 1440). For example, 720 minutes at longitude 10 degrees with an
            // equation of time of −3 gives 757 minutes, and the hour angle on the next line is
            // 757/4 − 180 = 9.25 degrees.
            trueSolarTimeMinutes -= 1440 * Math.Floor(trueSolarTimeMinutes / (24 * 60));
            Double hourAngleRadian = Angle.FromDegree(trueSolarTimeMinutes / 4 - 180)._Value;

            // Clamping to [-1, 1] keeps Math.Acos from returning NaN when rounding pushes the
            // cosine slightly out of range. The acos gives the zenith angle: it is passed as a
            // zenith to RefractionCorrection, and the elevation is π/2 minus it.
            Double uncorrectedElevationRadians = Math.Acos(Math.Min(Math.Max(
                Math.Sin(latitudeRadian) * Math.Sin(declinationRadian) +
                Math.Cos(latitudeRadian) * Math.Cos(declinationRadian) * Math.Cos(hourAngleRadian),
                -1), 1));

            Double correctionRadians =
                RefractionCorrection(Angle.FromRadian(uncorrectedElevationRadians))._Value;
            // Zenith minus the refraction correction, so refraction raises the apparent sun.
            Double sunElevationRadian = uncorrectedElevationRadians - correctionRadians;
            // Converts the corrected zenith to an elevation.
            Angle sunAltitude = Angle.FromRadian(Math.PI / 2 - sunElevationRadian);

            // II. Solar Azimuth
            Angle sunAzimut;
            // Zero at a pole or when the sun is exactly at zenith or nadir, where the azimuth
            // formula would divide by zero.
            Double tmp = Math.Cos(latitudeRadian) * Math.Sin(uncorrectedElevationRadians);
            if (tmp == 0)
            {
                // Exceptions for the poles is needed
                sunAzimut = (latitudeRadian >= 0) ? Angle.FromDegree(180) : Angle.FromDegree(0);
            }
            else
            {
                // Clamped acos of the azimuth cosine, using the uncorrected zenith.
                Double val = Math.Acos(Math.Min(Math.Max(
                    (Math.Sin(latitudeRadian) * Math.Cos(uncorrectedElevationRadians) -
                     Math.Sin(declinationRadian)) / tmp,
                    -1), 1));
                // Measures the angle from the other reference direction. The sign flip after 720
                // minutes of true solar time puts afternoon azimuths on the other side before the
                // final wrap.
                val = Math.PI - val;
                if (trueSolarTimeMinutes > 720)
                {
                    val = -val;
                }
                sunAzimut = Angle.FromRadian(val);
            }
            // Brings both the pole case and the computed case into [0, 2π).
            sunAzimut = sunAzimut.SetInRangeZeroToTwoPi();

            return new AzimuthAndElevation(sunAzimut, sunAltitude);
        }

        #endregion

        #region A: Sunrise or sunset relative to solar noon

        private static Angle SunriseOrSunsetHourAngle
            (
            Double latitudeRadian,
            Double sunDeclinationRadian,
            SunriseOrSunset sunriseOrSunset
            )
        {
            // Overcome any numerical instabilities
            latitudeRadian = MustNotBePi(latitudeRadian);
            sunDeclinationRadian = MustNotBePi(sunDeclinationRadian);

            // cos H = cos(z) / (cos φ · cos δ) − tan φ · tan δ, with z the sunrise and sunset
            // zenith.
            Double sunriseOrSunsetHourAngleVal = Math.Cos(SunAngle.SunriseAndSunsetZenith._Value) /
                                       (Math.Cos(latitudeRadian) * Math.Cos(sunDeclinationRadian)) -
                                       Math.Tan(latitudeRadian) * Math.Tan(sunDeclinationRadian);
            // Outside [-1, 1], the sun never reaches that zenith on this day because of polar day
            // or night. Angle.Empty signals this to EstimateRiseOrSet.
            if (sunriseOrSunsetHourAngleVal < (-1) || sunriseOrSunsetHourAngleVal > 1)
            {
                return Angle.Empty;
            }

            // Positive for sunrise. A positive hour angle moves the event earlier in 720 − 4·(lon
            // + H) − EoT.
            Double hourAngleRadian = Math.Acos(sunriseOrSunsetHourAngleVal);
            if (sunriseOrSunset == SunriseOrSunset.Sunset)
            {
                hourAngleRadian = -hourAngleRadian;
            }

            return Angle.FromRadian(hourAngleRadian);
        }

        #endregion

        #region A: Estimate noon

        private static Duration EstimateNoon(Double julianDate, Double longitudeDegree)
        {
            // First estimate: equation of time at the day's Julian date shifted by longitude/360
            // day.
            Double equationOfTimeInMinutes = EquationOfTime(
                Date.FromJulianDate(julianDate + longitudeDegree / 360).JulianCenturies).TotalMinutes;

            // Minutes of solar noon from the start of the day. At longitude 15 degrees east with
            // EoT 0 this is 720 − 60 = 660, i.e. 11:00.
            Duration noonOrderDate = Duration.FromSpecifiedUnit(720 - 4 * longitudeDegree - equationOfTimeInMinutes, DurationUnit.Minute);
            // Second pass re-evaluates the equation of time at the first noon estimate and
            // recomputes noon from it. Only one refinement is done.
            equationOfTimeInMinutes =
                EquationOfTime(
                    Date.FromJulianDate(julianDate - 0.5 + noonOrderDate.TotalMinutes / 1440).JulianCenturies)
                    .TotalMinutes;
            noonOrderDate = Duration.FromSpecifiedUnit(720 - 4 * longitudeDegree - equationOfTimeInMinutes, DurationUnit.Minute);
            return noonOrderDate;
        }

        #endregion

        #region A: Estimate rise or set

        private static Duration EstimateRiseOrSet(
            Double julianDate,
            Double longitudeDegree,
            Double latitudeRadian,
            SunriseOrSunset sunriseOrSunset)
        {
            // Find time of transit of sun across local meridian
            Duration noonOrderDate = EstimateNoon(julianDate, longitudeDegree);

            // Get the hour angle of the sunrise/sunset and correct for declination
            Date noonDate = Date.FromJulianDate(julianDate + noonOrderDate.TotalMinutes / 1440);
            // Sun quantities at the estimated noon give the first hour-angle estimate.
            Double equationOfTimeInMinutes = EquationOfTime(noonDate.JulianCenturies).TotalMinutes;
            Double sunDeclinationRadian = SunDeclination(noonDate.JulianCenturies)._Value;
            Angle sunriseOrSsunsetHourAngle = SunriseOrSunsetHourAngle(latitudeRadian, sunDeclinationRadian, sunriseOrSunset);
            if (sunriseOrSsunsetHourAngle.IsEmpty)
            {
                // Empty means no sunrise or sunset on this day, which lets the polar search step
                // to another day.
                return Duration.Empty;
            }
            // Event time in minutes. At longitude 0 with H = 90 degrees and EoT 0, this is 720 −
            // 360 = 360, i.e. 06:00.
            noonOrderDate =
                Duration.FromSpecifiedUnit(
                    720 - 4 * (longitudeDegree + sunriseOrSsunsetHourAngle.DegreeValue) -
                    equationOfTimeInMinutes, DurationUnit.Minute); // In minutes

            // Get the hour angle of the sunrise/sunset and correct for declination
            Date noonDate2 = Date.FromJulianDate(julianDate + noonOrderDate.TotalMinutes / 1440);
            // Refines once by re-evaluating declination and the equation of time at the first
            // event estimate.
            equationOfTimeInMinutes = EquationOfTime(noonDate2.JulianCenturies).TotalMinutes;
            sunDeclinationRadian = SunDeclination(noonDate2.JulianCenturies)._Value;
            sunriseOrSsunsetHourAngle = SunriseOrSunsetHourAngle(latitudeRadian, sunDeclinationRadian, sunriseOrSunset);
            if (sunriseOrSsunsetHourAngle.IsEmpty)
            {
                return Duration.Empty;
            }
            // Same formula as the first estimate, with the refined hour angle and equation of
            // time.
            noonOrderDate =
                Duration.FromSpecifiedUnit(
                    720 - 4 * (longitudeDegree + sunriseOrSsunsetHourAngle.DegreeValue) -
                    equationOfTimeInMinutes, DurationUnit.Minute);

            return noonOrderDate;
        }

        #endregion

        #region A: Polar correction

        /// <summary>
        /// Steps back one day at a time until a rise or set exists, and returns it as an offset
        /// from the start of the requested day, which is negative when found on an earlier day. The
        /// search covers at most one year and returns Duration.Empty when no day has the event.
        /// </summary>
        private static Duration FindPreviousRiseOrSet(
            Double julianDate,
            Double longitudeDegree,
            Double latitudeRadian,
            SunriseOrSunset sunriseOrSunset)
        {
            // Starts empty so the loop runs at least once. Day 0 is the requested day itself.
            Duration riseOrSetDate = Duration.Empty;
            int dayBefore = 0;
            // At most 366 attempts, covering day offsets 0 to 365.
            while (riseOrSetDate.IsEmpty && dayBefore < 366)
            {
                riseOrSetDate = EstimateRiseOrSet(julianDate - dayBefore, longitudeDegree, latitudeRadian, sunriseOrSunset);
                if (riseOrSetDate.IsEmpty)
                {
                    dayBefore++;
                }
            }

            if (riseOrSetDate.IsEmpty)
            {
                return Duration.Empty;
            }

            // Offset from the requested day's start. An event found 2 days earlier at 22:00 gives
            // −2 days + 22 h = −26 h.
            return Date.FromJulianDate(julianDate - dayBefore).DateOfDay
                   + riseOrSetDate
                   - Date.FromJulianDate(julianDate).DateOfDay;
        }

        /// <summary>
        /// Steps forward one day at a time until the event exists, for at most one year; the day
        /// count goes into the day part of the returned Duration. Returns Duration.Empty when no
        /// day has the event.
        /// </summary>
        private static Duration FindNextRiseOrSet(
            Double julianDate,
            Double longitudeDegree,
            Double latitudeRadian,
            SunriseOrSunset sunriseOrSunset)
        {
            // Same search as FindPreviousRiseOrSet, moving forward in time.
            Duration riseOrSetDate = Duration.Empty;
            int dayAfter = 0;
            while (riseOrSetDate.IsEmpty && dayAfter < 366)
            {
                riseOrSetDate = EstimateRiseOrSet(julianDate + dayAfter, longitudeDegree, latitudeRadian, sunriseOrSunset);
                if (riseOrSetDate.IsEmpty)
                {
                    dayAfter++;
                }
            }

            if (riseOrSetDate.IsEmpty)
            {
                return Duration.Empty;
            }

            // An event found 3 days later at 05:30 gives 3 days, 5 h, 30 min.
            return Duration.FromDayHourMinuteSecond(dayAfter + riseOrSetDate.Days, riseOrSetDate.Hours, riseOrSetDate.Minutes, riseOrSetDate.Seconds);
        }

        #endregion

        #region A: Estimate rise, set and noon time for sun

        private static RiseSetAndNoon EstimateRiseSetAndNoon(
            Double latitudeRadian,
            Double longitudeRadian,
            Date utcDateHour)
        {
            // 2. Get noon time and rise or sunset time
            Double julianDate = utcDateHour.JulianDate;
            // Latitude in degrees is needed only for the polar-circle tests.
            Double longitudeDegree = Angle.FromRadian(longitudeRadian).DegreeValue;
            Double latitudeDegree = Angle.FromRadian(latitudeRadian).DegreeValue;

            // Noon is computed unconditionally. Sunrise and sunset may be empty here at high
            // latitudes.
            Duration noon = EstimateNoon(julianDate, longitudeDegree);
            Duration sunrise = EstimateRiseOrSet(
                julianDate, longitudeDegree, latitudeRadian, SunriseOrSunset.Sunrise);
            Duration sunset = EstimateRiseOrSet(
                julianDate, longitudeDegree, latitudeRadian, SunriseOrSunset.Sunset);

            // Takes into account polar cases
            if (sunrise.IsEmpty || sunset.IsEmpty)
            {
                var season = GetSeason(utcDateHour.DayOfYear);
                // Polar day is the north above 66.4 degrees in Spring or Summer, or the south
                // below −66.4 degrees in Fall or Winter. && binds tighter than ||, so each
                // hemisphere's test stays grouped. Between the polar circles neither branch runs,
                // and an empty event stays empty.
                if ((latitudeDegree > PolarCircleLatitudeInDegrees
                     && (season == Season.Spring || season == Season.Summer)
                     || (latitudeDegree < -PolarCircleLatitudeInDegrees
                         && (season == Season.Fall || season == Season.Winter))))
                {
                    // Day polar
                    if (sunrise.IsEmpty)
                    {
                        // During polar day the last sunrise lies in the past and the next sunset
                        // in the future.
                        sunrise = FindPreviousRiseOrSet(julianDate, longitudeDegree,
                                                            latitudeRadian,
                                                            SunriseOrSunset.Sunrise);
                    }
                    if (sunset.IsEmpty)
                    {
                        sunset = FindNextRiseOrSet(julianDate, longitudeDegree, latitudeRadian,
                                                       SunriseOrSunset.Sunset);
                    }
                }
                else if (latitudeDegree > PolarCircleLatitudeInDegrees
                         && (season == Season.Fall || season == Season.Winter)
                         || latitudeDegree < -PolarCircleLatitudeInDegrees
                         && (season == Season.Spring || season == Season.Summer))
                {
                    // Night polar
                    if (sunrise.IsEmpty)
                    {
                        // During polar night the next sunrise lies in the future and the last
                        // sunset in the past.
                        sunrise = FindNextRiseOrSet(julianDate, longitudeDegree,
                                                        latitudeRadian,
                                                        SunriseOrSunset.Sunrise);
                    }
                    if (sunset.IsEmpty)
                    {
                        sunset = FindPreviousRiseOrSet(julianDate, longitudeDegree,
                                                           latitudeRadian,
                                                           SunriseOrSunset.Sunset);
                    }
                }
            }

            // Empty when the search found nothing within a year, or the latitude was outside both
            // polar branches.
            if (sunrise.IsEmpty || sunset.IsEmpty)
            {
                return RiseSetAndNoon.Empty;
            }

            // Pairs the day with the three offsets, which are measured from its start.
            return new RiseSetAndNoon(utcDateHour, sunrise, sunset, noon);
        }

        #endregion

        #region A: Shadow contour (i.e. sundial)

        private static IList<Position> ShadowCountourPosition(
            Date utcDateHour,
            Double elevationInRadian,
            int numberOfPoints
            )
        {
            // 1. Radius of "sundial" depends on sun elevation
            Distance shadowOnEarthRadius = GetShadowRadiusFromElevation(elevationInRadian);

            // 2. Find the center point of the sundial. It corresponds to the shadow of the
            // observer on the surface of the earth (sun on zenith)
            Position position = EstimateSunCulminationPosition(utcDateHour);

            // According to the global build format of world architecture that takes distances
            // as reference insted of angles, units become very large whne world zoom allows to see
            // the full world(for the magic use of SUnit raster that allows to get a great visualisation
            // for the deep sea area, and a great quality on high territory area in the same map). So we normalize the position.
            Position centerPosition =
                Position.FromMercator(
                    position.X + (RclWorld.WorldSizeX / 2), -position.Y).Normalize();

            // Share of the circle's points given to the four short sectors.
            const Double cappingProportion = 0.25;

            // One extra slot for the closing point. With the 128 that every public caller here
            // passes, pointCount is 129.
            int pointCount = numberOfPoints + 1;
            // A. Compute points for sun circle except on the zenith side
            Double modulo = (2 * Math.PI / 3) / ((int)((1 - cappingProportion) * pointCount));
            // B. Compute points for sun circle on the zenith side
            Double polarModulo = (4 * Math.PI / 3) / ((int)((cappingProportion) * pointCount));
            // Compute azimutz (Stamp angle) based on orientation

            Angle northOffset = Angle.FromRadian(Math.PI / 2);
            // Contour points in order, with index pointCount − 1 reserved for the copy of the
            // first point.
            Position[] positionArray = new Position[pointCount];
            int i = 0;
            Angle[] angle = new Angle[pointCount];

            // Six 60-degree sectors. Sectors 1 and 4 use the fine step and the other four use the
            // coarse one.
            for (int secteur = 0; secteur < 6; secteur++)
            {
                // Polar caping on angles that correspond to sun culmination
                Double sect = secteur * (2 * Math.PI / 6);
                // Coarse step, (4π/3) / ⌊0.25 · 129⌋ = 240/32 = 7.5 degrees, for 129/16 = 8
                // points, so 8 × 7.5 spans 60 degrees.
                Double mod = polarModulo;
                int tempPointCount = pointCount / 16;
                // Both tests compare against the same expression used to build sect, so exact
                // equality at the sector starts holds.
                if ((sect >= 1 * (2 * Math.PI / 6) && sect < 2 * (2 * Math.PI / 6)) || (sect >= 4 * (2 * Math.PI / 6) && sect < 5 * (2 * Math.PI / 6)))
                {
                    // Fine step, (2π/3) / ⌊0.75 · 129⌋ = 120/96 = 1.25 degrees, for 129·3/8 = 48
                    // points, so 48 × 1.25 also spans 60 degrees. The totals are 2 × 48 + 4 × 8 =
                    // 128 points, filling indexes 0 to 127.
                    mod = modulo;
                    tempPointCount = pointCount * 3 / 8;
                }

                for (int j = 0; j < tempPointCount; j++)
                {
                    // Adds a quarter turn to every bearing before projecting.
                    Angle ecartazimut = northOffset + Angle.FromRadian(sect + mod * j);
                    angle[i] = ecartazimut;

                    // Projects a point at the shadow radius along this bearing from the shifted
                    // center, following a great circle.
                    Position tmp = InternalCalculator.EstimatePosition(centerPosition, shadowOnEarthRadius, ecartazimut, PositionComputeMode.Orthodromic);
                    positionArray[i] = tmp;

                    i++;
                }
            }

            // The last point is the starting point (contour is a closed line)
            positionArray[pointCount - 1] = positionArray[0];

            // A closed ring: the last element repeats the first.
            return positionArray;
        }

        #endregion

        #region A: Sun culmination on course to shadow

        /// <summary>
        /// Moves from the observer toward the sun's azimuth by the radius scaled by cos(elevation).
        /// At 60 degrees elevation the distance is half the radius, and at 0 degrees it is the full
        /// radius.
        /// </summary>
        private static Position SunPositionOverCourse(
            Position observerPosition,
            Date utcObservationDate,
            Distance sundialRadius)
        {
            // Get azimuth and solar elevation
            AzimuthAndElevation azimuthAndelevation = BradeZo.AtomicTypes.Services.Calculator.EstimateSunAzimuthAndElevation(
                observerPosition, utcObservationDate);

            // Calculate shadow length
            Distance shadowLength = Math.Cos(
                DataConverter.ConvertToSpecifiedUnit(azimuthAndelevation.Elevation, AngleUnit.Radian)) * sundialRadius;

            // Find sun position
            return InternalCalculator.EstimatePosition(
                observerPosition,
                shadowLength,
                azimuthAndelevation.Azimuth,
                PositionComputeMode.Orthodromic);
        }

        #endregion

        #region A: Find sundial radius factor from elevation

        /// <summary>
        /// Arc length on a sphere of radius 6,371,008 m, subtracted from a quarter meridian. At 0.1
        /// rad this gives 10,007,556 − 637,101 ≈ 9,370,455 m. Negative inputs make the radius
        /// larger than a quarter meridian.
        /// </summary>
        private static Distance GetShadowRadiusFromElevation(Double elevationInRadian)
        {
            Double quarterMeridianInMeter = 1.00075559643809E+07;
            Double elevationRadiusReduction = 6.371008E+06 * elevationInRadian;

            return Distance.FromMeter(quarterMeridianInMeter - elevationRadiusReduction);
        }

        #endregion

        #region Public functions

        public static AzimuthAndElevation EstimateAzimuthAndElevation(Position position, Date utcDateHour)
        {
            if (position.IsEmpty || utcDateHour.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }

            // Converts any supported coordinate form to WGS84 latitude and longitude in radians,
            // which the private overload expects.
            LatLonPosition latLon = PositionConverter.ConvertToLatLonWgs84
                (position, AngleUnit.Radian);
            Double latitudeRadian = latLon.Latitude;
            Double longitudeRadian = latLon.Longitude;

            Double julianCenturies = utcDateHour.JulianCenturies;
            Duration timeInDay = utcDateHour.TimeOfDay;

            // Time of day is passed in minutes, and the date part enters only through the Julian
            // centuries.
            return EstimateAzimuthAndElevation(
                latitudeRadian,
                longitudeRadian,
                julianCenturies,
                timeInDay.TotalMinutes);
        }

        public static RiseSetAndNoon EstimateRiseSetAndNoon(Position position, Date utcDateHour)
        {
            if (position.IsEmpty || utcDateHour.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }

            LatLonPosition latLon = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Radian);
            // Only the date part is passed, so any time of day on one date yields the same result.
            return EstimateRiseSetAndNoon(latLon.Latitude, latLon.Longitude, utcDateHour.DateOfDay);
        }

        /// <summary>
        /// Returns the sun culmination position as a Position object.
        /// </summary>
        /// <param name="utcDateHour">UTC date and time.</param>
        public static Position EstimateSunCulminationPosition(Date utcDateHour)
        {
            // Get sun apparent longitude in radians
            Double julianCenturies = utcDateHour.JulianCenturies;
            // Recomputes the declination inline from the same helpers SunDeclination uses.
            Angle sunApparentLongitude = SunApparentLongitude(julianCenturies);

            // Sun's declination = sun's "latitude", in radians
            Angle sunDeclination = Angle.FromRadian(
                Math.Asin(Math.Sin(CorrectedObliquity(julianCenturies)._Value) *
            Math.Sin(sunApparentLongitude._Value)));

            // Get the amount of time at which the sun culminates in the middle of the day, which depends on observer's longitude

            // Get current day time => the sum of
            // 1: utcDateHour millisecond time
            // 2: corrections in milliseconds (equation of time)
            // expressed in degrees on the earth longitude scale (one degree every four minutes)
            Double utcDateHourMilliseconds = utcDateHour.TimeOfDay.TotalMilliseconds;
            Duration equationOfTime = EquationOfTime(julianCenturies);
            // Milliseconds of day plus the equation of time, taken modulo one day and divided by
            // 240,000 ms per degree. At 06:00 with EoT 0 this is 90 degrees. C# % keeps the
            // dividend's sign, so a negative sum stays negative.
            Double currentDayTimeInDegrees
                    = (utcDateHourMilliseconds + equationOfTime.TotalMilliseconds)
                    % 86400000 / 240000;

            // Shift by half a turn
            Double sexagesimalToDiameterCorrectedSexagesimal =
                currentDayTimeInDegrees < 0 ?
                        currentDayTimeInDegrees + 180 :
                        currentDayTimeInDegrees - 180;

            // Sun position is the opposite of earth axis
            Double degreeSunLongitude = (-sexagesimalToDiameterCorrectedSexagesimal);

            // Get the reverse Mercator coordinate on the earth
            return Position.FromLatLon(sunDeclination.DegreeValue, degreeSunLongitude,
                AngleUnit.Degree, GeodeticDatum.Wgs1984);

        }

        /// <summary>
        /// Returns a list of positions with sun civil twilight shadow contour (i.e. sundial)
        /// </summary>
        /// <param name="utcDateHour">UTC date and time.</param>
        public static IList<Position> EstimateCivilTwilightContourPosition(Date utcDateHour)
        {
            // Only the date is checked for emptiness.
            if (utcDateHour.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }
            // Negates the civil twilight elevation value before it becomes the shadow radius.
            return ShadowCountourPosition(utcDateHour, -SunAngle.CivilTwilightElevation._Value, 128);
        }

        /// <summary>
        /// Returns a list of positions with sun nautical twilight shadow contour (i.e. sundial)
        /// </summary>
        /// <param name="utcDateHour">UTC date and time.</param>
        public static IList<Position> EstimateNauticalTwilightContourPosition(Date utcDateHour)
        {
            if (utcDateHour.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }
            // Same contour as the civil twilight one, using the nautical twilight elevation.
            return ShadowCountourPosition(utcDateHour, -SunAngle.NauticalTwilightElevation._Value, 128);
        }

        /// <summary>
        /// Returns a list of positions with sun astronomical twilight shadow contour (i.e. sundial)
        /// </summary>
        /// <param name="utcDateHour">UTC date and time.</param>
        public static IList<Position> EstimateAstronomicalTwilightContourPosition(Date utcDateHour)
        {
            if (utcDateHour.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }
            // Same contour, using the astronomical twilight elevation.
            return ShadowCountourPosition(utcDateHour, -SunAngle.AstronomicalTwilightElevation._Value, 128);
        }

        /// <summary>
        /// Returns a list of positions with night shadow contour (i.e. sundial)
        /// </summary>
        /// <param name="utcDateHour">UTC date and time.</param>
        public static IList<Position> EstimateNightShadowContourPosition(Date utcDateHour)
        {
            if (utcDateHour.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }
            // Same contour, using the sunrise and sunset elevation.
            return ShadowCountourPosition(utcDateHour, -SunAngle.SunriseAndSunsetElevation._Value, 128);
        }

        /// <summary>
        /// Returns the position of the straight line between the observer position and the sun position
        /// </summary>
        /// <param name="observerPosition">Observer position.</param>
        /// <param name="utcObservationDate">Date and time of observation (UTC).</param>
        /// <param name="sundialRadius">Shadow length.</param>
        public static Position EstimateSunPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius)
        {
            // Only the date is checked for emptiness. The observer position and radius go to
            // SunPositionOverCourse unchecked.
            if (utcObservationDate.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty, (Exception)null);
            }
            return SunPositionOverCourse(observerPosition, utcObservationDate, sundialRadius);
        }

        #endregion

    }
}
