using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Geometries
{
    /// <summary>
    /// Clips a point list to an axis-aligned box. Returns null when nothing remains, and returns
    /// the input list itself when it lies fully inside.
    /// </summary>
    public static class BoxClipper
    {

        [System.Diagnostics.DebuggerDisplay("{X} {Y}")]
        public struct Point
        {
            public float X;
            public float Y;

            public Point(float x, float y)
            {
                X = x;
                Y = y;
            }

        }


        public class Box
        {
            public float MinX;
            public float MaxY;
            public float MaxX;
            public float MinY;

            /// <summary>
            /// Arguments run minX, maxY, maxX, minY. Equal bounds are allowed, so a single point
            /// makes a valid zero-size box.
            /// </summary>
            public Box(float minX, float maxY, float maxX, float minY)
            {
                if (minX > maxX)
                {
                    throw new ArgumentException();
                }

                if (minY > maxY)
                {
                    throw new ArgumentException();
                }

                MinX = minX;
                MaxY = maxY;
                MaxX = maxX;
                MinY = minY;
            }
        }

        /// <summary>
        /// Polyline output loses its last point after clipping; Polygon output keeps it.
        /// </summary>
        public enum Mode
        {
            Polygon,
            Polyline
        }

        static int _IsOutsideCount;
        static int _IsFullyInsideCount;
        static int _TotalCount;

        /// <summary>
        /// Clips the given points against the box.
        /// Returns null when the points lie completely outside the box.
        /// </summary>
        public static List<Point> DoIt(List<Point> ptsParam, Box r, Mode mode)
        {
            int i;



            // Compute minx/maxx/miny/maxy of area.  
            Box a = new Box(ptsParam[0].X, ptsParam[0].Y, ptsParam[0].X, ptsParam[0].Y);
            int n = ptsParam.Count;
            // An empty list already fails on ptsParam[0] above. Box a grows to the bounding box of
            // all points.
            for (i = 1; i < n; ++i)
            {
                if (ptsParam[i].X < a.MinX)
                {
                    a.MinX = ptsParam[i].X;
                }

                if (ptsParam[i].X > a.MaxX)
                {
                    a.MaxX = ptsParam[i].X;
                }

                if (ptsParam[i].Y < a.MinY)
                {
                    a.MinY = ptsParam[i].Y;
                }

                if (ptsParam[i].Y > a.MaxY)
                {
                    a.MaxY = ptsParam[i].Y;
                }

            }// for all points

            // Check Area and polygon are disjoint. 
            bool isOutside = false;

            // Strict comparisons: a shape that only touches the box edge is not treated as
            // outside.
            if (a.MinX > r.MaxX)
                isOutside = true;    // a is completely to the right of r

            if (a.MaxX < r.MinX)
                isOutside = true;    // a is completely to the left of r

            if (a.MinY > r.MaxY)
                isOutside = true;    // a is completely below r

            if (a.MaxY < r.MinY)
                isOutside = true;    // a is completely above r

            if (isOutside)
            {
                _IsOutsideCount++;
            }

            // check if poly is full inside
            bool isFullyInside = a.MinX >= r.MinX &&
                                 a.MaxX <= r.MaxX &&
                                 a.MinY >= r.MinY &&
                                 a.MaxY <= r.MaxY;
            // These bounds are inclusive, while the edge tests in clip exclude MaxX and MaxY, so a
            // shape touching those edges comes back unchanged.
            if (isFullyInside)
            {
                _IsFullyInsideCount++;
            }

            _TotalCount++;

            if (isOutside)
            {
                return null;
            }

            if (isFullyInside)
            {
                // The caller's own list is returned, not a copy.
                return ptsParam;
            }


            // not all polygons are closed.
            // the ones that are not, also can not be empty.
            bool alreadyClosed = ptsParam[0].X == ptsParam[ptsParam.Count - 1].X &&
                     ptsParam[0].Y == ptsParam[ptsParam.Count - 1].Y;

            // we should clip the polygon - there are intersections

            SutherlandHodgman sh = new SutherlandHodgman(r.MinX, // left limit
                                                         r.MinY, // bottom limit
                                                         r.MaxX, // right limit
                                                         r.MaxY); // top limit
            // alreadyClosed is read from ptsParam, which clip leaves as it is: an open shape is
            // closed on a copy.
            List<Point> clipped = sh.clip(ptsParam);

            // an open polyline was closed by the clipping: drop the last point again.
            if (mode == Mode.Polyline && !alreadyClosed && clipped != null && clipped.Count > 3)
            {
                // Drops the final point, so 5 clipped points become 4. The Count > 3 test keeps at
                // least three.
                int count = clipped.Count;
                List<Point> res = new List<Point>();
                for (int j = 0; j < count - 1; j++)
                {
                    res.Add(clipped[j]);
                }
                clipped = res;

            }

            return clipped;
        }
    }

    // representation of an edge of the bounding box
    internal abstract class Edge
    {
        internal float _Bound;  // bounds of edge
        protected Edge(float bound)
        {
            _Bound = bound;
        }

        // is the given point on the (interior) side of the edge?
        abstract public bool inside(BoxClipper.Point pt);

        // intersection of the edge and a line segment
        abstract public BoxClipper.Point intersect(BoxClipper.Point p1, BoxClipper.Point p2);
    }

    // horizontal edge of bounding box (top or bottom)
    internal abstract class HorzEdge : Edge

    {
        public HorzEdge(float bounds)
            : base(bounds)
        { }

        /// <summary>
        /// Both call sites pass the inside point as p1. Example: p1 (0,0), p2 (10,20) and bound 5
        /// give x = 5/20*10 + 0 = 2.5.
        /// </summary>
        public override BoxClipper.Point intersect(BoxClipper.Point p1, BoxClipper.Point p2)
        {

            //     p                           p--->xINT     a
            //     |                          /               |
            //     v                         /                |
            // ----------- y1 = bound      /------------      v
            // p1      p2                  p1    p2
            //   (x1,y1)                (x2,y2)

            //   with intersect.x == p.x

            // ===>
            //    (x-x1) / (y-y1) = (x2-x1)/(y2-y1)
            //
            //  plug in x := p.x, y := bound
            //    (p.x - x1) / (bound - y1) = (x2-x1)/(y2-y1)
            //
            //  solve for x
            //    = x2-x1   /  y2-y1 * (bound-y1) + x1

            // special case for horizontal segment
            if (p2.Y - p1.Y == 0)
            {
                // A zero Y span would divide by zero, so the segment's own X is used.
                return new BoxClipper.Point(p1.X, _Bound);
            }

            return new BoxClipper.Point(((_Bound - p1.Y) / (p2.Y - p1.Y)) * (p2.X - p1.X) + p1.X, _Bound);
        }// end function
    }// end class

    // vertical edge of a bounding box (left or right)

    internal abstract class VertEdge : Edge
    {

        public VertEdge(float bounds)
            : base(bounds)
        { }


        /// <summary>
        /// Example: p1 (0,0), p2 (20,10) and bound 5 give y = 5/20*10 + 0 = 2.5.
        /// </summary>
        public override BoxClipper.Point intersect(BoxClipper.Point p1, BoxClipper.Point p2)
        {
            //  function y = (m)x + b
            //  plug in x =w    
            //    y = (w-x1) * (y2-y1) / (x2-x1) + y1

            if (p2.X - p1.X == 0)
            {
                // A zero X span would divide by zero, so the segment's own Y is used.
                return new BoxClipper.Point(_Bound, p1.Y);
            }
            return new BoxClipper.Point(_Bound, ((_Bound - p1.X) / (p2.X - p1.X)) * (p2.Y - p1.Y) + p1.Y);
        }
    }

    internal class RightEdge : VertEdge
    {
        public RightEdge(float bounds) : base(bounds)
        {
        }

        /// <summary>
        /// Half-open test: x equal to this bound counts as outside, while LeftEdge keeps x equal to
        /// its bound.
        /// </summary>
        public override bool inside(BoxClipper.Point p)
        {
            var result = p.X < _Bound;
            return result;
        }
    }

    internal class LeftEdge : VertEdge
    {
        public LeftEdge(float bounds) : base(bounds)
        {
        }

        public override bool inside(BoxClipper.Point p)
        {
            return p.X >= _Bound;
        }
    }

    internal class TopEdge : HorzEdge
    {
        public TopEdge(float bounds)
            : base(bounds)
        { }

        public override bool inside(BoxClipper.Point p)
        {
            return p.Y >= _Bound;
        }
    }

    internal class BottomEdge : HorzEdge
    {
        public BottomEdge(float bounds)
            : base(bounds)
        { }

        public override bool inside(BoxClipper.Point p)
        {
            // Same half-open rule: y equal to this bound is outside, while TopEdge keeps y equal
            // to its bound.
            return p.Y < _Bound;
        }
    }


    internal class SutherlandHodgman
    {
        private Edge[] edges;


        public SutherlandHodgman(float x1, float y_min,
                                float x2, float y_max)

        {
            // Passes run right, top, left, bottom, and each pass clips the previous pass's output.
            edges = new Edge[]
                {
                    new RightEdge(x2),

                    new TopEdge(y_min),

                    new LeftEdge(x1),

                    new BottomEdge(y_max)
                };

        }

        public List<BoxClipper.Point> clip(List<BoxClipper.Point> points)
        {




            // Fewer than two points yield null; a two-point line is clipped like any other.
            if (points.Count < 2)
            {
                return null;
            }

            // clip the polygon—first against

            // the right edge, then the top, then the left, and finally the bottom
            foreach (Edge edge in edges)
            {
                // create the clipped point list to be passed to the next edge
                List<BoxClipper.Point> clippedPoints = new List<BoxClipper.Point>(100);

                // go around the points
                if (points.Count == 0)
                    return null;
                // start with the first point, which is also the closing point of the polygon
                BoxClipper.Point last = points[0];
                // points[0] only seeds the previous point here; it is emitted when the closing
                // point is reached as current.
                bool lastIsInside = edge.inside(last);

                // we'll use this several times
                int count = points.Count;

                // check if we have to close the polygon ourselves.
                BoxClipper.Point p1 = points[points.Count - 1];
                BoxClipper.Point p2 = points[0];
                if (p1.X != p2.X || p1.Y != p2.Y)
                {
                    // Closes a copy, so the caller's list keeps its points.
                    points = new List<BoxClipper.Point>(points) { points[0] };
                    count++;
                }

                // we start with the next. after closing it.
                for (int i = 1; i < count; i++)
                {
                    BoxClipper.Point current = points[i];
                    bool currentIsInside = edge.inside(current);


                    if (currentIsInside)
                    {
                        // Entering the box adds the crossing point and then the current point;
                        // leaving adds the crossing point only.
                        if (!lastIsInside)
                        {
                            // add the intersection
                            clippedPoints.Add(edge.intersect(current, last));
                        }

                        // add the current point
                        clippedPoints.Add(current);

                    }
                    else if (lastIsInside)
                    {
                        clippedPoints.Add(edge.intersect(last, current));
                    }


                    last = current;
                    lastIsInside = currentIsInside;
                }

                // The next edge works on this output; if it is empty, that pass returns null.
                points = clippedPoints;
            }

            // Empty output also becomes null, matching the outside case in DoIt.
            if (points.Count == 0)
            {
                // nothing left of the polygon
                points = null;
            }

            return points;
        }
    }

}
