/*
 * Helpers for Position arrays treated as planar Mercator coordinates. There are editing helpers
 * that return a result array, which PolylineBoundary assigns back, and geometric tests and
 * measures that it calls after any antimeridian shift. Most editing helpers build a new array, but
 * SetPointAt returns the array it was given.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Model.UserObject
{
    public static class PositionArrayExtensions
    {
        /// <summary>
        /// A null array is treated as empty and becomes a one-element array.
        /// </summary>
        public static Position[] AddPoint(this Position[] positions, Position point)
        {
            Position[] newPositions;
            if (positions == null)
            {
                newPositions = new Position[] { point };
            }
            else
            {
                newPositions = new Position[positions.Length + 1];
                positions.CopyTo(newPositions, 0);
                newPositions[newPositions.Length - 1] = point;
            }

            return newPositions;
        }

        /// <summary>
        /// Writes into the given array and returns that same array rather than a copy.
        /// </summary>
        public static Position[] SetPointAt(this Position[] positions, int index, Position point)
        {
            var newPositions = positions;
            newPositions[index] = point;
            return newPositions;
        }

        public static Position[] RemovePointAt(this Position[] positions, int index)
        {
            // Removes a point only while more than two remain, so at least two always stay. For
            // example a length-3 array drops to 2, while a length-2 array is returned unchanged.
            if (positions != null && positions.Length > 2 && index < positions.Length)
            {
                var pointsToModify = new List<Position>(positions);
                pointsToModify.RemoveAt(index);
                return pointsToModify.ToArray();
            }
            else
            {
                return positions;
            }
        }

        /// <summary>
        /// List.Insert accepts an index equal to Length, which appends; a null array is returned as
        /// null.
        /// </summary>
        public static Position[] InsertPointAt(this Position[] positions, int index, Position position)
        {
            if (positions != null)
            {
                var pointsToModify = new List<Position>(positions);
                pointsToModify.Insert(index, position);
                return pointsToModify.ToArray();
            }
            else
            {
                return positions;
            }
        }

        /// <summary>
        /// Returns a new reversed array and leaves the input as it is.
        /// </summary>
        public static Position[] Reverse(this Position[] positions)
        {
            if (positions != null)
            {
                var pointsToModify = new List<Position>(positions);
                pointsToModify.Reverse();
                return pointsToModify.ToArray();
            }
            else
            {
                return positions;
            }
        }

        /// <summary>
        /// Even-odd ray test: each edge that straddles the point's Y and meets that horizontal line
        /// to the left of the point toggles the result. Starting previous at the last vertex
        /// includes the closing edge. For example, in square (0,0),(2,0),(2,2),(0,2) the point
        /// (1,1) gets one crossing at x=0 and is inside.
        /// </summary>
        public static bool IsPointInPolygon(this Position[] positions, Position position)
        {
            bool isInPolygon = false;

            var previous = positions[positions.Length - 1];
            for (int i = 0; i < positions.Length; i++)
            {
                var p = positions[i];

                if ((p.Y < position.Y && previous.Y >= position.Y) ||
                    (previous.Y < position.Y && p.Y >= position.Y))
                {
                    // Finds the X at which the edge meets the horizontal line through the point.
                    // The half-open Y test above guarantees previous.Y differs from p.Y here.
                    if (p.X + ((position.Y - p.Y) / (previous.Y - p.Y) * (previous.X - p.X)) < position.X)
                    {
                        isInPolygon = !isInPolygon;
                    }
                }

                previous = p;
            }

            return isInPolygon;
        }

        /// <summary>
        /// Pairs each position with the next one, so n positions give n-1 segments, and reports
        /// whether any of them meets the given segment.
        /// </summary>
        public static bool Intersects(this Position[] positions, Position startPosition, Position endPosition)
        {
            var intersections = positions
                .Zip(positions.Skip(1), (previous, next) => Intersects(previous, next, startPosition, endPosition));

            return intersections.Any(b => b);
        }

        /// <summary>
        /// Solves both segments as parametric lines with a 2D cross product. For example
        /// (0,0)-(2,2) against (0,2)-(2,0) gives a denominator of -8 and S = T = 0.5, so they
        /// intersect.
        /// </summary>
        public static bool Intersects(Position v1start, Position v1end, Position v2start, Position v2end)
        {
            // Vectors from v1start->v1end, v2start->v2end, v1start->v2start

            var A = (X: v1start.X - v1end.X, Y: v1start.Y - v1end.Y);
            var B = (X: v2start.X - v2end.X, Y: v2start.Y - v2end.Y);
            var C = (X: v1start.X - v2start.X, Y: v1start.Y - v2start.Y);

            // Denominator

            var denom = (A.X * B.Y) - (A.Y * B.X);

            // if near or equal to 0 resolve with special case

            if (Math.Abs(denom) < 1e-10)
            {
                // Check if the second vector start-end is on a line containing the first vector
                var num2 = (A.X * C.Y) - (A.Y * C.X);

                // The segments are parallel. If v2start lies on the line through the first
                // segment, they are treated as intersecting without measuring how far the spans
                // overlap.
                if (Math.Abs(num2) < 1e-10)
                    return true;

                // Check if the 2 vectors overlap using end position of the second vector

                C = (X: v1start.X - v2end.X, Y: v1start.Y - v2end.Y);
                // The same line test is repeated with v2end.
                num2 = (A.X * C.Y) - (A.Y * C.X);

                if (Math.Abs(num2) < 1e-10)
                    return true;
            }
            else
            {
                // Solve
                var num = (C.X * B.Y) - (C.Y * B.X);
                // S is the position of the crossing along the first segment, from v1start at 0 to
                // v1end at 1.
                var S = num / denom;

                if (0 <= S && S <= 1)
                {
                    var num3 = (C.X * A.Y) - (C.Y * A.X);
                    // T is the position along the second segment; both must lie in [0, 1] for the
                    // crossing to fall inside both segments.
                    var T = num3 / denom;

                    if (0 <= T && T <= 1)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Standard formula to compute the area of a polygon given its vertices
        /// </summary>
        /// <returns> Result could be negative depending on the list of vertices </returns>
        public static double ComputePolygonSignedArea(this Position[] positions)
        {
            // Sums (x_next - x) * (y_next + y) / 2 over every edge, with the last vertex wrapping
            // to the first. For example (0,0),(1,0),(1,1),(0,1) gives -1, so this order yields a
            // negative value.
            int n = positions.Length;
            if (n < 3) // if polygon is not really a polygon or is empty
            {
                return 0;
            }

            double surfaceValue = 0;
            for (int i = 0; i < n; i++)
            {
                int currentIndex = i % n;
                int nextIndex = (i + 1) % n;
                surfaceValue += ((positions[nextIndex].X - positions[currentIndex].X) * (positions[nextIndex].Y + positions[currentIndex].Y)) / 2;
            }

            return surfaceValue;
        }

        /// <summary>
        /// Standard formula to compute the centroid (barycentre) of a polygon given its vertices
        /// </summary>
        /// <returns>Centroid</returns>
        public static Position ComputeCentroid(this Position[] positions)
        {
            // With three or more points it uses the area-weighted vertex formula. Fewer points
            // give Position.Empty, the single point, or the midpoint.
            int n = positions.Length;
            if (positions.Length == 0) // if polygon is not really a polygon or is empty
            {
                return Position.Empty;
            }
            else if (positions.Length == 1) // if polygon is not really a polygon
            {
                return positions[0];
            }
            else if (positions.Length == 2) // if the polygon is a line
            {
                var cenX = (positions[0].X + positions[1].X) / 2;
                var cenY = (positions[0].Y + positions[1].Y) / 2;
                return Position.FromMercator(cenX, cenY);
            }
            else // if the polygon is a 2D polygon
            {
                double cenX = 0, cenY = 0;
                double x0 = 0; // Current vertex X
                double y0 = 0; // Current vertex Y
                double x1 = 0; // Next vertex X
                double y1 = 0; // Next vertex Y
                double a = 0;  // Partial signed area

                // For all vertices in a loop
                for (int i = 0; i < n; i++)
                {
                    int currentIndex = i % n;
                    int nextIndex = (i + 1) % n;

                    x0 = positions[currentIndex].X;
                    y0 = positions[currentIndex].Y;
                    x1 = positions[nextIndex].X;
                    y1 = positions[nextIndex].Y;
                    a = x0 * y1 - x1 * y0;

                    cenX += (x0 + x1) * a;
                    cenY += (y0 + y1) * a;
                }

                // ComputePolygonSignedArea has the opposite sign to the cross-product area used in
                // the sums, hence the negation. For the unit square the sums are 3 and 3, and 3 /
                // (6 * -1) negated gives (0.5, 0.5).
                double signedArea2 = ComputePolygonSignedArea(positions);
                cenX /= (6 * signedArea2);
                cenY /= (6 * signedArea2);
                cenX = -cenX;
                cenY = -cenY;
                return Position.FromMercator(cenX, cenY);
            }
        }

        /// <summary>
        /// Returns i + 1 for the segment i to i + 1 nearest the cursor, which is the index of that
        /// segment's end point. For example, if the cursor is closest to the segment between
        /// positions 2 and 3, it returns 3.
        /// </summary>
        public static int GetIndexOfEdgeEndPositionClosestToPosition(this Position[] positions, Position cursorPosition)
        {
            int indexProcess = 0;
            if (!cursorPosition.IsEmpty)
            {
                Distance nearestComputedDistance = Distance.Empty;
                int positionsCount = positions.Length;
                for (int i = 0; i < positionsCount - 1; i++)
                {
                    Position currentPosition = positions[i];
                    Position nextPosition = positions[i + 1];

                    Distance computedDistance = Calculator.EstimateDistanceFromPointToSegment(cursorPosition, currentPosition, nextPosition);
                    if (!computedDistance.IsEmpty)
                    {
                        // Absolute values are compared, so a signed distance from the segment
                        // estimate does not affect the ranking.
                        computedDistance = computedDistance.Abs();
                        if (nearestComputedDistance.IsEmpty || computedDistance.CompareTo(nearestComputedDistance) < 0)
                        {
                            nearestComputedDistance = computedDistance;
                            indexProcess = i + 1;
                        }
                    }
                }

                // When no segment distance could be computed, it falls back to the index of the
                // nearest vertex itself.
                if (indexProcess == 0 && nearestComputedDistance == Distance.Empty)
                {
                    for (int i = 0; i < positionsCount; i++)
                    {
                        Position currentPosition = positions[i];
                        Distance computedDistance = Calculator.EstimateDistanceAndCourse(cursorPosition, currentPosition).Distance;
                        if (!computedDistance.IsEmpty)
                        {
                            computedDistance = computedDistance.Abs();
                            if (nearestComputedDistance.IsEmpty || computedDistance.CompareTo(nearestComputedDistance) < 0)
                            {
                                nearestComputedDistance = computedDistance;
                                indexProcess = i;
                            }
                        }
                    }
                }
            }
            // An empty cursor position, or an array where no distance could be computed, returns
            // 0.
            return indexProcess;
        }
    }
}
