/*
 * Holds the Earth-model constants used by the position conversions: the spherical Mercator
 * circumference and scale, and the WGS84 radii and eccentricity. It also offers three latitude
 * range checks. The getters return private constants. The Mercator latitude bounds are computed at
 * type initialisation by projecting the radian bounds through PositionConverter, so that class
 * must be usable before these bounds are read. MgrsCalculator calls IsUtmLatitudeRadian to reject
 * positions outside the UTM band before converting.
 */
using BradeZo.AtomicTypes.Services;
using System;
using System.Diagnostics;

namespace BradeZo.AtomicTypes.Internal
{
	/// <summary>
	/// Position values used for the relative conversion of position to other position types (ex. Mercator)
	/// </summary>
	internal static class PositionMetaDataProvider
	{
		#region Mercator Constants

		/// <summary>
		/// 2π × 6378137 m = 40075016.68557849 m, the same value as the WGS84 circumference.
		/// </summary>
		internal static double MercatorEquatorialCircumferenceInMeter
		{
			get
			{
				return _MercatorEquatorialCircumferenceInMeter;
			}
		}


		/// <summary>
		/// Equals 1 / 6378137, the reciprocal of the equatorial radius, that is, radians per metre
		/// along the equator.
		/// </summary>
		internal static double MercatorScale
		{
			get
			{
				return _MercatorScale;
			}
		}

		#endregion


		#region Wgs84 Constants

		internal static double Wgs84EquatorialRadiusInMeter
		{
			get
			{
				return _Wgs84EquatorialRadiusInMeter;
			}
		}


		internal static double Wgs84MinorRadiusInMeter
		{
			get
			{
				return _Wgs84MinorRadiusInMeter;
			}
		}


		internal static double Wgs84EquatorialCircumferenceInMeter
		{
			get
			{
				return _Wgs84EquatorialCircumferenceInMeter;
			}
		}


		internal static double Wgs84Eccentricity
		{
			get
			{
				return _Wgs84Eccentricity;
			}
		}

		#endregion


		#region Latitude Constants And Get/Set Methods

		/// <summary>
		/// Open interval: the bounds sit just below π/2, and a value equal to either bound is
		/// rejected, so the poles never pass.
		/// </summary>
		internal static bool IsValidLatitudeRadian(double latInRadian)
		{
			return (latInRadian > _LatitudeMinimalValue && latInRadian < _LatitudeMaximalValue);
		}


		/// <summary>
		/// Compares a Mercator Y against the projections of the radian bounds, again excluding the
		/// bounds themselves.
		/// </summary>
		internal static bool IsValidLatitudeMercator(double y)
		{
			return (y > _LatitudeMinimalValueInMercator && y < _LatitudeMaximalValueInMercator);
		}


		/// <summary>
		/// Unlike the check above, this interval is closed, so exactly -80° and exactly 84° in
		/// radians both count as inside the UTM band.
		/// </summary>
		internal static bool IsUtmLatitudeRadian(double latInRadian)
		{
			// just to make the call nicer
			return (latInRadian >= _UtmLatitudeMinimalValue && latInRadian <= _UtmLatitudeMaximalValue);
		}

		#endregion


		#region Mercator Constants

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _MercatorEquatorialRadiusInMeter = 6378137.0;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _MercatorEquatorialCircumferenceInMeter = 40075016.68557849;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _MercatorScale = 1.567855942887398E-07;

		#endregion


		#region Wgs84 Constants

		// WGS84 constants from http://www.colorado.edu/geography/gcraft/notes/datum/elist.html
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly double _Wgs84Eccentricity = Math.Sqrt(_Wgs84SquareEccentricity);

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _Wgs84EquatorialRadiusInMeter = 6378137.0;
		/// <summary>
		/// b = a(1 − f): 6378137 × (1 − 0.0033528107) ≈ 6356752.3142.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _Wgs84MinorRadiusInMeter = 6356752.3142;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _Wgs84EquatorialCircumferenceInMeter = 40075016.68557849;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _Wgs84FlatteningRatio = 298.257223563;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _Wgs84Flattening = 0.0033528106647474805;
		/// <summary>
		/// e² = f(2 − f): 2 × 0.0033528107 − 0.0033528107² ≈ 0.0066943800, and its square root,
		/// about 0.0818, is the eccentricity; being a const, it is ready even though the static
		/// field that reads it is declared earlier.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _Wgs84SquareEccentricity = 0.0066943799901413165;

		#endregion


		#region Latitude Constants And Get/Set Methods

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _LatitudeMinimalValue = -1.5707963266203637;							// MinimalLatitude = about -90 = -Pi/2
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _LatitudeMaximalValue = 1.5707963266203637;							// MaximalLatitude = about 90 = Pi/2
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _UtmLatitudeMaximalValue = 1.4660765716752369;							// UtmMaximalLatitude = 84 and -80
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private const double _UtmLatitudeMinimalValue = -1.3962634015954636;						// UtmMinimalLatitude = 84 and -80
		/// <summary>
		/// Computed during type initialisation by calling into PositionConverter, after the const
		/// bounds it reads.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly double _LatitudeMaximalValueInMercator = 
			PositionConverter.SphericalLatitudeToMercatorY(_LatitudeMaximalValue);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private static readonly double _LatitudeMinimalValueInMercator = 
			PositionConverter.SphericalLatitudeToMercatorY(_LatitudeMinimalValue);

		#endregion

	}
}
