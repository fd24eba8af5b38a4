using System;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Hyperboles;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Services
{
  /// <summary>
  /// Provides method for covert a position in a type to another type
  /// </summary>
  public static class PositionConverter
  {
    /// <summary>
    /// Convert a position to a lat/lon on the WGS84 datum, with the desired unit
    /// </summary>
    /// <param name="originalValue">Original position value</param>
    /// <param name="desiredUnit">Unit target</param>
    /// <returns>Return the latitude and longitude with the desired unit on the WGS84 datum</returns>
    public static LatLonPosition ConvertToLatLonWgs84(Position originalValue, AngleUnit desiredUnit)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      double latitude = AngleConverter.Convert(originalValue.Wgs84LatitudeRadian, AngleUnit.Radian, desiredUnit);
      double longitude = AngleConverter.Convert(originalValue.Wgs84LongitudeRadian, AngleUnit.Radian, desiredUnit);

      return new LatLonPosition(latitude, longitude, desiredUnit);
    }

    /// <summary>
    /// Convert a position to a lat/lon in a specific datum
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <param name="desiredUnit">Unit target</param>
    /// <param name="desiredGeodeticDatum">Geodetic datum target</param>
    /// <returns>The latitude and longitude with the desired unit on the geodetic datum</returns>
    public static LatLonPosition ConvertToLatLon(Position originalValue, AngleUnit desiredUnit, GeodeticDatum desiredGeodeticDatum)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      double latitude = originalValue.Wgs84LatitudeRadian;
      double longitude = originalValue.Wgs84LongitudeRadian;

      // Positions are stored on WGS84 in radians, so the datum shift runs before the unit
      // conversion. The shift is skipped when the target is already WGS84.
      if (desiredGeodeticDatum != GeodeticDatum.Wgs1984)
        IhoGeodesy.Wgs84ToLocalDatum(desiredGeodeticDatum, ref latitude, ref longitude);

      double latitudeConverted = AngleConverter.Convert(latitude, AngleUnit.Radian, desiredUnit);
      double longitudeConverted = AngleConverter.Convert(longitude, AngleUnit.Radian, desiredUnit);

      return new LatLonPosition(latitudeConverted, longitudeConverted, desiredUnit, desiredGeodeticDatum);
    }

    /// <summary>
    /// Convert a position to a Decca value
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <param name="referenceStations">Decca reference stations (to compute the Decca value)</param>
    /// <returns>The decca value</returns>
    public static DeccaPosition ConvertToDecca(Position originalValue, DeccaReferenceStations referenceStations)
    {
      // The emptiness check happens inside ConvertToLatLon, so an empty position still throws. The
      // chain lookup runs first, though, so its failure surfaces before that check.
      DeccaChain chain = DeccaChainManager.GetChain(referenceStations.ChainId);
      LatLonPosition latLon = ConvertToLatLon(originalValue, AngleUnit.Radian, GeodeticDatum.Wgs1984);

      DeccaStation master = chain[DeccaStationType.Master];
      DeccaStation firstSlave = chain[referenceStations.FirstSlave];
      DeccaStation secondSlave = chain[referenceStations.SecondSlave];

      return DeccaCalculator.ConvertToDecca(latLon, master, firstSlave, secondSlave, referenceStations.FirstCorrection, referenceStations.SecondCorrection);
    }

    /// <summary>
    /// Convert a position to a LORAN C value
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <param name="referenceStations">LORAN C reference stations (to compute the LORAN C value)</param>
    /// <returns>The Loran C value</returns>
    public static LoranCPosition ConvertToLoranC(this Position originalValue, LoranCReferenceStations referenceStations)
    {
      LoranCChain chain = LoranCChainManager.GetChain(referenceStations.ChainId);
      LatLonPosition latLon = ConvertToLatLon(originalValue, AngleUnit.Radian, GeodeticDatum.Wgs1984);

      LoranCStation master = chain[LoranCStationType.Master];
      LoranCStation firstSlave = chain[referenceStations.FirstSlave];
      LoranCStation secondSlave = chain[referenceStations.SecondSlave];

      return LoranCCalculator.ConvertToLoranC(latLon, master, firstSlave, secondSlave, referenceStations.FirstCorrection, referenceStations.SecondCorrection);
    }

    /// <summary>
    /// Convert a position to a LORAN A value
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <param name="referenceStations">LORAN A reference stations (to compute the LORAN A value)</param>
    /// <returns>The Loran A value</returns>
    public static LoranAPosition ConvertToLoranA(Position originalValue, LoranAReferenceStations referenceStations)
    {
      LatLonPosition latLon = ConvertToLatLon(originalValue, AngleUnit.Radian, GeodeticDatum.Wgs1984);
      LoranAPair firstPair = LoranAPairManager.GetPair(referenceStations.FirstPair);
      LoranAPair secondPair = LoranAPairManager.GetPair(referenceStations.SecondPair);

      return LoranACalculator.ConvertToLoranA(latLon, firstPair, secondPair, referenceStations.FirstCorrection, referenceStations.SecondCorrection);
    }

    /// <summary>
    /// Convert a position to a TORAN value
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <param name="referenceStations">TORAN reference stations (to compute the TORAN value)</param>
    /// <returns>TORAN value</returns>
    public static ToranPosition ConvertToToran(this Position originalValue, ToranReferenceStations referenceStations)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      // TORAN uses the European 1950 datum rather than WGS84, so the chain calculation receives
      // coordinates already shifted to that datum.
      LatLonPosition latLon = ConvertToLatLon(originalValue, AngleUnit.Radian, GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland);

      return ToranCalculator.ConvertToToran(latLon, ToranChainManager.GetChain(referenceStations.ChainId), referenceStations.FirstCorrection, referenceStations.SecondCorrection);
    }

    /// <summary>
    /// Convert a position to a Mercator position (no change)
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <returns>A Mercator position</returns>
    public static MercatorPosition ConvertToMercator(Position originalValue)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      // Mercator X and Y are read straight from the position, with no projection step.
      return new MercatorPosition(originalValue.X, originalValue.Y);
    }

    /// <summary>
    /// Convert a position to a MGRS position
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <returns>A MGRS position</returns>
    public static MgrsPosition ConvertToMgrsPosition(this Position originalValue)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      return MgrsCalculator.ConvertToMgrsPosition(ConvertToLatLonWgs84(originalValue, AngleUnit.Radian));
    }

    /// <summary>
    /// Convert a position to a UTM position (using WGS84 ellipsoid)
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <returns>A UTM position</returns>
    public static UtmPosition ConvertToUtmPosition(Position originalValue)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      return UtmCalculator.ConvertToUtmPosition(ConvertToLatLonWgs84(originalValue, AngleUnit.Radian));
    }

    /// <summary>
    /// Convert a Position to a UTM position.
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <returns>Returns the UTM position of the Position.</returns>
    public static UtmPosition ConvertToWgs84UtmPosition(Position originalValue)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      return UtmCalculator.ConvertToUtmPosition(ConvertToLatLonWgs84(originalValue, AngleUnit.Radian));
    }

    /// <summary>
    /// Convert a position to a Gyoku position
    /// </summary>
    /// <param name="originalValue">Original position</param>
    /// <returns>A gyoku position</returns>
    public static GyokuArea ConvertToGyokuArea(Position originalValue)
    {
      if (originalValue.IsEmpty)
        throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

      // The Gyoku calculator is given S15 units rather than radians, unlike the MGRS and UTM
      // paths.
      return GyokuCalculator.ConvertToGyokuArea(ConvertToLatLonWgs84(originalValue, AngleUnit.S15));
    }

    internal static double Wgs84LatitudeToMercatorY(double latitudeRadian)
    {
      // Theta is the colatitude, so Math.Cos(theta) equals the sine of the latitude; the product
      // is e·sin(latitude) despite the name sinTheta.
      double theta = Conversion.RightAngleRadian - latitudeRadian;
      double sinTheta = Math.Cos(theta) * PositionMetaDataProvider.Wgs84Eccentricity;

      // Ellipsoidal Mercator northing, y = -a·ln(tan(theta/2)·((1+e·sinφ)/(1-e·sinφ))^(e/2)). At
      // the equator theta is π/2, tan(π/4) is 1 and the factor is 1, so y is 0. At a pole tan(0)
      // is 0 and the logarithm diverges.
      return -PositionMetaDataProvider.Wgs84EquatorialRadiusInMeter * Math.Log(Math.Abs(Math.Tan(theta / 2)) * Math.Pow((1 + sinTheta) / (1 - sinTheta), PositionMetaDataProvider.Wgs84Eccentricity / 2));
    }

    internal static double Wgs84LongitudeToMercatorX(double longitudeRadian)
    {
      return longitudeRadian * PositionMetaDataProvider.Wgs84EquatorialRadiusInMeter;
    }

    internal static double MercatorYToWgs84Latitude(double y)
    {
      // The starting guess is the spherical inverse, which the loop then refines to account for
      // the ellipsoid's eccentricity.
      double theta = Conversion.RightAngleRadian - 2 * Math.Atan(-y / PositionMetaDataProvider.Wgs84EquatorialRadiusInMeter);
      int countLoop = 0;
      double differenceTheta;
      do
      {
        // Theta here is the latitude estimate itself, not a colatitude, so Math.Sin gives
        // e·sin(latitude).
        double sinTheta = PositionMetaDataProvider.Wgs84Eccentricity * Math.Sin(theta);
        double previousTheta = theta;
        theta = Conversion.RightAngleRadian - 2 * Math.Atan(Math.Exp(-y / PositionMetaDataProvider.Wgs84EquatorialRadiusInMeter) * Math.Pow((1 - sinTheta) / (1 + sinTheta), PositionMetaDataProvider.Wgs84Eccentricity / 2));

        differenceTheta = Math.Abs(previousTheta - theta);

      }
      while (++countLoop < 15 && differenceTheta > OneCentimeterInRadian);

      return theta;
    }

    internal static double MercatorXToWgs84Longitude(double x)
    {
      return x / PositionMetaDataProvider.Wgs84EquatorialRadiusInMeter;
    }

    internal static double SphericalLatitudeToMercatorY(double latitudeRadian)
    {
      // Spherical Mercator, ln(tan(π/4 + φ/2)) divided by MercatorScale. The output unit comes
      // from that scale, not from the earth radius.
      return (1D / PositionMetaDataProvider.MercatorScale) * Math.Log(Math.Tan(Conversion.RightAngleRadian / 2 + latitudeRadian / 2));
    }

    internal static double SphericalLongitudeToMercatorX(double longitudeRadian)
    {
      return (1D / PositionMetaDataProvider.MercatorScale) * longitudeRadian;
    }

    internal static double MercatorYToSphericalLatitude(double y)
    {
      // Inverse of SphericalLatitudeToMercatorY. The round trip holds only while both use the same
      // MercatorScale.
      return 2D * Math.Atan(Math.Exp(y * PositionMetaDataProvider.MercatorScale)) - Conversion.RightAngleRadian;
    }

    internal static double MercatorXToSphericalLongitude(double x)
    {
      return x * PositionMetaDataProvider.MercatorScale;
    }

    /// <summary>
    /// This is one centimetre as an angle on the WGS84 equatorial radius, 0.01 m / a. With a =
    /// 6378137 m it gives about 1.5707e-9 rad.
    /// </summary>
    private const double OneCentimeterInRadian = 1.5706706731410453E-09D;
  }
}
