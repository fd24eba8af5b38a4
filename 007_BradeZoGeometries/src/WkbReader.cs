/*
 * Parses little-endian Well-Known Binary into geometry objects. The public ImportFromWkb wraps the
 * bytes in a stream and checks the byte-order flag, then Read decodes the type code and hands off
 * to a per-type reader. The multi-geometry readers consume each nested header and call the
 * single-geometry readers. One four-slot array is passed down the whole call chain, and every
 * point read overwrites its x, y, z and m slots. Line, polygon and multipoint readers stage
 * coordinates in static buffers under per-buffer locks before building the result.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BradeZo.Geometries
{
    public static class WkbReader
    {
        /// <summary>
        /// Says which optional ordinates follow x and y in each point. ReadGeometryType sets it,
        /// and ReadPointCoordinates uses it to decide how many doubles to consume per point.
        /// </summary>
        enum CoordinateSystem
        {
            XY = 1,
            XYZ,
            XYM,
            XYZM
        }
        
        public static IMxGeometry ImportFromWkb(byte[] data)
        {
            // Any exception raised while parsing, including truncated or malformed input, makes
            // this entry point return null instead of throwing.
            try
            {
                using (Stream stream = new MemoryStream(data))
                {
                    // The four slots hold x, y, z and m for whichever point was read last.
                    return ImportFromWkb(stream, new double[4]);
                }
            }
            catch
            {
                return null;
            }
        }

        private static IMxGeometry ImportFromWkb(Stream stream, double[] pointCoordinatesBuffer)
        {
            // The first byte is the byte-order flag. At end of stream ReadByte returns -1, which
            // matches neither order and ends up in the unknown-order branch.
            ByteOrder byteOrder = (ByteOrder) stream.ReadByte();
            
            BinaryReader reader;
            // Only little-endian is accepted because BinaryReader always decodes multi-byte values
            // as little-endian.
            if (byteOrder == ByteOrder.LittleEndian)
                reader = new BinaryReader(stream);
            else if (byteOrder == ByteOrder.BigEndian)
                throw new FormatException("BigEndian encoded WKB not supported");
            else
                throw new FormatException("Unknown geometry byte order (not LittleEndian or BigEndian)");

            using (reader)
            {
                var geom = Read(reader, pointCoordinatesBuffer);
                return geom;
            }
        }

        private static IMxGeometry Read(BinaryReader reader, double[] pointCoordinatesBuffer)
        {
            CoordinateSystem cs;
            int srid;
            var type = ReadGeometryType(reader, out cs, out srid);

            switch (type)
            {
                case WKBGeometryTypes.WKBPoint:
                case WKBGeometryTypes.WKBPointZ:
                case WKBGeometryTypes.WKBPointM:
                case WKBGeometryTypes.WKBPointZM:
                    return ReadPoint(reader, cs, srid, pointCoordinatesBuffer);

                case WKBGeometryTypes.WKBLineString:
                case WKBGeometryTypes.WKBLineStringZ:
                case WKBGeometryTypes.WKBLineStringM:
                case WKBGeometryTypes.WKBLineStringZM:
                    return ReadLineString(reader, cs, srid, pointCoordinatesBuffer);

                case WKBGeometryTypes.WKBPolygon:
                case WKBGeometryTypes.WKBPolygonZ:
                case WKBGeometryTypes.WKBPolygonM:
                case WKBGeometryTypes.WKBPolygonZM:
                    return ReadPolygon(reader, cs, srid, pointCoordinatesBuffer);

                case WKBGeometryTypes.WKBMultiPoint:
                case WKBGeometryTypes.WKBMultiPointZ:
                case WKBGeometryTypes.WKBMultiPointM:
                case WKBGeometryTypes.WKBMultiPointZM:
                    return ReadMultiPoint(reader, cs, srid, pointCoordinatesBuffer);

                case WKBGeometryTypes.WKBMultiLineString:
                case WKBGeometryTypes.WKBMultiLineStringZ:
                case WKBGeometryTypes.WKBMultiLineStringM:
                case WKBGeometryTypes.WKBMultiLineStringZM:
                    return ReadMultiLineString(reader, cs, srid, pointCoordinatesBuffer);

                case WKBGeometryTypes.WKBMultiPolygon:
                case WKBGeometryTypes.WKBMultiPolygonZ:
                case WKBGeometryTypes.WKBMultiPolygonM:
                case WKBGeometryTypes.WKBMultiPolygonZM:
                    return ReadMultiPolygon(reader, cs, srid, pointCoordinatesBuffer);

                default:
                    throw new ArgumentException("Geometry type not recognized. GeometryCode: " + type);
            }
        }

        private static WKBGeometryTypes ReadGeometryType(BinaryReader reader, out CoordinateSystem coordinateSystem, out int srid)
        {
            // The high bits carry flags and the low 16 bits carry the type number. For example,
            // 0xA0000001 sets the Z flag and the SRID flag, so an SRID is read next and the type
            // is 1 with XYZ.
            uint code = reader.ReadUInt32();

            if ((code & 0xC0000000) == 0xC0000000)
                coordinateSystem = CoordinateSystem.XYZM;
            else if ((code & 0x80000000) == 0x80000000)
                coordinateSystem = CoordinateSystem.XYZ;
            else if ((code & 0x40000000) == 0x40000000)
                coordinateSystem = CoordinateSystem.XYM;
            else
                coordinateSystem = CoordinateSystem.XY;

            // When the SRID flag is set, a 4-byte SRID sits between the type code and the geometry
            // body and must be consumed here to keep the stream aligned.
            if ((code & 0x20000000) != 0)
                srid = reader.ReadInt32();
            else
                srid = -1;

            // The thousands digit of the type number overrides any flag bits. For example, 1002
            // gives 1002 / 1000 = 1, so XYZ, and 1002 % 1000 = 2 as the type.
            switch ((code & 0xFFFF) / 1000)
            {
                case 1: coordinateSystem = CoordinateSystem.XYZ; break;
                case 2: coordinateSystem = CoordinateSystem.XYM; break;
                case 3: coordinateSystem = CoordinateSystem.XYZM; break;
            }

            // Because the thousands digit is stripped before the cast, a nested 3D or measured
            // code yields the same number as its 2D code.
            return (WKBGeometryTypes)((code & 0xFFFF) % 1000);
        }

        private static MxPoint ReadPoint(BinaryReader reader, CoordinateSystem cs, int srid, double[] pointCoordinatesBuffer)
        {
            ReadPointCoordinates(reader, 1, cs, pointCoordinatesBuffer);

            switch (cs)
            {
                case CoordinateSystem.XY:
                case CoordinateSystem.XYM:
                    // An M value is read into the buffer but is not kept in the point.
                    return new MxPoint(pointCoordinatesBuffer[0], pointCoordinatesBuffer[1]);

                case CoordinateSystem.XYZ:
                case CoordinateSystem.XYZM:
                    return new MxPoint(pointCoordinatesBuffer[0], pointCoordinatesBuffer[1], pointCoordinatesBuffer[2]);

                default:
                    throw new ArgumentException();
            }
        }

        private static double[] _MultiPointBuffer;
        private static readonly object _MultiPointLock = new object();

        private static MxMultiPoint ReadMultiPoint(BinaryReader reader, CoordinateSystem cs, int srid, double[] pointCoordinatesBuffer)
        {
            // Each point holds at least a byte order, a type code and two coordinates.
            var numPoints = ReadCount(reader, 1 + 4 + 2 * 8);

            // Three doubles per point hold x, y and z. For a 2D point the z slot receives the NaN
            // written by ReadPointCoordinates.
            var bufferLength = numPoints*3;
            // The static buffer only grows and is replaced under the same lock that covers its
            // use.
            lock (_MultiPointLock)
            {
                // The buffer is reallocated only when too small, so it may be longer than needed.
                // The used length is passed to the constructor separately.
                if (_MultiPointBuffer == null || _MultiPointBuffer.Length < bufferLength)
                    _MultiPointBuffer = new double[bufferLength];

                for (var i = 0; i < numPoints; i++)
                {
                    reader.ReadByte(); // Byte order
                    CoordinateSystem ignored;
                    int ignored2;
                    var pointType = ReadGeometryType(reader, out ignored, out ignored2);
                    if (pointType != WKBGeometryTypes.WKBPoint)
                        throw new ArgumentException("Point feature expected");

                    // Each nested point is read with its own coordinate system from its header,
                    // not with the outer one.
                    ReadPointCoordinates(reader, ignored2, ignored, pointCoordinatesBuffer);
                    _MultiPointBuffer[i * 3 + 0] = pointCoordinatesBuffer[0];
                    _MultiPointBuffer[i * 3 + 1] = pointCoordinatesBuffer[1];
                    _MultiPointBuffer[i * 3 + 2] = pointCoordinatesBuffer[2];
                }

                return new MxMultiPoint(_MultiPointBuffer, bufferLength);
            }
        }

        private static double[] _LineBuffer;
        private static readonly object _LineLock = new object();
        
        private static MxPolyline ReadLineString(BinaryReader reader, CoordinateSystem cs, int srid, double[] pointCoordinatesBuffer)
        {
            // Each point takes at least two 8-byte doubles.
            var numPoints = ReadCount(reader, 2 * 8);

            var bufferLength = numPoints*2;
            lock (_LineLock)
            {
                // A longer buffer from an earlier call can be reused here. Passing bufferLength
                // makes the MxPolyline constructor read only the first numPoints pairs and copy
                // them into its own array, so later reuse of the buffer cannot alter the result.
                if (_LineBuffer == null || _LineBuffer.Length < bufferLength)
                    _LineBuffer = new double[bufferLength];

                for (var i = 0; i < numPoints; i++)
                {
                    // Z and M values, when present, are still read so the stream advances past
                    // them, but only x and y are stored.
                    ReadPointCoordinates(reader, 1, cs, pointCoordinatesBuffer);
                    _LineBuffer[i * 2 + 0] = pointCoordinatesBuffer[0];
                    _LineBuffer[i * 2 + 1] = pointCoordinatesBuffer[1];
                }

                return new MxPolyline(_LineBuffer, bufferLength);
            }
        }

        private static MxMultiPolyline ReadMultiLineString(BinaryReader reader, CoordinateSystem cs, int srid, double[] pointCoordinatesBuffer)
        {
            // Each line string holds at least a byte order, a type code and a point count.
            var numGeoms = ReadCount(reader, 1 + 4 + 4);
            // The capacity is bounded by ReadCount's size check, so a corrupt count cannot force a
            // large allocation.
            var lines = new List<MxPolyline>(numGeoms);

            for (var i = 0; i < numGeoms; i++)
            {
                reader.ReadByte(); // Byte order
                CoordinateSystem ignored;
                int ignored2;
                var pointType = ReadGeometryType(reader, out ignored, out ignored2);
                if (pointType != WKBGeometryTypes.WKBLineString)
                    throw new ArgumentException("LineString feature expected");

                // The nested header's coordinate system and SRID value are passed on, so each line
                // string is decoded with its own layout.
                lines.Add(ReadLineString(reader, ignored, ignored2, pointCoordinatesBuffer));
            }

            return new MxMultiPolyline(lines);
        }

        private static double[] _PolygonBuffer;
        private static readonly object _PolygonLock = new object();
        
        private static MxPolygon ReadPolygon(BinaryReader reader, CoordinateSystem cs, int srid, double[] pointCoordinatesBuffer)
        {
            // Each ring takes at least its own 4-byte point count.
            var numRings = ReadCount(reader, 4);
            var rings = new List<MxPolyline>(numRings);

            for (var i = 0; i < numRings; i++)
            {
                var numPoints = ReadCount(reader, 2 * 8);
                var pointsLength = numPoints * 2;
                // One extra x,y pair is reserved so an unclosed ring can have its first point
                // appended as the closing point.
                var bufferLength = (numPoints + 1) * 2;
                lock (_PolygonLock)
                {
                    if (_PolygonBuffer == null || _PolygonBuffer.Length < bufferLength)
                        _PolygonBuffer = new double[bufferLength];

                    for (var j = 0; j < numPoints; j++)
                    {
                        ReadPointCoordinates(reader, 1, cs, pointCoordinatesBuffer);
                        _PolygonBuffer[j * 2 + 0] = pointCoordinatesBuffer[0];
                        _PolygonBuffer[j * 2 + 1] = pointCoordinatesBuffer[1];
                    }

                    // For example, a ring of (0,0), (1,0), (1,1) ends at (1,1), which differs from
                    // (0,0). pointsLength then becomes 8 and (0,0) is written to slots 6 and 7.
                    if (_PolygonBuffer[numPoints * 2 - 2] != _PolygonBuffer[0] ||
                       _PolygonBuffer[numPoints * 2 - 1] != _PolygonBuffer[1])
                    {
                        pointsLength = (numPoints + 1) * 2;
                        _PolygonBuffer[(numPoints + 1) * 2 - 2] = _PolygonBuffer[0];
                        _PolygonBuffer[(numPoints + 1) * 2 - 1] = _PolygonBuffer[1];
                    }

                    // The lock is held per ring, and the polyline copies the coordinates before
                    // the lock is released and the next ring refills the buffer.
                    rings.Add(new MxPolyline(_PolygonBuffer, pointsLength));
                }
            }

            return new MxPolygon(rings);
        }

        private static MxMultiPolygon ReadMultiPolygon(BinaryReader reader, CoordinateSystem cs, int srid, double[] pointCoordinatesBuffer)
        {
            // Each polygon holds at least a byte order, a type code and a ring count.
            var numPolygons = ReadCount(reader, 1 + 4 + 4);
            var polygons = new List<MxPolygon>(numPolygons);

            for (var i = 0; i < numPolygons; i++)
            {
                reader.ReadByte(); // Byte order
                CoordinateSystem ignored;
                int ignored2;
                var pointType = ReadGeometryType(reader, out ignored, out ignored2);
                if (pointType != WKBGeometryTypes.WKBPolygon)
                    throw new ArgumentException("Polygon feature expected");

                // The returned type number carries no thousands digit, so only the base polygon
                // value is accepted here.
                polygons.Add(ReadPolygon(reader, ignored, ignored2, pointCoordinatesBuffer));
            }

            return new MxMultiPolygon(polygons);
        }

        private static int ReadCount(BinaryReader reader, int minItemSize)
        {
            var count = reader.ReadInt32();
            var stream = reader.BaseStream;
            // The cast to long keeps count times minItemSize from overflowing int. For example, a
            // count of 1000 points at 16 bytes needs 16000 bytes, so it is rejected when only 100
            // bytes remain. Negative counts are rejected as well.
            if (count < 0 || (long)count * minItemSize > stream.Length - stream.Position)
                throw new FormatException("Element count exceeds the remaining WKB data");
            return count;
        }

        private static void ReadPointCoordinates(BinaryReader reader, int srid, CoordinateSystem cs, double[] pointCoordinatesBuffer)
        {
            var x = reader.ReadDouble();
            var y = reader.ReadDouble();

            double z;
            // Z is read before M, as the binary layout orders them.
            if (cs == CoordinateSystem.XYZ || cs == CoordinateSystem.XYZM)
                z = reader.ReadDouble();
            else
                z = double.NaN;
            
            double m;
            if (cs == CoordinateSystem.XYM || cs == CoordinateSystem.XYZM)
                m = reader.ReadDouble();
            else
                m = double.NaN;

            // All four slots are written on every call, so a NaN replaces any z or m left over
            // from a previous point.
            pointCoordinatesBuffer[0] = x;
            pointCoordinatesBuffer[1] = y;
            pointCoordinatesBuffer[2] = z;
            pointCoordinatesBuffer[3] = m;
        }
    }
}
