using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using System;

namespace BradeZo.AtomicTypes.Internal
{
    /// <summary>
    /// Provides coordinates and time management features specific to the handling of the moon measures at the sextant
    /// </summary>
    internal static class MoonCalculator
	{

		/// <summary>
		/// Calculates the estimated azimut and height where the moon should be observed by the sextant from the position of the observer during the calcilation period.
		/// </summary>
		/// <param name="observerPosition">The position of the observer used for the moon age calcilation.</param>
		/// <param name="utcObservationDate">The date used for the moon age calcilation.</param>
		/// <param name="sundialRadius">The radius used to compute the orthodromic position.</param>
		internal static Position EstimateMoonPositionOverCourse(Position observerPosition, Date utcObservationDate, Distance sundialRadius)
		{
			var AzimutAndElevation = EstimateAzimuthAndElevation(observerPosition, utcObservationDate);

			// The distance is scaled by the cosine of elevation, so a moon at the zenith gives
			// zero distance and one on the horizon the full radius.
			Distance correctedSundialRadius = Math.Cos(DataConverter.ConvertToSpecifiedUnit(AzimutAndElevation.Elevation, AngleUnit.Radian)) * sundialRadius;

			// The heading is given as the azimuth of the moon
			Position estimatedPosition = InternalCalculator.EstimatePosition(observerPosition, correctedSundialRadius, AzimutAndElevation.Azimuth, PositionComputeMode.Orthodromic);

			return estimatedPosition;
		}

		/// <summary>
		/// Estimates the azimuth and elevation of the moon according to the observer's position and the date.
		/// </summary>
		/// <param name="position">The observer's position.</param>
		/// <param name="date">The UTC date of the observation.</param>
		/// <returns>The estimated Azimuth and Elevation.</returns>
		internal static AzimuthAndElevation EstimateAzimuthAndElevation(Position position, Date date)
		{
			LatLonPosition latLonPos = PositionConverter.ConvertToLatLonWgs84(position, AngleUnit.Degree);
			Angle observerLat = Angle.FromDegree(latLonPos.Latitude);
			// Longitude is negated so that the hour angle below subtracts it with a west-positive
			// sign.
			Angle observerLon = Angle.FromDegree(-latLonPos.Longitude);

			// Reference epoch noon 1 January 2000; T is a fractional day count and is negative for
			// earlier dates.
			DateTime Era = new DateTime(2000, 1, 1, 12, 0, 0);
			TimeSpan elapsedSince2000 = date.ToDateTime() - Era;
			// All mean angles below grow linearly with T and are not reduced here, so precision
			// depends on Angle handling large degree values.
			double T = elapsedSince2000.TotalDays;
			//M = 134.9634 + 13.06499 * d
			Angle meanAnomalyMoon = Angle.FromDegree(134.96299743652344 + (13.064992904663086 * T));
			//L = 218.3165 + 13.17639 * d
			Angle meanLongitudeMoon = Angle.FromDegree(218.3159942626953 + (13.176396369934082 * T));
			//D = 93.2720 + 13.22935 * d
			Angle meanElongationMoon = Angle.FromDegree(93.27200317382812 + (13.229350090026855 * T));
			//Ecl = 23.4397
			Angle eclipticLatitude = Angle.FromDegree(23.439699172973633);
			//E_Longitude = L + 6.29 * sin(M)
			Angle eclipticLongitude = meanLongitudeMoon + Angle.FromDegree(6.289000034332275) * Mathematics.Sin(meanAnomalyMoon);
			//E_Latitude = 5.13 * sin(F)
			Angle moonEclipticLatitude = Angle.FromDegree(5.127999782562256) * Mathematics.Sin(meanElongationMoon);
			//cosE * sinLon - tan(latE) * sinEPEsilon
			//cosLon
			Angle eppositionLongitudeMoon = Mathematics.Atan2(Mathematics.Sin(eclipticLongitude) * Mathematics.Cos(eclipticLatitude) - Mathematics.Tan(moonEclipticLatitude) * Mathematics.Sin(eclipticLatitude), Mathematics.Cos(eclipticLongitude));
			//sin(E_Latitude) * cos(EP) + cos(E_Latitude) * sin(EP) * sin(E_Longitude)
			Angle eppositionLatitudeMoon = Mathematics.Asin(Mathematics.Sin(moonEclipticLatitude) * Mathematics.Cos(eclipticLatitude) + Mathematics.Cos(moonEclipticLatitude) * Mathematics.Sin(eclipticLatitude) * Mathematics.Sin(eclipticLongitude));
			//Th = 280.16 + 360.9856235 * d - Lon - RA
			Angle siderealTime = Angle.FromDegree(280.1600036621094 + 360.9856262207031 * T) - observerLon - eppositionLongitudeMoon;
			//sin(Alt) = sin(Dec) * sin(Lat) + cos(Dec) * cos(Lat) * cos(Th)
			Angle azimut = Mathematics.Asin(Mathematics.Sin(eppositionLatitudeMoon) * Mathematics.Sin(observerLat) + Mathematics.Cos(eppositionLatitudeMoon) * Mathematics.Cos(observerLat) * Mathematics.Cos(siderealTime));

			//cos(Azi) = (sin(Dec) - sin(Alt) * sin(Lat)) / (cos(Alt) * cos(Lat))
			Angle heading = Mathematics.Acos((Mathematics.Sin(eppositionLatitudeMoon) - Mathematics.Sin(azimut) * Mathematics.Sin(observerLat)) / (Mathematics.Cos(azimut) * Mathematics.Cos(observerLat)));

			// Acos only returns 0..180 degrees; when the sine of the hour angle is positive the
			// azimuth is mirrored to the 180..360 side.
			if (Mathematics.Sin(siderealTime) > 0)
			{
				heading = Angle.FromDegree(360) - heading;
			}

			return new AzimuthAndElevation(heading, azimut);
		}
	}
}
