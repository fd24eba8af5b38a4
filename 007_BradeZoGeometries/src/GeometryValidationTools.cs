/*
 * Detects defects in polylines and polygon rings: points closer than a fixed tolerance, repeated
 * neighbouring points, and segments that cross or touch. Polygon checks test each ring against
 * itself and then every pair of rings. All segment tests go through AreSegmentsInIntersection,
 * which uses Area2 to tell which side a point is on and Between to settle collinear cases. A
 * closed polyline stores its first point again at the end, so that copy is dropped wherever it
 * would pair a point with itself.
 */
using BradeZo.Geo;
using System;
using GpuEngine;
using System.Linq;
using ClipperLib;

namespace BradeZo.Geometries
{
    internal class GeometryValidationTools
    {
        /// <summary>
        /// Distances strictly below this value count as too close.
        /// </summary>
        private const double _MINIMUM_DISTANCE_FOR_VALIDATION = 0.001;

        #region Validation

        /// <summary>
        /// Compares every pair of points, not just neighbours, so the cost grows with the square of
        /// the point count.
        /// </summary>
        internal static bool HasPointsTooClose(MxPolyline line)
        {
            var positions = line.GetPositionsArray();
            var count = positions.Count();

            if (line.IsClosed)
                count--; // one less for the closing point

            for (int i = 0; i < count - 1; i++)
            {
                var p1 = positions[i];
                for (int j = i + 1; j < count; j++)
                {
                    var p2 = positions[j];
                    var d = Distance(p1.X, p1.Y, p2.X, p2.Y);

                    if (d < _MINIMUM_DISTANCE_FOR_VALIDATION)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// For a closed ring stored as 5 points, count is 4 and only the pairs (0,1), (1,2) and
        /// (2,3) are measured.
        /// </summary>
        internal static bool HasConsecutivePointsTooClose(MxPolyline line)
        {
            var positions = line.GetPositionsArray();
            var count = positions.Count();

            if (line.IsClosed)
                count--; // one less for the closing point

            for (int i = 0; i < count - 1; i++)
            {
                var p1 = positions[i];
                var p2 = positions[i + 1];
                var d = Distance(p1.X, p1.Y, p2.X, p2.Y);

                if (d < _MINIMUM_DISTANCE_FOR_VALIDATION)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks only neighbouring points, and needs their coordinates to be exactly equal, with
        /// no tolerance.
        /// </summary>
        internal static bool HasRepeatedPoints(MxPolyline line)
        {
            var positions = line.GetPositionsArray();
            var count = positions.Count();

            if (line.IsClosed)
                count--; // one less for the closing point

            for (int i = 0; i < count - 1; i++)
            {
                var p1 = positions[i];
                var p2 = positions[i + 1];

                if (p1.X == p2.X && p1.Y == p2.Y)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// AreSegmentsInIntersection treats touching as meeting, so a hole that shares even one
        /// point with another ring makes this return true.
        /// </summary>
        internal static bool IsSelfIntersected(MxPolygon polygon)
        {
            var rings = polygon.RingCount;
            var rs = polygon.GetRings();
            for (int i = 0; i < rings; i++)
            {
                if (IsSelfIntersected(rs[i]))
                    return true;
            }

            for (int i = 0; i < rings - 1; i++)
            {
                for (int j = i + 1; j < rings; j++)
                {
                    if (PolylinesIntersects(rs[i], rs[j]))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Uses all stored points, so a closed ring's last segment is covered through its repeated
        /// first point.
        /// </summary>
        private static bool PolylinesIntersects(MxPolyline line1, MxPolyline line2)
        {
            int count1 = line1.PointCount;
            int lastSegmentIndex1 = count1 - 1;
            int count2 = line2.PointCount;
            int lastSegmentIndex2 = count2 - 1;

            var positions1 = line1.GetPositionsArray();
            var positions2 = line2.GetPositionsArray();

            for (int i1 = 0; i1 < lastSegmentIndex1; i1++)
            {
                var p11 = positions1[i1];
                var p12 = positions1[i1 + 1];
                for (int i2 = 0; i2 < lastSegmentIndex2; i2++)
                {
                    var p21 = positions2[i2];
                    var p22 = positions2[i2 + 1];

                    var intersect = AreSegmentsInIntersection(p11.X, p11.Y, p12.X, p12.Y, p21.X, p21.Y, p22.X, p22.Y);

                    if (intersect)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Adjacent segments are never paired, because their shared endpoint would count as an
        /// intersection. For a closed square stored as 5 points, pointCount and lastSegmentIndex
        /// are both 4, and only the pairs (0,2) and (1,3) are tested.
        /// </summary>
        private static bool IsSelfIntersected(MxPolyline line)
        {
            int pointCount = line.PointCount;
            // With the closing point dropped, the last-to-first segment still ends at that point.
            if (line.IsClosed)
                pointCount--;
            int lastSegmentIndex = line.IsClosed ? pointCount : pointCount - 1;

            var positions = line.GetPositionsArray();

            for (int i = 0; i < lastSegmentIndex - 1; i++)
            {
                var p1 = positions[i];
                var p2 = positions[i + 1];
                for (int j = i + 2; j < lastSegmentIndex; j++)
                {
                    // In a closed ring the last segment ends at the first point, next to segment 0.
                    if (line.IsClosed && i == 0 && j == lastSegmentIndex - 1)
                        continue;
                    var p3 = positions[j];
                    var p4 = positions[j + 1];

                    var intersect = AreSegmentsInIntersection(p1.X, p1.Y, p2.X, p2.Y, p3.X, p3.Y, p4.X, p4.Y);

                    if (intersect)
                        return true;
                }
            }

            return false;
        }

        private static double Distance(double x1, double y1, double x2, double y2)
        {
            double dx = x2 - x1;
            double dy = y2 - y1;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        #endregion Validation

        /// <summary>
        /// Returns true when the segments touch or cross, endpoints included. A zero Area2 means an
        /// endpoint lies on the other segment's line, and Between then decides whether it falls
        /// within that segment.
        /// </summary>
        public static bool AreSegmentsInIntersection(double x1, double y1, double x2, double y2, double x3, double y3, double x4, double y4)
        {
            double alfa1_2 = Area2(x3, y3, x4, y4, x1, y1);
            double alfa1_3 = Area2(x3, y3, x4, y4, x2, y2);

            double alfa2_2 = Area2(x1, y1, x2, y2, x3, y3);
            double alfa2_3 = Area2(x1, y1, x2, y2, x4, y4);

            // p3 is on the line through p1-p2. If Between fails, the segments meet only when p4 is
            // collinear too and p1 or p2 lies within p3-p4.
            if (alfa2_2 == 0)
            {
                // collinearité
                if (Between(x1, y1, x2, y2, x3, y3))
                    return true;
                if (Area2(x1, y1, x2, y2, x4, y4) == 0)
                    return (Between(x3, y3, x4, y4, x1, y1) || Between(x3, y3, x4, y4, x2, y2));
                return false;
            }

            if (alfa2_3 == 0)
            {
                return Between(x1, y1, x2, y2, x4, y4);
            }

            if (alfa1_2 == 0)
            {
                // collinearité
                if (Between(x3, y3, x4, y4, x1, y1))
                    return true;
                if (Area2(x3, y3, x4, y4, x2, y2) == 0)
                    return (Between(x1, y1, x2, y2, x3, y3) || Between(x1, y1, x2, y2, x4, y4));
                return false;
            }

            if (alfa1_3 == 0)
            {
                return Between(x3, y3, x4, y4, x2, y2);
            }

            // Worked example: for (0,0)-(2,2) against (0,2)-(2,0), p3 and p4 give areas 4 and -4,
            // and p1 and p2 give -4 and 4. Both pairs differ in sign, so the result is true.
            return ((alfa2_2 > 0) ^ (alfa2_3 > 0)) && ((alfa1_2 > 0) ^ (alfa1_3 > 0));
        }

        /// <summary>
        /// Cross product of p1-&gt;p2 and p1-&gt;p3. Its sign gives the side of p1-&gt;p2 on which
        /// p3 lies, and zero means the three points are collinear.
        /// </summary>
        private static double Area2(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            double res = (x2 - x1) * (y3 - y1) - (x3 - x1) * (y2 - y1);
            return res;
        }

        /// <summary>
        /// Assumes p3 is already collinear and checks only its extent, inclusively, along x, or
        /// along y for a vertical segment. For (0,0)-(2,2) and p3 (1,1), 0 &lt;= 1 &lt;= 2 holds.
        /// </summary>
        private static bool Between(double x1, double y1, double x2, double y2, double x3, double y3)
        {
            if (x1 != x2)
            {
                return (x1 <= x3 && x3 <= x2) || (x1 >= x3 && x3 >= x2);
            }
            return (y1 <= y3 && y3 <= y2) || (y1 >= y3 && y3 >= y2);
        }
    }
}
