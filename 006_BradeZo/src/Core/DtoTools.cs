using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Core
{
    /// <summary>
    /// Conversions between data objects and the values stored in database rows (DTOs).
    /// Quantities and dates are stored as ints, with 0 for an empty value: a NULL column therefore
    /// reads back as empty, and a value that rounds to 0 reads back as empty too.
    /// Geometries are stored as little-endian well-known binary blobs of Mercator coordinates,
    /// altitudes and radius in meters (NaN when empty).
    /// </summary>
    public static class DtoTools
    {
        #region Dates and quantities

        /// <summary>
        /// Dates are stored as seconds since 1-jan-2000 UTC.
        /// </summary>
        private static readonly Date _Epoch = Date.FromUtcValues(2000, 1, 1);

        public static int DateToInt(Date date)
        {
            return date.IsEmpty ? 0 : ToInt((date - _Epoch).ConvertToSpecifiedUnit(DurationUnit.Second));
        }

        public static Date IntToDate(int value)
        {
            return value == 0 ? Date.Empty : _Epoch.AddSeconds(value);
        }

        /// <summary>
        /// Distances are stored in centimeters.
        /// </summary>
        public static int DistanceToInt(Distance distance)
        {
            return distance.IsEmpty ? 0 : ToInt(distance.ConvertToSpecifiedUnit(DistanceUnit.Centimeter));
        }

        public static Distance IntToDistance(int value)
        {
            return value == 0 ? Distance.Empty : Distance.FromCentimeter(value);
        }

        /// <summary>
        /// Speeds are stored in millimeters per second.
        /// </summary>
        public static int SpeedToInt(Speed speed)
        {
            return speed.IsEmpty ? 0 : ToInt(speed.ConvertToSpecifiedUnit(SpeedUnit.MeterPerSecond) * 1000);
        }

        public static Speed IntToSpeed(int value)
        {
            return value == 0 ? Speed.Empty : Speed.FromMeterPerSecond(value / 1000.0);
        }

        /// <summary>
        /// Durations are stored in seconds.
        /// </summary>
        public static int DurationToInt(Duration duration)
        {
            return duration.IsEmpty ? 0 : ToInt(duration.ConvertToSpecifiedUnit(DurationUnit.Second));
        }

        public static Duration IntToDuration(int value)
        {
            return value == 0 ? Duration.Empty : Duration.FromSpecifiedUnit(value, DurationUnit.Second);
        }

        /// <summary>
        /// Masses are stored in grams.
        /// </summary>
        public static int MassToInt(Mass mass)
        {
            return mass.IsEmpty ? 0 : ToInt(mass.ConvertToSpecifiedUnit(MassUnit.Gram));
        }

        public static Mass IntToMass(int value)
        {
            return value == 0 ? Mass.Empty : Mass.FromGram(value);
        }

        /// <summary>
        /// Angles are stored in microradians.
        /// </summary>
        public static int AngleToInt(Angle angle)
        {
            return angle.IsEmpty ? 0 : ToInt(angle.ConvertToSpecifiedUnit(AngleUnit.Radian) * 1000000);
        }

        public static Angle IntToAngle(int value)
        {
            return value == 0 ? Angle.Empty : Angle.FromRadian(value / 1000000.0);
        }

        /// <summary>
        /// Temperatures are stored in hundredths of kelvin, so that 0 never stands for a real
        /// temperature.
        /// </summary>
        public static int TemperatureToInt(Temperature temperature)
        {
            return temperature.IsEmpty ? 0 : ToInt(temperature.ConvertToSpecifiedUnit(TemperatureUnit.Kelvin) * 100);
        }

        public static Temperature IntToTemperature(int value)
        {
            return value == 0 ? Temperature.Empty : Temperature.FromKelvin(value / 100.0);
        }

        /// <summary>
        /// Pressures are stored in pascals.
        /// </summary>
        public static int PressureToInt(Pressure pressure)
        {
            return pressure.IsEmpty ? 0 : ToInt(pressure.ConvertToSpecifiedUnit(PressureUnit.Pascal));
        }

        public static Pressure IntToPressure(int value)
        {
            return value == 0 ? Pressure.Empty : Pressure.FromPascal(value);
        }

        private static int ToInt(double value)
        {
            return (int)Math.Round(value, MidpointRounding.AwayFromZero);
        }

        #endregion

        #region Geometries

        // Well-known binary geometry types.
        private const uint _LineString = 2;
        private const uint _PointZ = 1001;
        private const uint _LineStringZ = 1002;
        private const uint _PointZM = 3001;

        /// <summary>
        /// A point with its altitude.
        /// </summary>
        public static byte[] Position3DToGeometry(Position position, Distance altitude)
        {
            return WriteGeometry(_PointZ, writer =>
            {
                WritePosition(writer, position);
                WriteDistance(writer, altitude);
            });
        }

        /// <exception cref="InvalidDataException">The blob holds no point.</exception>
        public static void GeometryToPosition3D(byte[] geometry, out Position position, out Distance altitude)
        {
            using (var reader = OpenGeometry(geometry, _PointZ))
            {
                position = ReadPosition(reader);
                altitude = ReadDistance(reader);
            }
        }

        /// <summary>
        /// A polyline, with one altitude a point or without altitudes (null).
        /// </summary>
        public static byte[] Polyline3DToGeometry(Position[] positions, Distance[] altitudes)
        {
            return WriteGeometry(altitudes != null ? _LineStringZ : _LineString, writer =>
            {
                writer.Write((uint)positions.Length);
                for (int i = 0; i < positions.Length; i++)
                {
                    WritePosition(writer, positions[i]);
                    if (altitudes != null)
                        WriteDistance(writer, altitudes[i]);
                }
            });
        }

        /// <summary>
        /// Altitudes are null when the polyline was written without them.
        /// </summary>
        /// <exception cref="InvalidDataException">The blob holds no polyline.</exception>
        public static void GeometryToPolyline3D(byte[] geometry, out Position[] positions, out Distance[] altitudes)
        {
            using (var reader = OpenGeometry(geometry, _LineString, _LineStringZ))
            {
                bool hasAltitudes = ReadType(geometry) == _LineStringZ;
                var count = reader.ReadUInt32();
                positions = new Position[count];
                altitudes = hasAltitudes ? new Distance[count] : null;
                for (int i = 0; i < count; i++)
                {
                    positions[i] = ReadPosition(reader);
                    if (hasAltitudes)
                        altitudes[i] = ReadDistance(reader);
                }
            }
        }

        /// <summary>
        /// A circle: its center and altitude, with the radius as the measure.
        /// </summary>
        public static byte[] Circle3DToGeometry(Position position, Distance radius, Distance altitude)
        {
            return WriteGeometry(_PointZM, writer =>
            {
                WritePosition(writer, position);
                WriteDistance(writer, altitude);
                WriteDistance(writer, radius);
            });
        }

        /// <exception cref="InvalidDataException">The blob holds no circle.</exception>
        public static void GeometryToCircle3D(byte[] geometry, out Position position, out Distance radius, out Distance altitude)
        {
            using (var reader = OpenGeometry(geometry, _PointZM))
            {
                position = ReadPosition(reader);
                altitude = ReadDistance(reader);
                radius = ReadDistance(reader);
            }
        }

        private static byte[] WriteGeometry(uint geometryType, Action<BinaryWriter> writeCoordinates)
        {
            using (var stream = new MemoryStream())
            {
                using (var writer = new BinaryWriter(stream))
                {
                    // Byte order mark 1: little endian, as BinaryWriter writes.
                    writer.Write((byte)1);
                    writer.Write(geometryType);
                    writeCoordinates(writer);
                }
                return stream.ToArray();
            }
        }

        private static uint ReadType(byte[] geometry)
        {
            return BitConverter.ToUInt32(geometry, 1);
        }

        private static BinaryReader OpenGeometry(byte[] geometry, params uint[] geometryTypes)
        {
            if (geometry == null || geometry.Length < 5 || geometry[0] != 1 || !geometryTypes.Contains(ReadType(geometry)))
                throw new InvalidDataException("Unexpected geometry");

            var reader = new BinaryReader(new MemoryStream(geometry));
            reader.ReadByte();
            reader.ReadUInt32();
            return reader;
        }

        private static void WritePosition(BinaryWriter writer, Position position)
        {
            writer.Write(position.X);
            writer.Write(position.Y);
        }

        private static Position ReadPosition(BinaryReader reader)
        {
            double x = reader.ReadDouble();
            double y = reader.ReadDouble();
            return double.IsNaN(x) && double.IsNaN(y) ? Position.Empty : Position.FromMercator(x, y);
        }

        private static void WriteDistance(BinaryWriter writer, Distance distance)
        {
            writer.Write(distance.IsEmpty ? double.NaN : distance.ConvertToSpecifiedUnit(DistanceUnit.Meter));
        }

        private static Distance ReadDistance(BinaryReader reader)
        {
            double meters = reader.ReadDouble();
            return double.IsNaN(meters) ? Distance.Empty : Distance.FromMeter(meters);
        }

        #endregion

        #region Guids

        /// <summary>
        /// The empty guid is stored as null (NULL column: default layer, no large data).
        /// </summary>
        public static byte[] GuidToByteArray(Guid guid)
        {
            return guid == Guid.Empty ? null : guid.ToByteArray();
        }

        /// <summary>
        /// Null (or an empty array) reads back as the empty guid.
        /// </summary>
        public static Guid ByteArrayToGuid(this byte[] bytes)
        {
            return bytes == null || bytes.Length == 0 ? Guid.Empty : new Guid(bytes);
        }

        /// <summary>
        /// Sql blob literal of a guid, X'...', in the byte layout of <see cref="GuidToByteArray"/>.
        /// The empty guid gives sixteen zero bytes, not NULL.
        /// </summary>
        public static string GuidToString(this Guid guid)
        {
            return "X'" + BitConverter.ToString(guid.ToByteArray()).Replace("-", string.Empty) + "'";
        }

        #endregion

        /// <summary>
        /// Names of the public instance fields of a DTO type, in declaration order (constants are
        /// left out): the columns of its table.
        /// </summary>
        public static string[] GetFieldNames(Type dtoType)
        {
            return dtoType.GetFields(BindingFlags.Public | BindingFlags.Instance)
                          .OrderBy(f => f.MetadataToken)
                          .Select(f => f.Name)
                          .ToArray();
        }
    }
}
