/*
 * Represents a geographic point as a pair of Mercator coordinates, X and Y, with NaN in both
 * marking the empty value. Each public factory ends with WGS84 latitude and longitude in radians
 * and converts them to Mercator through PositionConverter. Inputs include latitude and longitude
 * in a chosen unit and datum, UTM, MGRS, or a Decca, Loran-C, Loran-A or Toran fix. The hyperbolic
 * fixes also take a seed Position, which is turned back into WGS84 radians and handed to the
 * matching calculator together with the stations. The internal latitude and longitude properties
 * convert X and Y back on demand, Normalize uses them to wrap the longitude, and equality and
 * hashing compare the raw doubles.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Internal;
using System.Runtime.Serialization;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Coordinates;
using BradeZo.AtomicTypes.Hyperboles;

namespace BradeZo.AtomicTypes.Data
{
    [DataContract]
    public partial struct Position : IAtomicData, IXmlSerializable, IAtomicSerializable, IEmptyObtainable<Position>, IEquatable<Position>
    {
        /// <summary>
        /// Only Y is range-checked at construction. X may hold any longitude, and Normalize brings
        /// it back into the range from -π to π.
        /// </summary>
        [DataMember(Name = "X",Order=0)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Double _X;

        /// <summary>
        /// PrivateFromMercator rejects values that PositionMetaDataProvider.IsValidLatitudeMercator
        /// does not accept.
        /// </summary>
        [DataMember(Name = "Y", Order= 1)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly Double _Y;
    }
}

#region Construction Methods
namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        public static Position FromMercator(Double x, Double y)
        {
            // Takes raw Mercator coordinates; only Y is validated.
            return PrivateFromMercator(x,y);
        }

        public static Position FromWgs84LatLonRadian(Double latitudeInRadian, Double longitudeInRadian)
        {
            // A null datum means the input is treated as WGS84 and no datum shift is applied.
            return PrivateFromLatLonSpecifiedUnit(latitudeInRadian, longitudeInRadian, AngleUnit.Radian, null);
        }

        public static Position FromWgs84LatLonDegree(Double latitudeInDegree, Double longitudeInDegree)
        {
            // The WGS84 factories differ only in the angle unit, and AngleConverter turns each
            // unit into radians.
            return PrivateFromLatLonSpecifiedUnit(latitudeInDegree, longitudeInDegree, AngleUnit.Degree, null);
        }

        public static Position FromWgs84LatLonNmea(Double latitudeInNmea, Double longitudeInNmea)
        {
            return PrivateFromLatLonSpecifiedUnit(latitudeInNmea, longitudeInNmea, AngleUnit.Nmea, null);
        }

        public static Position FromWgs84LatLonS15(Double latitudeInS15, Double longitudeInS15)
        {
            return PrivateFromLatLonSpecifiedUnit(latitudeInS15, longitudeInS15, AngleUnit.S15, null);
        }

        public static Position FromLatLon(Double latitude, Double longitude, AngleUnit unit, GeodeticDatum geodeticDatum)
        {
            // Any datum other than Wgs1984 makes PrivateFromLatLonSpecifiedUnit shift the
            // coordinates to WGS84 before validation.
            return PrivateFromLatLonSpecifiedUnit(latitude, longitude, unit, geodeticDatum);
        }

        public static Position FromDecca(DeccaReferenceStations referenceStations, String firstZone, Double firstLane, String secondZone, Double secondLane, Position seedPosition)
        {
            // Resolves the chain and its master and two slave stations from referenceStations. The
            // slaves' StationType values then tag the two zone and lane readings in the
            // DeccaPosition.
            DeccaChain chain = DeccaChainManager.GetChain(referenceStations.ChainId);
            DeccaStation masterStation = chain[DeccaStationType.Master];
            DeccaStation firstSlaveStation = chain[referenceStations.FirstSlave];
            DeccaStation secondSlaveStation = chain[referenceStations.SecondSlave];

            DeccaPosition positionInDecca = new DeccaPosition(firstSlaveStation.StationType, firstZone, firstLane, secondSlaveStation.StationType, secondZone, secondLane);
            // The seed is handed to the calculator as WGS84 latitude and longitude in radians.
            LatLonPosition positionInLatLon = PositionConverter.ConvertToLatLon(seedPosition, AngleUnit.Radian, GeodeticDatum.Wgs1984);
            LatLonPosition convertedPositionInLatLon = DeccaCalculator.ConvertFromDecca(positionInDecca,
                                       positionInLatLon,
                                       masterStation,
                                       firstSlaveStation,
                                       secondSlaveStation,
                                       referenceStations.FirstCorrection,
                                       referenceStations.SecondCorrection);

            // The calculator's result carries its own unit, and the null datum means it is read as
            // WGS84.
            return Position.PrivateFromLatLonSpecifiedUnit(convertedPositionInLatLon.Latitude, convertedPositionInLatLon.Longitude, convertedPositionInLatLon.Unit, null);
        }

        public static Position FromLoranC(LoranCReferenceStations referenceStations, Double firstValue, Double secondValue, Position seedPosition)
        {
            // Same flow as FromDecca: look up the chain and stations, express the seed in WGS84
            // radians, then turn the calculator output into Mercator.
            LoranCChain chain = LoranCChainManager.GetChain(referenceStations.ChainId);
            LoranCStation masterStation = chain[LoranCStationType.Master];
            LoranCStation firstSlaveStation = chain[referenceStations.FirstSlave];
            LoranCStation secondSlaveStation = chain[referenceStations.SecondSlave];

            LoranCPosition positionInLoranC = new LoranCPosition(firstSlaveStation.StationType, firstValue, secondSlaveStation.StationType, secondValue);
            LatLonPosition seedPositionInLatLon = PositionConverter.ConvertToLatLon(seedPosition, AngleUnit.Radian, GeodeticDatum.Wgs1984);
            LatLonPosition convertedPositionInLatLon = LoranCCalculator.ConvertFromLoranC(positionInLoranC,
                                       seedPositionInLatLon,
                                       masterStation,
                                       firstSlaveStation,
                                       secondSlaveStation,
                                       referenceStations.FirstCorrection,
                                       referenceStations.SecondCorrection);

            return Position.PrivateFromLatLonSpecifiedUnit(convertedPositionInLatLon.Latitude, convertedPositionInLatLon.Longitude, convertedPositionInLatLon.Unit, null);
        }

        public static Position FromLoranA(LoranAReferenceStations referenceStations, Double firstValue, Double secondValue, Position seedPosition)
        {
            // Loran-A works from two station pairs, each looked up separately, instead of one
            // chain with a master.
            LoranAPair firstPair = LoranAPairManager.GetPair(referenceStations.FirstPair);
            LoranAPair secondPair = LoranAPairManager.GetPair(referenceStations.SecondPair);

            LoranAPosition positionInLoranA = new LoranAPosition(firstValue, secondValue);
            LatLonPosition seedPositionInLatLon = PositionConverter.ConvertToLatLon(seedPosition, AngleUnit.Radian, GeodeticDatum.Wgs1984);
            LatLonPosition convertedPositionInLatLon = LoranACalculator.ConvertFromLoranA(positionInLoranA,
                                       seedPositionInLatLon,
                                       firstPair,
                                       secondPair,
                                       referenceStations.FirstCorrection,
                                       referenceStations.SecondCorrection);

            return PrivateFromLatLonSpecifiedUnit(convertedPositionInLatLon.Latitude, convertedPositionInLatLon.Longitude, convertedPositionInLatLon.Unit, null);
        }

        public static Position FromToran(ToranReferenceStations referenceStations, Double firstValue, Double secondValue, Position seedPosition)
        {
            ToranPosition positionInToran = new ToranPosition(firstValue, secondValue);

            // Reads the seed's WGS84 radians as if they were in the European 1950 datum, so
            // PrivateFromLatLonSpecifiedUnit shifts them; the longitude of this shifted Position
            // feeds the seed passed to ToranCalculator.
            Position inLatLonWgs84Position = Position.PrivateFromLatLonSpecifiedUnit(seedPosition.Wgs84LatitudeRadian, seedPosition.Wgs84LongitudeRadian, AngleUnit.Radian, GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland);
            LatLonPosition seedPositionInLatLon = new LatLonPosition(seedPosition.Wgs84LatitudeRadian, inLatLonWgs84Position.Wgs84LongitudeRadian, AngleUnit.Radian, GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland);

            ToranChain chain = ToranChainManager.GetChain(referenceStations.ChainId);
            
            LatLonPosition convertedToranPosition = ToranCalculator.ConvertFromToran(positionInToran,
                                       seedPositionInLatLon,
                                       chain,
                                       referenceStations.FirstCorrection,
                                       referenceStations.SecondCorrection);

            // The calculator's result is read in the European 1950 datum and shifted to WGS84
            // before the Mercator conversion.
            return Position.PrivateFromLatLonSpecifiedUnit(convertedToranPosition.Latitude, convertedToranPosition.Longitude, convertedToranPosition.Unit, GeodeticDatum.European1950MeanForAustriaBelgiumDenmarkFinlandFranceWesternGermanyGibralterGreeceItalyLuxembourgNetherlandsNorwayPortugalSpainSwedenSwitzerland);
        }

        public static Position FromUniversalTransverseMercator(Double easting, Double northing, Int16 zone, Hemisphere hemisphere)
        {
            UtmPosition position = new UtmPosition(easting, northing, zone, hemisphere);
            // UtmCalculator gives latitude and longitude; their unit passes through, and the null
            // datum means WGS84.
            LatLonPosition position2 = UtmCalculator.ConvertFromUtmPosition(position);

            return PrivateFromLatLonSpecifiedUnit(position2.Latitude, position2.Longitude, position2.Unit, null);
        }

        public static Position FromMilitaryGridReferenceSystem(Int16 utmZone, Char latitudeBand, String gridSquare, Int32 easting, Int32 northing)
        {
            MgrsPosition position = new MgrsPosition(utmZone, latitudeBand, gridSquare, easting, northing);
            // MgrsCalculator gives latitude and longitude, which take the same path as the UTM
            // factory.
            LatLonPosition position2 = MgrsCalculator.ConvertFromMgrsPosition(position);

            return PrivateFromLatLonSpecifiedUnit(position2.Latitude, position2.Longitude, position2.Unit, null);
        }



        public static Double MercatorEquatorialSizeInMeter
        {
            // The value comes from PositionMetaDataProvider and is a circumference in meters.
            get { return PositionMetaDataProvider.MercatorEquatorialCircumferenceInMeter; }
        }
    }
}
#endregion Construction Methods

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly Position Empty = new Position(Double.NaN, Double.NaN);

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public static readonly Position NotEmpty = new Position(-165234.85976917975, 5.363109078503376e+06);

        public Boolean IsEmpty
        {
            // Both coordinates must be NaN; a position with only one NaN coordinate is not empty.
            get { return Double.IsNaN(this.X) && Double.IsNaN(this.Y); }
        }

        public Double X
        {
            get { return this._X; }
        }

        public Double Y
        {
            get { return this._Y; }
        }
    }
}

#region Equality And GetHashCode

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        public override Boolean Equals(Object obj)
        {
            if (!(obj is Position))
            {
                return false;
            }
            // Defers to operator ==, so both Equals overloads compare with Double.Equals.
            return (this == (Position)obj);
        }

        public Boolean Equals(Position other)
        {
            return (this == other);
        }

        public override Int32 GetHashCode()
        {
            Int32 xHashCode = 0;
            Int32 yHashCode = 0;

            Double xValue = this._X;
            Double yValue = this._Y;

            // Zero is skipped so that 0.0 and -0.0, which are equal under operator ==, both add 0
            // to the hash.
            if (!xValue.Equals(0.0))
            {
                Int64 hashCode = BitConverter.DoubleToInt64Bits(xValue);
                // Folds the 64 bits to 32 by XOR of the high and low halves.
                xHashCode = ((Int32)hashCode) ^ ((Int32)(hashCode >> 32));
            }

            if (!yValue.Equals(0.0))
            {
                Int64 hashCode = BitConverter.DoubleToInt64Bits(yValue);
                yHashCode = ((Int32)hashCode) ^ ((Int32)(hashCode >> 32));
            }

            // Because the two halves are joined by XOR, identical X and Y hash to 0, and swapping
            // X and Y gives the same hash.
            return (xHashCode ^ yHashCode);
        }

        public override String ToString()
        {
            return DebugHelper.GetDebugString(this);
        }
    }
}
#endregion Equality And GetHashCode

#region Operators
namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        public static Boolean operator ==(Position first, Position second)
        {
            // Double.Equals makes Empty equal itself and 0.0 equal -0.0. Y is compared only when X
            // matches.
            if (first.X.Equals(second.X))
            {
                return first.Y.Equals(second.Y);
            }

            return false;
        }

        public static Boolean operator !=(Position first, Position second)
        {
            if (first.X.Equals(second.X))
            {
                return !first.Y.Equals(second.Y);
            }
            return true;
        }
    }
}
#endregion Operators

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        public Position Normalize()
        {
            // Delegates to the static Normalize, which throws for an empty position.
            return Position.Normalize(this);
        }


        public Boolean IsNormalized()
        {
            // An empty position throws instead of giving a result, since its longitude would be
            // NaN.
            if (IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            Double longitudeRadian = this.Wgs84LongitudeRadian;
            Double normalizeLongitudeRadian = Position.NormalizeLongitude(longitudeRadian);

            // The position counts as normalized only if wrapping leaves the longitude equal under
            // Double.Equals.
            return (longitudeRadian.Equals(normalizeLongitudeRadian));
        }


        public static Position Normalize(Position position)
        {
            if (position.IsEmpty)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            }

            // Only the longitude is wrapped; Y is kept as it is, and going through FromMercator
            // checks Y again.
            Double normalizeLongitudeRadian = Position.NormalizeLongitude(position.Wgs84LongitudeRadian);
            Position normalizedPosition = Position.FromMercator(PositionConverter.Wgs84LongitudeToMercatorX(normalizeLongitudeRadian), position.Y);

            return normalizedPosition;
        }


        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            Double x;
            Double y;

            XmlToolBox.ReadElements(reader, out x, out y);
            // Rebuilds through the private constructor, so Y is not validated. The whole struct is
            // replaced because the fields are readonly.
            this = new Position(x, y);
        }

        public void WriteXml(XmlWriter writer)
        {
            // Writes X then Y, the same order that ReadXml reads them in.
            XmlToolBox.WriteElements(writer, this.X, this.Y);
        }

        String IAtomicSerializable.GetSerializationData()
        {
            String element = XmlToolBox.ElementsToSerializableString(this.X, this.Y);
            return element;
        }

        void IAtomicSerializable.FromSerializedData(String serializedData)
        {
            Double x;
            Double y;

            XmlToolBox.SerializableStringToElements(serializedData, out x, out y);
            // Like ReadXml, this replaces the whole struct with no range check.
            this = new Position(x, y);
        }
    }
}

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position :
        IEmptyObtainable<Position>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        Position IEmptyObtainable<Position>.Empty
        {
            get { return Position.Empty; }
        }
    }
}

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        internal Double SphericalLatitudeRadian
        {
            // The spherical and WGS84 properties convert the same stored X and Y with different
            // PositionConverter formulas.
            get { return PositionConverter.MercatorYToSphericalLatitude(this.Y); }
        }

        internal Double SphericalLongitudeRadian
        {
            get { return PositionConverter.MercatorXToSphericalLongitude(this.X); }
        }

        internal Double Wgs84LatitudeRadian
        {
            // The WGS84 properties are the counterparts of Wgs84LatitudeToMercatorY and
            // Wgs84LongitudeToMercatorX, which the factories use.
            get { return PositionConverter.MercatorYToWgs84Latitude(this.Y); }
        }

        internal Double Wgs84LongitudeRadian
        {
            get { return PositionConverter.MercatorXToWgs84Longitude(this.X); }
        }
    }
}

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        /// <summary>
        /// Normalize a longitude radian value
        /// </summary>
        internal static Double NormalizeLongitude(Double longitudeRadian)
        {
            // The bounds passed are -π and π.
            return AngleToolBox.RangeAngleRadian(longitudeRadian, -Math.PI, Math.PI);
        }
    }
}

namespace BradeZo.AtomicTypes.Data
{
    public partial struct Position
    {
        private Position(Double x, Double y)
        {
            // Stores the coordinates with no checks. The factories validate before calling it,
            // while the serialization readers and the static constants call it directly.
            _X = x;
            _Y = y;
        }

        internal static Position FromSphericalLatLonSpecifiedUnit(Double latitude, Double longitude, AngleUnit unit)
        {
            // Internal entry for spherical latitude and longitude, which use the spherical
            // Mercator formulas instead of the WGS84 ones.
            return PrivateFromSphericalLatLonSpecifiedUnit(latitude, longitude, unit);
        }


        private static Position PrivateFromLatLonSpecifiedUnit(Double latitudeInSpecifiedUnit, Double longitudeInSpecifiedUnit, AngleUnit unit, GeodeticDatum? geodeticDatum)
        {
            // Both angles are converted to radians first, since the datum shift, the latitude
            // check and the Mercator formulas all receive radians.
            Double latitude = AngleConverter.Convert(latitudeInSpecifiedUnit, unit, AngleUnit.Radian);
            Double longitude = AngleConverter.Convert(longitudeInSpecifiedUnit, unit, AngleUnit.Radian);

            // Null and Wgs1984 both skip the shift. Any other datum is converted in place to WGS84
            // before the latitude check, so the check sees the WGS84 value.
            if (geodeticDatum != null && geodeticDatum.Value != GeodeticDatum.Wgs1984)
            {
                IhoGeodesy.LocalDatumToWgs84(geodeticDatum.Value, ref latitude, ref longitude);
            }

            // The latitude is rejected before the Mercator conversion, and PrivateFromMercator
            // then checks the resulting Y again.
            if (!PositionMetaDataProvider.IsValidLatitudeRadian(latitude))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            Double x = PositionConverter.Wgs84LongitudeToMercatorX(longitude);
            Double y = PositionConverter.Wgs84LatitudeToMercatorY(latitude);

            return Position.PrivateFromMercator(x, y);
        }

        private static Position PrivateFromSphericalLatLonSpecifiedUnit(Double latitudeInSpecifiedUnit, Double longitudeInSpecifiedUnit, AngleUnit unit)
        {
            Double latitude = AngleConverter.Convert(latitudeInSpecifiedUnit, unit, AngleUnit.Radian);
            Double longitude = AngleConverter.Convert(longitudeInSpecifiedUnit, unit, AngleUnit.Radian);

            // The spherical path validates the latitude, then builds the Position directly without
            // the Mercator Y check in PrivateFromMercator.
            if (!PositionMetaDataProvider.IsValidLatitudeRadian(latitude))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            Double x = PositionConverter.SphericalLongitudeToMercatorX(longitude);
            Double y = PositionConverter.SphericalLatitudeToMercatorY(latitude);

            return new Position(x, y);
        }

        private static Position PrivateFromMercator(Double x, Double y)
        {
            // The check for Mercator input: only Y is tested, and X is accepted as given.
            if (!PositionMetaDataProvider.IsValidLatitudeMercator(y))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new Position(x,y);
        }
    }
}
