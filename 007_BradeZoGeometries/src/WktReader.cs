/*
 * Parses Well-Known Text strings into the library's point, multipoint, line and polygon
 * geometries. ImportFromWkt reads the tag before the first '(' and passes the whole string to one
 * Create method. Each Create method drops everything up to the first '(' and the final character,
 * splits the rest on commas and spaces, and parses numbers with the invariant culture. Multi-line
 * and polygon parsing cut the inner text into parenthesized pieces and reuse CreatePolyline on
 * each; multi-polygon parsing reuses CreatePolygon the same way. Each Create method returns null
 * on any exception.
 */
using GpuEngine;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace BradeZo.Geometries
{
    public static class WktReader
    {
        /// <summary>
        /// The tag is matched exactly and case-sensitively, so 'POINT Z (1 2 3)' trims to 'POINT Z'
        /// and returns null, as does any other unlisted tag. With no '(' at all, IndexOf gives -1
        /// and Remove throws, because this method has no try block.
        /// </summary>
        public static IMxGeometry ImportFromWkt(string wkt)
        {
            string wktType = wkt.Remove(wkt.IndexOf("(")).Trim();
            switch (wktType)
            {
                case "POINT":
                    return CreatePoint(wkt, false);
                case "POINTZ":
                    return CreatePoint(wkt, true);
                case "MULTIPOINTZ":
                    return CreateMultiPoint(wkt);
                case "LINESTRING":
                    return CreatePolyline(wkt);
                case "MULTILINESTRING":
                    return CreateMultiPolyline(wkt);
                case "POLYGON":
                    return CreatePolygon(wkt);
                case "MULTIPOLYGON":
                    return CreateMultiPolygon(wkt);
                default:
                    return null;
            }
        }

        private static MxPoint CreatePoint(string wkt, bool is3D)
        {
            MxPoint result;
            try
            {
                int atIndex = wkt.IndexOf("(");
                // This step expects ')' as the last character. For 'POINT (1.5 2)', atIndex is 6,
                // the length is 13 - 6 - 2 = 5 and coords is '1.5 2'. If anything follows the ')',
                // it stays in coords, the last number fails to parse, and the result is null.
                string coords = wkt.Substring(atIndex + 1, wkt.Length - atIndex - 2);
                // Dropping empty entries lets repeated spaces through; numbers beyond the two or
                // three needed are ignored.
                var coordinates = coords.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                double x = double.Parse(coordinates[0], CultureInfo.InvariantCulture);
                double y = double.Parse(coordinates[1], CultureInfo.InvariantCulture);
                if (is3D)
                {
                    double z = double.Parse(coordinates[2], CultureInfo.InvariantCulture);
                    result = new MxPoint(x, y, z);
                }
                else
                    result = new MxPoint(x, y);
            }
            catch
            {
                result = null;
            }
            return result;
        }

        private static MxMultiPoint CreateMultiPoint(string wkt)
        {
            MxMultiPoint result;
            try
            {
                int atIndex = wkt.IndexOf("(");
                string coords = wkt.Substring(atIndex + 1, wkt.Length - atIndex - 2);
                // Points are separated by commas with no per-point parentheses, as in 'MULTIPOINTZ
                // (1 2 3, 4 5 6)'; a point with fewer than three numbers throws, and the result is
                // null.
                var allPointsAsString = coords.Split(new char[] { ',' });
                int nbrPoints = allPointsAsString.Length;
                // The example above fills [1, 2, 3, 4, 5, 6], with point i at indices 3i, 3i + 1
                // and 3i + 2.
                double[] positions = new double[nbrPoints * 3];
                for (int i = 0; i < nbrPoints; i++)
                {
                    var coordinates = allPointsAsString[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    double x = double.Parse(coordinates[0], CultureInfo.InvariantCulture);
                    double y = double.Parse(coordinates[1], CultureInfo.InvariantCulture);
                    double z = double.Parse(coordinates[2], CultureInfo.InvariantCulture);
                    positions[i * 3] = x;
                    positions[i * 3 + 1] = y;
                    positions[i * 3 + 2] = z;
                }
                result = new MxMultiPoint(positions);
            }
            catch
            {
                result = null;
            }
            return result;
        }

        private static MxPolyline CreatePolyline(string wkt)
        {
            MxPolyline result;
            try
            {
                int atIndex = wkt.IndexOf("(");
                // Also called with bare pieces such as '(0 0, 1 1)', where atIndex is 0 and the
                // same arithmetic strips the outer pair.
                string coords = wkt.Substring(atIndex + 1, wkt.Length - atIndex - 2);
                var allPointsAsString = coords.Split(new char[] { ',' });
                int nbrPoints = allPointsAsString.Length;
                double[] positions = new double[nbrPoints * 2];
                for (int i = 0; i < nbrPoints; i++)
                {
                    var coordinates = allPointsAsString[i].Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    double x = double.Parse(coordinates[0], CultureInfo.InvariantCulture);
                    double y = double.Parse(coordinates[1], CultureInfo.InvariantCulture);
                    positions[i * 2] = x;
                    positions[i * 2 + 1] = y;
                }
                result = new MxPolyline(positions);
            }
            catch
            {
                result = null;
            }
            return result;
        }

        private static MxMultiPolyline CreateMultiPolyline(string wkt)
        {
            MxMultiPolyline result;
            try
            {
                var polylines = new List<MxPolyline>();
                int atIndex = wkt.IndexOf("(");
                string coords = wkt.Substring(atIndex + 1, wkt.Length - atIndex - 2);

                //SPLIT all linestrings
                List<MxPolyline> holesList = new List<MxPolyline>();
                // Once the outer pair is stripped, coords looks like '(0 0, 1 1), (2 2, 3 3)'.
                // Each pass cuts from the first '(' to the first ')', parses that piece and
                // continues after it, stopping when no '(' is left. A piece that fails to parse is
                // added as null.
                while (coords.Contains("("))
                {
                    int indexOpen = coords.IndexOf('(');
                    int indexClose = coords.IndexOf(')');
                    var polylineContent = coords.Substring(indexOpen, indexClose - indexOpen + 1);
                    MxPolyline hole = CreatePolyline(polylineContent);

                    polylines.Add(hole);

                    coords = coords.Substring(indexClose + 1);
                }

                result = new MxMultiPolyline(polylines);

            }
            catch
            {
                result = null;
            }
            return result;
        }

        private static MxPolygon CreatePolygon(string wkt)
        {
            MxPolygon result;
            try
            {
                var holes = new List<MxPolyline>();
                int atIndex = wkt.IndexOf("(");
                string coords = wkt.Substring(atIndex + 1, wkt.Length - atIndex - 2);

                //SPLIT all rings
                List<MxPolyline> holesList = new List<MxPolyline>();
                // Rings are cut the same way and passed to MxPolygon in text order, so the first
                // parenthesized ring becomes the first list entry.
                while (coords.Contains("("))
                {
                    int indexOpen = coords.IndexOf('(');
                    int indexClose = coords.IndexOf(')');
                    var holeAsString = coords.Substring(indexOpen, indexClose - indexOpen + 1);
                    MxPolyline hole = CreatePolyline(holeAsString);

                    holes.Add(hole);

                    coords = coords.Substring(indexClose + 1);
                }

                result = new MxPolygon(holes);
            }
            catch
            {
                result = null;
            }
            return result;
        }

        private static MxMultiPolygon CreateMultiPolygon(string wkt)
        {
            MxMultiPolygon result;
            try
            {
                var polygons = new List<MxPolygon>();
                int atIndex = wkt.IndexOf("(");
                string coords = wkt.Substring(atIndex + 1, wkt.Length - atIndex - 2);

                //SPLIT all polygons
                List<MxPolyline> holesList = new List<MxPolyline>();
                while (coords.Contains("("))
                {
                    int indexOpen = coords.IndexOf('(');

                    // Polygon pieces contain nested parentheses, so the matching ')' is found by
                    // depth: for '((0 0, 1 0, 0 0)), ((...))' the depth goes 1, 2, back to 1, then
                    // 0 at the second ')'. If the depth never returns to 0, indexClose stays -1,
                    // Substring throws, and the result is null.
                    int indexClose = -1;
                    int numberOfParenthesis = 0;
                    for (int i = indexOpen; i < coords.Length; i++)
                    {
                        if (coords[i] == '(')
                            numberOfParenthesis++;
                        if (coords[i] == ')')
                            numberOfParenthesis--;

                        if (numberOfParenthesis == 0)
                        {
                            indexClose = i;
                            break;
                        }
                    }

                    var polygonAsString = coords.Substring(indexOpen, indexClose - indexOpen + 1);
                    // The piece keeps its outer pair, as in '((0 0, 1 0, 0 0))', which
                    // CreatePolygon strips down to the ring list it expects.
                    MxPolygon polygon = CreatePolygon(polygonAsString);
                    polygons.Add(polygon);

                    coords = coords.Substring(indexClose + 1);
                }

                result = new MxMultiPolygon(polygons);
            }
            catch
            {
                result = null;
            }
            return result;
        }
    }
}
