/*
 * Serializes the library's point, line and polygon geometries into Well-Known Binary byte arrays.
 * Each public ExportToWkb overload wraps a MemoryStream in a BinaryWriter, calls the matching
 * private Write overload and returns the stream's bytes, or null if anything throws. Each Write
 * overload emits a byte-order byte, a uint type code, then counts and content. Collection types
 * call the single-geometry Write for each member, so every member carries its own header.
 * Linestring and ring points are written as bare coordinates through WritePointCoordinates. The
 * byte-order byte always comes from the shared _EncodingType field.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BradeZo.Geometries
{
	/// <summary>
	/// Type codes follow the ISO WKB numbering: base codes run from 1 to 7, and adding 1000, 2000
	/// or 3000 marks the Z, M or ZM variant, so PointZ is 1 + 1000 = 1001. Only the base values are
	/// referenced below; the writer builds Z codes by arithmetic.
	/// </summary>
	internal enum WKBGeometryTypes
	{
		WKBPoint = 1,
		WKBLineString = 2,
		WKBPolygon = 3,
		WKBMultiPoint = 4,
		WKBMultiLineString = 5,
		WKBMultiPolygon = 6,
		WKBGeometryCollection = 7,
		WKBPointZ = 1001,
		WKBLineStringZ = 1002,
		WKBPolygonZ = 1003,
		WKBMultiPointZ = 1004,
		WKBMultiLineStringZ = 1005,
		WKBMultiPolygonZ = 1006,
		WKBGeometryCollectionZ = 1007,
		WKBPointM = 2001,
		WKBLineStringM = 2002,
		WKBPolygonM = 2003,
		WKBMultiPointM = 2004,
		WKBMultiLineStringM = 2005,
		WKBMultiPolygonM = 2006,
		WKBGeometryCollectionM = 2007,
		WKBPointZM = 3001,
		WKBLineStringZM = 3002,
		WKBPolygonZM = 3003,
		WKBMultiPointZM = 3004,
		WKBMultiLineStringZM = 3005,
		WKBMultiPolygonZM = 3006,
		WKBGeometryCollectionZM = 3007
	};

	/// <summary>
	/// Cast to a byte for the WKB header, BigEndian is 0 and LittleEndian is 1, which are the WKB
	/// flag values for big-endian (XDR) and little-endian (NDR) numbers.
	/// </summary>
	internal enum ByteOrder
	{
		BigEndian,
		LittleEndian
	};

	public static class WkbWriter
	{
		/// <summary>
		/// Tries each concrete type with 'as' in a fixed order and returns the first match. Any
		/// other type throws InvalidCastException, and a null geometry throws
		/// NullReferenceException from GetType. This dispatch is outside any try block, so those
		/// exceptions reach the caller.
		/// </summary>
		public static byte[] ExportToWkb(IMxGeometry geometry)
		{
			MxPoint point = geometry as MxPoint;
			if (point != null)
				return ExportToWkb(point);

			MxMultiPoint multiPoint = geometry as MxMultiPoint;
			if (multiPoint != null)
				return ExportToWkb(multiPoint);

			MxPolyline line = geometry as MxPolyline;
			if (line != null)
				return ExportToWkb(line);

			MxMultiPolyline multiLine = geometry as MxMultiPolyline;
			if (multiLine != null)
				return ExportToWkb(multiLine);

			MxPolygon polygon = geometry as MxPolygon;
			if (polygon != null)
				return ExportToWkb(polygon);

			MxMultiPolygon multiPolygon = geometry as MxMultiPolygon;
			if (multiPolygon != null)
				return ExportToWkb(multiPolygon);

			throw new InvalidCastException("Type " + geometry.GetType() + " is unknow");
		}

        public static byte[] ExportToWkb(MxPoint point)
        {
            byte[] result;
            MemoryStream memStream = null;
            try
            {
                memStream = new MemoryStream();
                using (BinaryWriter writer = new BinaryWriter(memStream))
                {
                    // The BinaryWriter now owns the stream and disposing it closes the stream, so
                    // the local is cleared to stop finally from disposing it again. If the
                    // BinaryWriter constructor throws, the local is still set and finally disposes
                    // it.
                    memStream = null;

                    Write(point, writer);
                    result = (writer.BaseStream as MemoryStream).ToArray();
                }
            }
            catch
            {
                // Any exception while writing, such as a position array shorter than its count,
                // yields null rather than a partial array.
                result = null;
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();                    
            }
            return result;
        }

        /// <summary>
        /// Follows the same stream hand-off and null-on-failure pattern as the point overload and
        /// only calls a different Write overload; the line, multi-line, polygon and multi-polygon
        /// overloads below have the same shape.
        /// </summary>
        public static byte[] ExportToWkb(MxMultiPoint multiPoint)
        {
            byte[] result;
            MemoryStream memStream = null;
            try
            {
                memStream = new MemoryStream();

                using (BinaryWriter writer = new BinaryWriter(memStream))
                {
                    memStream = null;

                    Write(multiPoint, writer);
                    result = (writer.BaseStream as MemoryStream).ToArray();
                }
            }
            catch
            {
                result = null;
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
            return result;
        }

        public static byte[] ExportToWkb(MxPolyline line)
        {
            byte[] result;
            MemoryStream memStream = null;
            try
            {
                memStream = new MemoryStream();

                using (BinaryWriter writer = new BinaryWriter(memStream))
                {
                    memStream = null;

                    Write(line, writer);
                    result = (writer.BaseStream as MemoryStream).ToArray();
                }
            }
            catch
            {
                result = null;
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
            return result;
        }

        public static byte[] ExportToWkb(MxMultiPolyline multiLine)
        {
            byte[] result;
            MemoryStream memStream = null;
            try
            {
                memStream = new MemoryStream();

                using (BinaryWriter writer = new BinaryWriter(memStream))
                {
                    memStream = null;

                    Write(multiLine, writer);
                    result = (writer.BaseStream as MemoryStream).ToArray();
                }
            }
            catch
            {
                result = null;
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
            return result;
        }

        public static byte[] ExportToWkb(MxPolygon polygon)
        {
            byte[] result;
            MemoryStream memStream = null;
            try
            {
                memStream = new MemoryStream();

                using (BinaryWriter writer = new BinaryWriter(memStream))
                {
                    memStream = null;

                    Write(polygon, writer);
                    result = (writer.BaseStream as MemoryStream).ToArray();
                }
            }
            catch
            {
                result = null;
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
            return result;
        }

        public static byte[] ExportToWkb(MxMultiPolygon multiPolygon)
        {
            byte[] result;
            MemoryStream memStream = null;
            try
            {
                memStream = new MemoryStream();

                using (BinaryWriter writer = new BinaryWriter(memStream))
                {
                    memStream = null;

                    Write(multiPolygon, writer);
                    result = (writer.BaseStream as MemoryStream).ToArray();
                }
            }
            catch
            {
                result = null;
            }
            finally
            {
                if (memStream != null)
                    memStream.Dispose();
            }
            return result;
        }

        private static void Write(MxPoint point, BinaryWriter writer)
		{
			// Every WKB geometry, nested members included, starts with this byte stating the byte
			// order of the numbers after it.
			writer.Write((byte)_EncodingType);
			
			WKBGeometryTypes geometryType = WKBGeometryTypes.WKBPoint;
			// The & 0xff keeps the base code, here 1; a 3D point becomes 1001, the PointZ code,
			// and gets a third coordinate.
			uint typeId = (uint)geometryType & 0xff;
			if (point.Is3D)
				typeId += 1000;
			writer.Write(typeId);
			
            WritePointCoordinates(point, writer); 
		}

		private static void Write(MxMultiPoint multiPoint, BinaryWriter writer)
		{
			writer.Write((byte)_EncodingType);

			WKBGeometryTypes geometryType = WKBGeometryTypes.WKBMultiPoint;
			uint typeId = (uint)geometryType & 0xff;
			// A multipoint is always declared 3D: 4 + 1000 gives 1004, whatever its points hold.
			typeId += 1000; //3D
			writer.Write(typeId);

			// Write the number of points
			int publicPointCount = multiPoint.PointCount;
			// This count bounds the loop over the local position array, so the array must hold at
			// least that many entries; a shorter one throws and the export returns null.
			writer.Write(publicPointCount);

			GpuEngine.LocalPosition[] localPositions = multiPoint.GetLocalPositions();

			// Write each point
			for (int p = 0; p < publicPointCount; p++)
			{
				// Each member is rebuilt from local X, Z and Y in that argument order. It is then
				// written as a complete point with its own byte-order byte and type code, as WKB
				// requires for collection members.
				MxPoint point = new MxPoint(localPositions[p].X, localPositions[p].Z, localPositions[p].Y);
				Write(point, writer);
			}
		}

		private static void Write(MxPolyline line, BinaryWriter writer)
		{
			writer.Write((byte)_EncodingType);

			// Write the geometry type
			WKBGeometryTypes geometryType = WKBGeometryTypes.WKBLineString;
            // A linestring is always written as 2D with code 2, and its points go straight to
            // WritePointCoordinates without per-point headers.
            uint typeId = (uint)geometryType & 0xff;
			writer.Write(typeId);

			// Write the number of points
			int publicPointCount = line.PointCount;
			writer.Write(publicPointCount);

			// Write each point
			GpuEngine.Position2D[] positions = line.GetPositionsArray();
			for (int p = 0; p < publicPointCount; p++)
			{
				GpuEngine.Position2D position = positions[p];
				// Each stored 2D position becomes a two-argument MxPoint. With two doubles per
				// point, a 3-point line takes 1 + 4 + 4 + 3 × 16 = 57 bytes.
				MxPoint pointTemp = new MxPoint(position.X, position.Y);
                WritePointCoordinates(pointTemp, writer);
			}
		}

		private static void Write(MxMultiPolyline multiLine, BinaryWriter writer)
		{
			writer.Write((byte)_EncodingType);

			WKBGeometryTypes geometryType = WKBGeometryTypes.WKBMultiLineString;
			uint typeId = (uint)geometryType & 0xff;
			// No Z offset is added here, so the code stays 5.
			writer.Write(typeId);

			// Write the number of lines
			int count = multiLine.Polylines.Count;
			writer.Write(count);

			// Write each line
			List<MxPolyline> polylines = multiLine.Polylines;
			for (int l = 0; l < count; l++)
			{
				MxPolyline line = polylines[l];
				// Each member goes through the full linestring Write, repeating the byte-order
				// byte and code 2 before its own point count.
				Write(line, writer);
			}
		}

		private static void Write(MxPolygon polygon, BinaryWriter writer)
		{
			writer.Write((byte)_EncodingType);
			WKBGeometryTypes geometryType = WKBGeometryTypes.WKBPolygon;
			uint typeId = (uint)geometryType & 0xff;
			writer.Write(typeId);

			//Write ringCount
			int ringCount = polygon.RingCount;
			// RingCount bounds the loop over GetRings, so the list must hold at least that many
			// rings. Each ring is bare: a point count and then coordinates, with no byte-order
			// byte or type code.
			writer.Write(ringCount);

			//Write all rings
			List<MxPolyline> rings = polygon.GetRings();

			for (int r = 0; r < ringCount; r++)
			{
				MxPolyline ring = rings[r];
				WriteLinearRing(ring, writer);
			}
		}

		private static void Write(MxMultiPolygon multiPolygon, BinaryWriter writer)
		{
			writer.Write((byte)_EncodingType);
			WKBGeometryTypes geometryType = WKBGeometryTypes.WKBMultiPolygon;
			uint typeId = (uint)geometryType & 0xff;
			writer.Write(typeId);

			//Write polygonCount
			int polygonCount = multiPolygon.PolygonCount;
			writer.Write(polygonCount);

			//Write all polygons
			List<MxPolygon> polygons = multiPolygon.Polygons;

			for (int p = 0; p < polygonCount; p++)
			{
				MxPolygon polygon = polygons[p];
				// Each member polygon is written with its full header, byte-order byte and code 3,
				// before its rings.
				Write(polygon, writer);
			}
		}

		private static void WritePointCoordinates(MxPoint point, BinaryWriter writer)
		{
            // Write double precision X and Y, then Z for 3D points
            GpuEngine.LocalPosition localPosition = point.GetLocalPosition();
            // The second WKB coordinate is local Z, not local Y; local Y appears only as the third
            // value of a 3D point.
            writer.Write((double)localPosition.X);
            writer.Write((double)localPosition.Z);

            if (point.Is3D)
                writer.Write((double)localPosition.Y);
        }

		private static void WriteLinearRing(MxPolyline ring, BinaryWriter writer)
		{
            // The count written is the stored point count, and every stored point is written.
            // A ring holding 5 points writes a count of 5 and all 5 points.
            int ringPointCount = ring.PointCount;

            // Write number of points
            writer.Write(ringPointCount);

            // PointCount bounds the loop, so GetPositionsArray must return at least that many
            // entries; a shorter array throws and the whole export returns null.
            GpuEngine.Position2D[] positions = ring.GetPositionsArray();
            for (int c = 0; c < ringPointCount; c++)
			{
				GpuEngine.Position2D position = positions[c];
				// If it's already a 2D ring, 2D point will be written always
				MxPoint point = new MxPoint(position.X, position.Y);
				WritePointCoordinates(point, writer);
			}
		}

        /// <summary>
        /// Every Write overload reads this field. BinaryWriter writes numbers little-endian
        /// whatever this holds, so the flag byte matches the data only while the field is
        /// LittleEndian.
        /// </summary>
        static ByteOrder _EncodingType = ByteOrder.LittleEndian;
    };
}
