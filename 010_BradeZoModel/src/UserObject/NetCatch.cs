/*
 * Models a net catch as a polyline of positions plus catch details, and NetCatchData carries its
 * oceanographic measurements as a versioned byte blob. NetCatch reports the last element of
 * Positions as its single Position, so range, bearing and anything using IPositioned follow the
 * end of the track. Assigning Positions raises GeometryChanged. NetCatchData writes a four-byte
 * format version followed by UTF-8 JSON, and reading expects the same layout.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.Framework;

namespace BradeZo.Model.UserObject
{
    public class NetCatch : IUserObject, IGeometryChanged, I3DPositioned, IPositioned, IRangeBearingFromOwnShip
    {
        public Guid Guid { get; private set; }

        private Position[] _Positions;

        public event EventHandler GeometryChanged;

        public UserLayer UserLayer { get; private set; }

        public Distance Altitude { get; set; }

        /// <summary>
        /// Stores the array reference as given, so changing its elements later alters the geometry
        /// without raising GeometryChanged.
        /// </summary>
        public Position[] Positions
        {
            get { return _Positions; }
            set
            {
                _Positions = value;

                // Yes it's a setter, that raises the changed event.
                GeometryChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public Position Position
        {
            get
            {
                // An empty array throws IndexOutOfRangeException and a null one
                // NullReferenceException, so Positions must hold at least one point before
                // Position, range or bearing are read.
                return _Positions[_Positions.Length - 1];
            }
        }

        public string Name { get; set; }

        public BasicColors Color { get; set; }

        public byte ChartLevel { get; set; }

        public Date CreationDate { get; set; }

        public Date LastModificationDate { get; set; }

        public string Comment { get; set; }

        public LargeDataId LargeDataId { get; set; }

        public bool IsLocked { get; set; }

        public SharingStatus SharingStatus { get; set; }

        // Catch Rating
        public int CatchRating { get; set; }

        // Fish Species
        public int FishSpeciesId { get; set; }

        // Estimated total weight
        public Mass TotalCatchWeight { get; set; }

        public Distance CatchDepth { get; set; }

        // Date of catch start
        public Date CatchStartDate { get; set; }

        // Date of catch end
        public Date CatchEndDate { get; set; }

        /// <summary>
        /// Leaves UserLayer null, so CanModifyGeometry throws on this object until a layer is set
        /// through CopyFrom or MigrateLegacyNetCatchToEvbeNexLayer.
        /// </summary>
        public NetCatch(Position[] positions, Date startDate)
            : this(positions, 0, 0, Mass.Empty, Distance.Empty, startDate, Date.Empty, System.Guid.NewGuid(), null)
        {
        }

        public NetCatch(Position[] positions, int rating, int species, Mass weight, Distance depth, Date startDate, Date endDate, UserLayer userLayer)
            : this(positions, rating, species, weight, depth, startDate, endDate, System.Guid.NewGuid(), userLayer)
        {
        }

        public NetCatch(Position[] positions, int rating, int species, Mass weight, Distance depth, Date startDate, Date endDate, Guid guid, UserLayer userLayer)
        {
            Positions = positions;
            Guid = guid;
            this.UserLayer = userLayer;
            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
            Altitude = Distance.Empty;

            CatchRating = rating;
            FishSpeciesId = species;
            TotalCatchWeight = weight;
            CatchDepth = depth;
            CatchStartDate = startDate;
            CatchEndDate = endDate;

            Name = string.Empty;

            IsLocked = false;

            // Every other constructor chains into this one, so every new catch starts Private.
            this.SharingStatus = SharingStatus.Private;
        }

        /// <summary>
        /// Wraps the single position in a one-element array, so Position returns that point.
        /// </summary>
        public NetCatch(Position position, Date utcNow)
            : this(new Position[] { position }, 0, 0, Mass.Empty, Distance.Empty, utcNow, Date.Empty, System.Guid.NewGuid(), null)
        {
        }

        public Heading BearingFromOwnShip
        {
            get
            {
                return RangeBearingHelper.ComputeBearingFromOwnShip(Position);
            }
        }

        public Distance DistanceFromOwnShip
        {
            get
            {
                return RangeBearingHelper.ComputeRangeFromOwnShip(Position);
            }
        }

        public void CopyFrom(IUserObject source, bool copyGuid)
        {
            NetCatch other = source as NetCatch;
            if (other == null)
            {
                throw new ArgumentException("source");
            }

            if (copyGuid) Guid = other.Guid;

            this.UserLayer = other.UserLayer;
            // Copies the array reference, so source and target share one positions array
            // afterwards.
            Positions = other.Positions;
            Name = other.Name;
            Color = other.Color;
            ChartLevel = other.ChartLevel;
            CreationDate = other.CreationDate;
            LastModificationDate = other.LastModificationDate;
            Altitude = other.Altitude;
            Comment = other.Comment;
            LargeDataId = other.LargeDataId;
            IsLocked = other.IsLocked;

            FishSpeciesId = other.FishSpeciesId;
            CatchRating = other.CatchRating;
            FishSpeciesId = other.FishSpeciesId;
            TotalCatchWeight = other.TotalCatchWeight;
            CatchDepth = other.CatchDepth;
            CatchStartDate = other.CatchStartDate;
            CatchEndDate = other.CatchEndDate;
            SharingStatus = other.SharingStatus;
        }

        public IUserObject Clone()
        {
            // Passes the same array, so the clone shares its positions with the original until
            // either is given a new array.
            var clone = new NetCatch(Positions, CatchRating, FishSpeciesId, TotalCatchWeight, CatchDepth, CatchStartDate, CatchEndDate, Guid, this.UserLayer);
            clone.CopyFrom(this, true);
            return clone;
        }

        public static int GetApproximateSize(NetCatch catchMark)
        {
            var size = 0;
            var nameSize = !string.IsNullOrEmpty(catchMark.Name) ? catchMark.Name.Length * 2 : 0;
            var commentSize = !string.IsNullOrEmpty(catchMark.Comment) ? catchMark.Comment.Length * 2 : 0;

            // 16 bytes per position, added to a fixed 138 and two bytes per name and comment
            // character; e.g. 3 positions and name "Net" give 138 + 6 + 48 = 192.
            var pointsSize = 16 * catchMark.Positions.Length;

            size = 138 +

                   // Size of text
                   nameSize + commentSize +

                   // Size of positions
                   pointsSize;


            return size;
        }

        // We don't rely on time of date because it could change.
        public long GetGeometryHashCode()
        {
            // We'll use the sum of longitude and latitude
            // We won't consider WGS84 vs WorldMercator because the change will be the same for
            // all points in the same hemisphere. 
            double coordinateSum = 0;
            // Summing makes the hash independent of point order, apart from floating-point
            // rounding, and different tracks with equal sums get the same hash. An empty array
            // gives 0; one point (1.5, 2.5) sums to 4.0, whose bits are 0x4010000000000000.
            foreach (var p in Positions)
            {
                coordinateSum += p.X;
                coordinateSum += p.Y;
            }
            var result = BitConverter.DoubleToInt64Bits(coordinateSum);
            return result;
        }

        public void UpdatePositions(Position[] positions, Date startDate, Date endDate)
        {
            // Writes the field rather than using the Positions setter, so GeometryChanged is not
            // raised.
            _Positions = positions;
            CatchStartDate = startDate;
            CatchEndDate = endDate;
        }

        public void MigrateLegacyNetCatchToEvbeNexLayer(UserLayer evbeNexLayer)
        {
            // UserLayer has a private setter, so after construction only this method and CopyFrom
            // can change the layer.
            this.UserLayer = evbeNexLayer;
        }
    }

    public class NetCatchData
    {
        [Obfuscation(Exclude = true)]
        private class SerializedData
        {
            // K : Parameter, V : Array of Pos/Value
            public Dictionary<Weather.WeatherParameter, Dictionary<float, float>> OceanoData = null;

            public SerializedData()
            {
            }

            /// <summary>
            /// Serializes the whole instance, so the JSON is an object with an OceanoData member.
            /// </summary>
            public byte[] Serialize()
            {
                var json = Newtonsoft.Json.JsonConvert.SerializeObject(this);
                return Encoding.UTF8.GetBytes(json);
            }

            public void Deserialize(byte[] dataBytes)
            {
                var json = Encoding.UTF8.GetString(dataBytes);
                var data = Newtonsoft.Json.JsonConvert.DeserializeObject<SerializedData>(json);

                // JSON "null" deserializes to null, and in that case the current OceanoData is
                // kept.
                if (data != null)
                {
                    this.OceanoData = data.OceanoData;
                }
            }
        }
        int SerializationFormatVersion;
        SerializedData Data;

        /// <summary>
        /// Both constructors create Data; after the parameterless one this returns null until it is
        /// set or deserialized.
        /// </summary>
        public Dictionary<Weather.WeatherParameter, Dictionary<float, float>> OceanoData { get { return Data.OceanoData; } set { Data.OceanoData = value; } }

        public NetCatchData()
        {
            SerializationFormatVersion = 0;
            Data = new SerializedData();
        }

        public NetCatchData(Dictionary<Weather.WeatherParameter, Dictionary<float, float>> oceanoData)
        {
            SerializationFormatVersion = 0;
            Data = new SerializedData { OceanoData = oceanoData };
        }

        public byte[] Serialize()
        {
            var jsonBytes = Data.Serialize();

            // The buffer is sized exactly for the Int32 version plus the JSON, and Write(byte[])
            // adds no length prefix, so the JSON runs to the end of the returned array.
            var bytes = new byte[4 + jsonBytes.Length];
            var ms = new System.IO.MemoryStream(bytes);
            var br = new System.IO.BinaryWriter(ms);

            // BinaryWriter writes the Int32 as four little-endian bytes.
            br.Write(SerializationFormatVersion);
            br.Write(jsonBytes);
            return bytes;
        }

        public System.IO.MemoryStream SerializeToMemoryStream()
        {
            var bytes = Serialize();
            // The stream wraps the serialized buffer and starts at position 0.
            return new System.IO.MemoryStream(bytes);
        }

        public void Deserialize(byte[] bytes)
        {
            using (var ms = new System.IO.MemoryStream(bytes))
            {
                DeserializeFromStream(ms);
            }
        }

        public void DeserializeFromStream(System.IO.Stream s)
        {
            var br = new System.IO.BinaryReader(s);
            // Reads from the stream's current position; the version read replaces the field but
            // does not change how the rest is parsed.
            SerializationFormatVersion = br.ReadInt32();
            // Asks for the full stream length, which is at least what remains, so ReadBytes
            // returns everything after the version; a stream without Length support throws here.
            var dataBytes = br.ReadBytes((int)br.BaseStream.Length);
            Data.Deserialize(dataBytes);
        }
    }
}
