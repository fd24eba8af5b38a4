/*
 * Serializes the library's geometries as Well-Known Text strings. ExportToWkt(IMxGeometry)
 * dispatches by concrete type to one overload per geometry. Each overload builds its text with a
 * StringBuilder, formats numbers with the round-trip 'R' format and the invariant culture, and
 * returns null if anything throws. Points and multipoints write local X, Z and Y, while lines and
 * polygons write the X and Y of their stored 2D positions. The multi-line and multi-polygon
 * overloads call the single-geometry overloads and keep only the text from the first '(' onward.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BradeZo.Geometries
{
    public static class WktWriter
    {
        /// <summary>
        /// This uses the same type order and failure behaviour as WkbWriter.ExportToWkb: an unknown
        /// type throws InvalidCastException, and a null geometry throws from GetType, outside any
        /// try block.
        /// </summary>
        public static string ExportToWkt(IMxGeometry geometry)
        {
            MxPoint point = geometry as MxPoint;
            if (point != null)
                return ExportToWkt(point);

            MxMultiPoint multilPoint = geometry as MxMultiPoint;
            if (multilPoint != null)
                return ExportToWkt(multilPoint);

            MxPolyline line = geometry as MxPolyline;
            if (line != null)
                return ExportToWkt(line);

            MxMultiPolyline multiLine = geometry as MxMultiPolyline;
            if (multiLine != null)
                return ExportToWkt(multiLine);

            MxPolygon polygon = geometry as MxPolygon;
            if (polygon != null)
                return ExportToWkt(polygon);

            MxMultiPolygon multiPolygon = geometry as MxMultiPolygon;
            if (multiPolygon != null)
                return ExportToWkt(multiPolygon);

            throw new InvalidCastException("Type " + geometry.GetType() + " is unknow");
        }

        public static string ExportToWkt(MxPoint point)
        {
            string result;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                // These tags are spelled exactly as WktReader.ImportFromWkt accepts them. Local Z
                // is written second and local Y third, which is the X, Z, Y argument order
                // WkbWriter passes to the MxPoint constructor.
                if (point.Is3D)
                    stringBuilder.Append("POINTZ (");
                else
                    stringBuilder.Append("POINT (");
                // 'R' produces text that parses back to the same double, and the invariant culture
                // keeps '.' as the decimal separator, which matches WktReader's parsing.
                stringBuilder.Append(point.GetLocalPosition().X.ToString("R", CultureInfo.InvariantCulture));
                stringBuilder.Append(" ");
                stringBuilder.Append(point.GetLocalPosition().Z.ToString("R", CultureInfo.InvariantCulture));
                if (point.Is3D)
                {
                    stringBuilder.Append(" ");
                    stringBuilder.Append(point.GetLocalPosition().Y.ToString("R", CultureInfo.InvariantCulture));
                }
                stringBuilder.Append(")");
                result = stringBuilder.ToString();
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        public static string ExportToWkt(MxMultiPoint multipoint)
        {
            string result;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                // The tag is always 3D, and points are listed comma-separated without inner
                // parentheses, which is the form WktReader's multipoint parser reads.
                stringBuilder.Append("MULTIPOINTZ (");
                var positionsArray = multipoint.GetLocalPositions();
                var localCount = multipoint.PointCount;
                for (int i = 0; i < localCount; i++)
                {
                    stringBuilder.Append(positionsArray[i].X.ToString("R", CultureInfo.InvariantCulture));
                    stringBuilder.Append(" ");
                    stringBuilder.Append(positionsArray[i].Z.ToString("R", CultureInfo.InvariantCulture));
                    stringBuilder.Append(" ");
                    stringBuilder.Append(positionsArray[i].Y.ToString("R", CultureInfo.InvariantCulture));
                    // A ", " is appended after every point and the last one is trimmed after the
                    // loop. With no points, the output is "MULTIPOINTZ EMPTY" instead.
                    stringBuilder.Append(", ");
                }
                if (localCount > 0)
                {
                    stringBuilder.Remove(stringBuilder.Length - 2, 2);
                    stringBuilder.Append(")");
                }
                else
                {
                    stringBuilder.Clear();
                    stringBuilder.Append("MULTIPOINTZ EMPTY");
                }
                result = stringBuilder.ToString();
            }
            catch (Exception)
            {
                result = null;
            }
            return result;
        }

        public static string ExportToWkt(MxPolyline polyline)
        {
            string result;
            try
            {
                var positionsArray = polyline.GetPositionsArray();
                // A null array returns null directly; the return inside try never reaches the
                // catch.
                if (positionsArray == null)
                    return null;
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("LINESTRING ");
                // An empty array gives 'LINESTRING EMPTY'. Otherwise, positions (0, 0) and (1,
                // 2.5) give 'LINESTRING (0 0, 1 2.5)' once the final ', ' is removed.
                if (positionsArray.Length == 0)
                    stringBuilder.Append("EMPTY");
                else
                {
                    stringBuilder.Append("(");
                    // The loop uses the array's length rather than PointCount, so every stored
                    // position is written.
                    int count = positionsArray.Length;
                    for (int i = 0; i < count; i++)
                    {
                        stringBuilder.Append(positionsArray[i].X.ToString("R", CultureInfo.InvariantCulture));
                        stringBuilder.Append(" ");
                        stringBuilder.Append(positionsArray[i].Y.ToString("R", CultureInfo.InvariantCulture));
                        stringBuilder.Append(", ");
                    }
                    stringBuilder.Remove(stringBuilder.Length - 2, 2);
                    stringBuilder.Append(")");
                }
                result = stringBuilder.ToString();
            }
            catch
            {
                result = null;
            }
            return result;
        }

        public static string ExportToWkt(MxMultiPolyline multiPolyline)
        {
            string result;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("MULTILINESTRING (");
                int count = multiPolyline.Count;
                bool somethingToClip = false;
                for (int y = 0; y < count; y++)
                {
                    var polyline = multiPolyline.Polylines[y];
                    // Lines with no points are skipped, so they leave no empty '()' in the output.
                    if (polyline.PointCount > 0)
                    {
                        somethingToClip = true;
                        var singleParentesisResults = ExportToWkt(polyline);
                        // Dropping the 'LINESTRING ' tag leaves only '(x y, ...)' to append. If
                        // the nested export returned null, Remove throws NullReferenceException
                        // and the whole result becomes null.
                        var betweenParentesis = singleParentesisResults.Remove(0, singleParentesisResults.IndexOf("("));
                        stringBuilder.Append(betweenParentesis);
                        stringBuilder.Append(", ");
                    }
                }
                // With nothing appended, this cuts ' (' off the tag instead of a separator. That
                // is harmless, because the text is then replaced by 'MULTILINESTRING EMPTY'.
                stringBuilder.Remove(stringBuilder.Length - 2, 2);
                stringBuilder.Append(")");
                if (!somethingToClip)
                {
                    stringBuilder.Clear();
                    stringBuilder.Append("MULTILINESTRING EMPTY");
                }
                result = stringBuilder.ToString();
            }
            catch
            {
                result = null;
            }
            return result;
        }

        public static string ExportToWkt(MxPolygon polygon)
        {
            string result;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("POLYGON ");
                // A polygon with no rings gives 'POLYGON EMPTY'. A first ring with no positions
                // throws below, so the method returns null.
                if (polygon.RingCount == 0)
                    stringBuilder.Append("EMPTY");
                else
                {
                    stringBuilder.Append("((");
                    List<MxPolyline> rings = polygon.GetRings();
                    // Ring 0 is written first. Each later ring with at least one position follows
                    // as its own parenthesized list, e.g. 'POLYGON ((0 0, 4 0, 4 4, 0 0), (1 1, 2
                    // 1, 2 2, 1 1))'.
                    var positionsArray = rings[0].GetPositionsArray();
                    int num = positionsArray.Length;
                    if (num == 0)
                    {
                        throw new Exception();
                    }

                    for (int i = 0; i < num; i++)
                    {
                        stringBuilder.Append(positionsArray[i].X.ToString("R", CultureInfo.InvariantCulture));
                        stringBuilder.Append(" ");
                        stringBuilder.Append(positionsArray[i].Y.ToString("R", CultureInfo.InvariantCulture));
                        stringBuilder.Append(", ");
                    }
                    stringBuilder.Remove(stringBuilder.Length - 2, 2);
                    stringBuilder.Append(")");
                    for (int j = 1; j < rings.Count; j++)
                    {
                        var positionsArrayHoles = rings[j].GetPositionsArray();
                        int num2 = positionsArrayHoles.Length;
                        // Later rings with no positions are left out rather than written as '()'.
                        if (num2 > 0)
                        {
                            stringBuilder.Append(", ");
                            stringBuilder.Append("(");
                            for (int k = 0; k < num2; k++)
                            {
                                stringBuilder.Append(positionsArrayHoles[k].X.ToString("R", CultureInfo.InvariantCulture));
                                stringBuilder.Append(" ");
                                stringBuilder.Append(positionsArrayHoles[k].Y.ToString("R", CultureInfo.InvariantCulture));
                                stringBuilder.Append(", ");
                            }
                            stringBuilder.Remove(stringBuilder.Length - 2, 2);
                            stringBuilder.Append(")");
                        }
                    }
                    // Closes the outer pair opened with '(('.
                    stringBuilder.Append(")");
                }
                result = stringBuilder.ToString();
            }
            catch
            {
                result = null;
            }
            return result;
        }

        public static string ExportToWkt(MxMultiPolygon multiPolygon)
        {
            string result;
            try
            {
                StringBuilder stringBuilder = new StringBuilder();
                stringBuilder.Append("MULTIPOLYGON (");
                int count = multiPolygon.PolygonCount;
                bool somethingToClip = false;
                var polygons = multiPolygon.Polygons;
                for (int h = 0; h < count; h++)
                {
                    MxPolygon polygon = polygons[h];
                    // This skips polygons the polygon overload would not render with a '('. A
                    // polygon with no rings gives 'POLYGON EMPTY', where IndexOf returns -1 and
                    // Remove would throw; an empty first ring makes that overload return null.
                    if (polygon.RingCount > 0 && polygon.GetRing(0).PointCount > 0)
                    {
                        somethingToClip = true;
                        var singleParentesisResults = ExportToWkt(polygon);
                        // Dropping 'POLYGON ' lets each member append as '((...))', separated by
                        // ', '.
                        var betweenParentesis = singleParentesisResults.Remove(0, singleParentesisResults.IndexOf("("));
                        stringBuilder.Append(betweenParentesis);
                        stringBuilder.Append(", ");
                    }
                }
                // The trailing separator is removed only when something was appended; with
                // nothing, the text becomes 'MULTIPOLYGON EMPTY'.
                if (somethingToClip)
                {
                    stringBuilder.Remove(stringBuilder.Length - 2, 2);
                    stringBuilder.Append(")");
                }
                else
                {
                    stringBuilder.Clear();
                    stringBuilder.Append("MULTIPOLYGON EMPTY");
                }
                result = stringBuilder.ToString();
            }
            catch
            {
                result = null;
            }
            return result;
        }
    }
}
