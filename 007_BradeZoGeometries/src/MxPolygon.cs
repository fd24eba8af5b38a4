namespace BradeZo.Geometries
{
    using ClipperLib;
    using GpuEngine;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
   
    /// <summary>
    /// MxPolygon class
    /// </summary>
    [DebuggerDisplay("{WktWriter.ExportToWkt(this)}")]
    public class MxPolygon : IMxGeometry, IPolygonFamily
    {
        /// <summary>
        /// Threshold for polygon validation (in square meter)
        /// </summary>
        private const double _MINIMUM_AREA_FOR_VALIDATION = 0.01;

        /// <summary>
        /// Rings of the polygon
        /// </summary>
        private List<MxPolyline> _Rings;

        /// <summary>
        /// Envelope of the geometry
        /// </summary>
        private MxEnvelope _MxEnvelope;

        /// <summary>
        /// Defines the factor used to transform floating points to integers 
        /// </summary>
        private const float _IntegerConversionFactor = 1000f;

        /// <summary>
        /// Initializes a new instance of the <see cref="MxPolygon"/> class.
        /// </summary>
        public MxPolygon(MxPolyline closedPolyline)
        {
            _Rings = new List<MxPolyline>() { closedPolyline };
            // The envelope stays unset when the outer ring is null or has no points.
            BuildEnvelope();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MxPolygon"/> class.
        /// </summary>
        public MxPolygon(List<MxPolyline> rings)
        {
            _Rings = rings;
            BuildEnvelope();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MxPolygon" /> class.
        /// </summary>
        /// <param name="closedPolyline">Polygon shape</param>
        /// <param name="holes">Holes</param>
        public MxPolygon(MxPolyline closedPolyline, List<MxPolyline> holes)
        {
            _Rings = new List<MxPolyline>() { closedPolyline };
            
            if (holes != null && holes.Count > 0)
            {
                _Rings.AddRange(holes);
            }
            
            BuildEnvelope();
        }
 
        /// <summary>
        /// Initializes a new instance of the <see cref="MxPolygon" /> class.
        /// </summary>
        /// <param name="envelope">The envelope.</param>
        public MxPolygon(MxEnvelope envelope)
        {
            MxPolyline outerRing = new MxPolyline(envelope);
            _Rings = new List<MxPolyline> { outerRing };
            // The envelope is reused as given rather than rebuilt from the ring, so both share the
            // same bounds.
            _MxEnvelope = envelope;
        }

        /// <summary>
        /// Builds the envelope.
        /// </summary>
        private void BuildEnvelope()
        {
            if (_Rings != null && _Rings.Count > 0 && _Rings[0].PointCount > 0)
            {
                // This is the outer ring and must be traversed only once to build the bounding box
                GpuEngine.Position2D firstPosition = _Rings[0].GetFirstPosition();
                // Seeding from the outer ring's first vertex avoids pulling the origin into the
                // box.
                _MxEnvelope = new MxEnvelope(firstPosition.X, firstPosition.Y, firstPosition.X, firstPosition.Y);

                // Retrieve the envelope of each ring
                for (int k = _Rings.Count, i = 0; i < k; i++)
                {
                    MxPolyline ls = _Rings[i];
                    int pointCount = ls.PointCount;

                    if (pointCount > 0)
                    {
                        GpuEngine.Position2D[] listPosition = ls.GetPositionsArray();

                        for (int j = 0; j < pointCount; j++)
                        {
                            // Set new bounds
                            GpuEngine.Position2D p = listPosition[j];
                            _MxEnvelope.Inflate(p.X, p.Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets all Rings
        /// </summary>
        /// <returns></returns>
        public List<MxPolyline> GetRings()
        {
            return _Rings;
        }

        /// <summary>
        /// Gets a ring
        /// </summary>
        public MxPolyline GetRing(int index)
        {
            return _Rings[index];
        }

        /// <summary>
        /// Gets the total ring count
        /// </summary>
        public int RingCount
        {
            get { return _Rings.Count; }
        }

        /// <summary>
        /// Intersection between 2 polygons
        /// </summary>
        /// <param name="other">IMXPolygon</param>
        /// <returns>Intersected multipolygon</returns>
        public MxMultiPolygon Intersection(IPolygonFamily other, bool mamelone = true)
        {
            // If no common area
            if (Envelope.MinX > other.Envelope.MaxX || Envelope.MaxX < other.Envelope.MinX || Envelope.MinY > other.Envelope.MaxY || Envelope.MaxY < other.Envelope.MinY)
            {
                return new MxMultiPolygon(new List<MxPolygon>());
            }

            // The unmameloner is built from both inputs before clipping and is passed on to the
            // conversion of the result; pass false to skip it.
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { this, other }) : null;

            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);
            // Clipper works on integer paths, so both shapes are converted first, presumably
            // scaled by _IntegerConversionFactor (1000: 12.3456 becomes 12345) before rounding.
            List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(other);

            // Compute clipper exact intersection
            MxMultiPolygon res = ClipperTools.PathsToMxMultiPolygon(ClipperTools.IntersectionWithClipperLib(thisPaths, otherPaths, PolyFillType.pftEvenOdd), unMameloner);
            
            return res;
        }
        /// <summary>
        /// Intesection entre polygones
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public MxMultiPolygon IntersectionAccurateButSlow(IPolygonFamily other, bool mamelone = true)
        {
            // If no common area 
            if (Envelope.MinX > other.Envelope.MaxX || Envelope.MaxX < other.Envelope.MinX || Envelope.MinY > other.Envelope.MaxY || Envelope.MaxY < other.Envelope.MinY)
            {
                return new MxMultiPolygon(new List<MxPolygon>());
            }

            // Same steps as Intersection, but the result comes from a PolyTree, which keeps the
            // outer/hole nesting explicit.
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { this, other }) : null;

            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);
            List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(other);

            // Compute clipper exact intersection
            PolyTree tree = ClipperTools.IntersectionWithClipperLibAccurateButSlow(thisPaths, otherPaths, PolyFillType.pftEvenOdd);
            MxMultiPolygon res = ClipperTools.PolyTreeToMxMultiPolygon(tree, unMameloner);
            
            return res;
        }

        /// <summary>
        /// Determines whether this polygon is colinear to an other array.
        /// </summary>
        /// <param name="other">The other array.</param>
        /// <returns>
        /// <c>true</c> if this polygon is colinear to an other array; otherwise, <c>false</c>.
        /// </returns>
        public bool IsColinearTo(IPolygonFamily other)
        {
            //If no common area 
            if (Envelope.MinX > other.Envelope.MaxX || Envelope.MaxX < other.Envelope.MinX || Envelope.MinY > other.Envelope.MaxY || Envelope.MaxY < other.Envelope.MinY)
            {
                return false;
            }
            else
            {
                List<MxPolygon> list = new List<MxPolygon>();

                if (other is MxPolygon)
                {
                    list.Add(other as MxPolygon);
                }
                else
                {
                    // Any other kind of IPolygonFamily that is not an MxMultiPolygon makes this
                    // cast yield null and the next line throw.
                    list.AddRange((other as MxMultiPolygon).Polygons);
                }

                foreach (var poly in list)
                {
                    if (IsColinearTo(poly))
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Determines whether this polygon is colinear to another.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// <c>true</c> if this polygon is colinear to an other; otherwise, <c>false</c>.
        /// </returns>
        public bool IsColinearTo(MxPolygon other)
        {
            //If no common area 
            if (Envelope.MinX > other.Envelope.MaxX || Envelope.MaxX < other.Envelope.MinX || Envelope.MinY > other.Envelope.MaxY || Envelope.MaxY < other.Envelope.MinY)
            {
                return false;
            }
            else
            {
                foreach (MxPolyline ring in other.GetRings())
                {
                    // Close ring count test
                    int count = ring.PointCount;
                    Position2D[] vertices = ring.GetPositionsArray();

                    for (int i = 0; i < count - 1; i++)
                    {
                        Position2D p1 = vertices[i];
                        Position2D p2 = vertices[i + 1];

                        // Orders the pair by X, then Y, so a segment and its reversal compare the
                        // same way.
                        if (p1.X > p2.X || (p1.X == p2.X && p1.Y > p2.Y))
                        {
                            p1 = vertices[i + 1];
                            p2 = vertices[i];
                        }

                        foreach (MxPolyline ourRing in GetRings())
                        {
                            // Close ring count test
                            int ourCount = ourRing.PointCount;
                            Position2D[] ourVertices = ourRing.GetPositionsArray();

                            for (int t = 0; t < ourCount - 1; t++)
                            {
                                Position2D op1 = ourVertices[t];
                                Position2D op2 = ourVertices[t + 1];
                                if (op1.X > op2.X || (op1.X == op2.X && op1.Y > op2.Y))
                                {
                                    op1 = ourVertices[t + 1];
                                    op2 = ourVertices[t];
                                }

                                // Check equivalence of the 2 Polylines
                                if (((p1.X == op1.X) && (p1.Y == op1.Y)) && ((p2.X == op2.X) && (p2.Y == op2.Y)))
                                {
                                    return true;
                                }

                                // Both segments on the same vertical line: their Y ranges are
                                // tested for overlap.
                                if (p1.X == op1.X && p1.X == op2.X && p2.X == op1.X && p2.X == op2.X)
                                {
                                    if ((p1.Y <= op1.Y && p2.Y > op1.Y) || (p1.Y < op2.Y && p2.Y >= op2.Y) || (p1.Y >= op1.Y && p1.Y < op2.Y))
                                    {
                                        return true;
                                    }
                                }

                                // Both segments on the same horizontal line: their X ranges are
                                // tested for overlap. Slanted segments that overlap are never
                                // detected.
                                if (p1.Y == op1.Y && p1.Y == op2.Y && p2.Y == op1.Y && p2.Y == op2.Y)
                                {
                                    if ((p1.X <= op1.X && p2.X > op1.X) || (p1.X < op2.X && p2.X >= op2.X) || (p1.X >= op1.X && p1.X < op2.X))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Difference between 2 polygons
        /// </summary>
        /// <param name="other">IMXPolygon</param>
        /// <returns>Soustracted multipolygon</returns>
        public MxMultiPolygon Difference(IPolygonFamily other, bool mamelone = true)
        {
            //If no common area 
            if (Envelope.MinX > other.Envelope.MaxX || Envelope.MaxX < other.Envelope.MinX || Envelope.MinY > other.Envelope.MaxY || Envelope.MaxY < other.Envelope.MinY)
            {
                // Disjoint boxes mean nothing is removed, so this same instance is returned, not a
                // copy.
                return new MxMultiPolygon(new List<MxPolygon>() { this });
            }
            else
            {
                UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { this, other }) : null;

                // Convert polygons into Clipper paths
                List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);
                List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(other);
                
                // Compute clipper exact difference
                MxMultiPolygon res = ClipperTools.PathsToMxMultiPolygon(ClipperTools.DifferenceWithClipperLib(thisPaths, otherPaths, PolyFillType.pftEvenOdd), unMameloner);
                
                return res;
            }
        }
        /// <summary>
        /// Difference entre polygones
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public MxMultiPolygon DifferenceAccurateButSlow(IPolygonFamily other, bool mamelone = true)
        {
            // There is no intersection
            if (Envelope.MinX > other.Envelope.MaxX || Envelope.MaxX < other.Envelope.MinX || Envelope.MinY > other.Envelope.MaxY || Envelope.MaxY < other.Envelope.MinY)
            {
                return new MxMultiPolygon(new List<MxPolygon>() { this });
            }

            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { this, other }) : null;
            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);
            List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(other);

            // Compute clipper exact difference
            PolyTree tree = ClipperTools.DifferenceWithClipperLibAccurateButSlow(thisPaths, otherPaths, PolyFillType.pftEvenOdd);
            MxMultiPolygon res = ClipperTools.PolyTreeToMxMultiPolygon(tree, unMameloner);

            return res;
        }

        /// <summary>
        /// Union of 2 polygons
        /// </summary>
        /// <param name="other">polygon</param>
        /// <returns>Union multipolygon</returns>
        public MxMultiPolygon Union(IPolygonFamily other, bool mamelone = true)
        {
            // No envelope shortcut here: disjoint inputs still go through Clipper and come back as
            // separate polygons.
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { this, other }) : null;

            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);
            List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(other);
         
            // Compute clipper exact union
            MxMultiPolygon res = ClipperTools.PathsToMxMultiPolygon(ClipperTools.UnionWithClipperLib(thisPaths, otherPaths, PolyFillType.pftEvenOdd), unMameloner);
            
            return res;
        }

        public static MxMultiPolygon UnionSimplePolygons(List<MxPolygon> polygons, bool mamelone = true)
        {
            // Only each polygon's outer ring is used, so holes are dropped. NonZero filling merges
            // rings that overlap, whatever their orientation.
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(polygons.Select(o => (IMxGeometry)o).ToList()) : null;

            List<List<IntPoint>> thisPaths = new List<List<IntPoint>>();

            foreach (var poly in polygons)
            {
                thisPaths.Add(ClipperTools.MxPolygonToSinglePath(poly));
            }

            // Compute clipper exact union
            MxMultiPolygon res = ClipperTools.PathsToMxMultiPolygon(ClipperTools.UnionWithClipperLib(thisPaths, PolyFillType.pftNonZero), unMameloner);

            return res;
        }

        public MxMultiPolygon Union(List<MxPolygon> polygons, bool mamelone = true)
        {
            // The unmameloner is built from the list only, not from this polygon.
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(polygons.Select(o => (IMxGeometry)o).ToList()) : null;

            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);

            List<List<IntPoint>> otherPaths = new List<List<IntPoint>>();

            foreach (var poly in polygons)
            {
                otherPaths.Add(ClipperTools.MxPolygonToSinglePath(poly));
            }

            // Compute clipper exact union
            MxMultiPolygon res = ClipperTools.PathsToMxMultiPolygon(ClipperTools.UnionWithClipperLib(thisPaths, otherPaths, PolyFillType.pftNonZero), unMameloner);
    
            return res;
        }

        /// <summary>
        ///  Union entre polygones
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public MxMultiPolygon UnionAccurateButSlow(IPolygonFamily other, bool mamelone = true)
        {
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { this, other }) : null;

            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(this);
            List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(other);

            // Compute clipper exact union
            PolyTree tree = ClipperTools.UnionWithClipperLibAccurateButSlow(thisPaths, otherPaths, PolyFillType.pftEvenOdd);
            MxMultiPolygon res = ClipperTools.PolyTreeToMxMultiPolygon(tree, unMameloner);

            return res;
        }

        /// <summary>
        /// Determines whether the point is in this polygon.
        /// </summary>
        /// <param name="point">The point to test.</param>
        /// <returns>
        /// <c>true</c> if point is in polygon; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(MxPoint point)
        {
            return Contains(point.X, point.Y);
        }

        /// <summary>
        /// Determines whether the point( coordinates) is in this polygon.
        /// </summary>
        /// <param name="x">x coordinate</param>
        /// <param name="y">y coordinate</param>
        /// <returns>
        /// <c>true</c> if point is in polygon; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(double x, double y)
        {
            // If the point is outside of the bounding box, it's outside of the polygon (Points included on limits are considered as contained, so we need a test without excluding bounds)
            if (x < Envelope.MinX || x > Envelope.MaxX || y < Envelope.MinY || y > Envelope.MaxY)
            {
                return false;
            }

            bool contains = false;

            // Get outer ring that is supposed to contain holes
            MxPolyline outerRing = _Rings[0];
            // A point on the outer ring counts as inside.
            bool isContained = RingContainsPoint(outerRing, x, y, true);

            // If the point is inside the outer ring, check then the other rings
            if (isContained)
            {
                contains = true;

                for (int k = _Rings.Count, i = 1; i < k; i++)
                {
                    // Check if the point is inside one of the holes (included borders...)
                    MxPolyline currentRing = _Rings[i];
                    // A point on a hole border is not inside the hole, so it stays contained.
                    bool isInsideHole = RingContainsPoint(currentRing, x, y, false);

                    // If it is inside the hole, the test is stopped
                    if (isInsideHole)
                    {
                        contains = false;
                        break;
                    }
                }
            }

            return contains;
        }

        /// <summary>
        /// Determines whether the point coordinates are included inside the line.
        /// </summary>
        /// <param name="line">Line geometry on which test should be done</param>
        /// <param name="x">Point x coordinate (Mercator projection)</param>
        /// <param name="y">Point y coordinate (Mercator projection)</param>
        /// <returns>True if inside, false if outside</returns>
        private static bool RingContainsPoint(MxPolyline line, double x, double y, bool lineIncludedInSurface)
        {
            // Ensure all vertices of the polygon is sequentially linked
            int numPoints = line.PointCount;
            var positions = line.GetPositionsArray();

            // True if inside
            bool oddNodes = false;

            // Init with first and last positions
            Position2D pi = positions[0];
            // Starts from the second-to-last position because the last one repeats the first; the
            // ring must be closed and hold at least two positions.
            Position2D pj = positions[positions.Length - 2];

            // Check each side of the line
            for (int i = 1; i < numPoints; ++i)
            {
                // If the current position is equal to the limit point, early out
                if (pi.X == x && pi.Y == y)
                {
                    return lineIncludedInSurface;
                }

                // Check if the point is aligned with those two point vertically
                if ((pi.X == pj.X))
                {
                    // Check if the horizontal line going through our point (y) is crossing this line section
                    if ((pi.Y >= y) != (pj.Y >= y))
                    {
                        // Check if the point is left to the line section. In that case, there is an odd number of nodes.
                        if (x < pi.X)
                        {
                            oddNodes = !oddNodes;
                        }
                        else if (x == pi.X)
                        {
                            // Test if on the limit line
                            return lineIncludedInSurface;
                        }
                    }
                }

                // Else test if this is a horizontal line
                else if ((pi.Y == pj.Y))
                {
                    if ((y == pi.Y) && (pi.X >= x) != (pj.X >= x))
                    {
                        // Test if on the limit line.
                        return lineIncludedInSurface;
                    }
                }

                // Regular test for general case: if the horizontal line going through our point (y) is crossing this line section
                else if ((pi.Y >= y) != (pj.Y >= y))
                {
                    // Compute our line horizontal intersection
                    double intersection = (pj.X - pi.X) * (y - pi.Y) / (pj.Y - pi.Y) + pi.X;

                    if (x < intersection)
                    {
                        oddNodes = !oddNodes;
                    }
                    else if (x == intersection)
                    {
                        // Test if on the limit line.
                        return lineIncludedInSurface;
                    }
                }

                // Add 2 positions each time
                pj = pi;
                pi = positions[i];
            }

            return oddNodes;
        }

        /// <summary>
        /// Centroid computation.
        /// </summary>
        public MxPoint Centroid
        {
            get
            {
                // Any failure, such as no crossings or an odd count, gives null instead of an
                // exception.
                try
                {
                    List<double> secondCoordinate = new List<double>();
                    // Uses a horizontal line through the middle of the box and collects the X
                    // positions where ring edges cross it.
                    double coordDivide = (Envelope.MaxY + Envelope.MinY) / 2;

                    foreach (var ring in _Rings)
                    {
                        var vertices = ring.GetPositionsArray();
                        int count = vertices.Length;
                        Position2D p1 = vertices[0];
                        Position2D p2 = vertices[vertices.Length - 1];

                        // Each ring is always considered closed
                        for (int j = 1; j <= count; j++)
                        {
                            // The first pair checked is the last vertex and the first one, so a
                            // ring does not need to be closed for this pass.
                            if ((p1.Y >= coordDivide) != (p2.Y >= coordDivide))
                            {
                                if (p1.X == p2.X)
                                {
                                    secondCoordinate.Add(p1.X);
                                }
                                else
                                {
                                    double coefA = (p2.Y - p1.Y) / (p2.X - p1.X);
                                    double coefB = p1.Y - coefA * p1.X;
                                    double longInter = (coordDivide - coefB) / coefA;
                                    secondCoordinate.Add(longInter);
                                }
                            }
                            
                            // Only go to the second last point (polygons are closed)
                            if (j < count)
                            {
                                p2 = p1;
                                p1 = vertices[j];
                            }
                        }
                    }

                    int indiceX1 = 0;
                    int indiceX2 = 1;   
                    int nX = secondCoordinate.Count;

                    // With two or fewer crossings, the first two are used as they are. With fewer
                    // than two, indexing throws and null is returned.
                    if (nX > 2)
                    {
                        secondCoordinate.Sort();
                        double XCenter = (Envelope.MaxX + Envelope.MinX) / 2;
                        double XDistMin = double.MaxValue;
                        int nindiceX1 = 0;

                        // Sorted crossings pair up as entry and exit. The pair whose midpoint lies
                        // nearest the center of the box is chosen, so the point lands inside the
                        // shape, not at the true centroid. Crossings 0,2,6,10 with center 5 give
                        // midpoints 1 and 8, so the pair 6,10 is chosen and the result is X=8.
                        for (int i = 0; i < nX; i += 2)
                        {
                            double XInter = (secondCoordinate[i] + secondCoordinate[i + 1]) / 2;
                            double XDist = Math.Abs(XInter - XCenter);
                            
                            if (XDist < XDistMin)
                            {
                                XDistMin = XDist;
                                nindiceX1 = i;
                            }
                        }
                        
                        indiceX1 = nindiceX1;
                        indiceX2 = nindiceX1 + 1;
                    }

                    // The result is built as a 2D point.
                    return new MxPoint((secondCoordinate[indiceX1] + secondCoordinate[indiceX2]) / 2, coordDivide);
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Computes Surface
        /// </summary>
        public double Area
        {
            get
            {
                int nbRings = _Rings.Count;

                // Compute the area of the "main" ring
                double area = AreaFromClosedPolyline(_Rings[0]);

                for (int i = 1; i < nbRings; i++)
                {
                    // Remove the area of the other rings holes)
                    area -= AreaFromClosedPolyline(_Rings[i]);
                }

                return area;
            }
        }

        /// <summary>
        /// Return the surface of the polyline, the polyline must be closed
        /// </summary>
        /// <param name="line">Polyline that will be computed</param>
        /// <returns>Area in square meter</returns>
        private static double AreaFromClosedPolyline(MxPolyline line)
        {
            // The last vertex is taken to repeat the first, so the closing edge comes from that
            // pair. Unit square (0,0),(1,0),(1,1),(0,1),(0,0): sum 2, area 1.
            int numVertices = line.PointCount - 1;
            Position2D[] positions = line.GetPositionsArray();
            double area = 0;

            for (int i = 0; i < numVertices; ++i)
            {
                Position2D p1 = positions[i];
                Position2D p2 = positions[i + 1];
                area += (p1.X * p2.Y) - (p2.X * p1.Y);
            }

            // The absolute value makes the area the same whatever the winding.
            return Math.Abs(area * 0.5);
        }

        /// <summary>
        /// Gets Envelope of the geometry
        /// </summary>
        public MxEnvelope Envelope
        {
            get { return _MxEnvelope; }
        }

        /// <summary>
        /// Is this geometry empty (no vertices inside) ?
        /// </summary>
        public bool IsEmpty
        {
            get { return _Rings.Count == 0; }
        }

        public List<Position2D> Positions
        {
            get 
            {
                List<Position2D> positions = new List<Position2D>();

                foreach (var ring in _Rings)
                {
                    positions.AddRange(ring.GetPositionsArray());
                }

                return positions;
            }
        }

        /// <summary>
        /// Is this geometry valid ?
        /// </summary>
        public GeometriesValidationErrors IsValid
        {
            get
            {
                var ringCount = _Rings.Count;

                // Check if each ring is closed
                for (int i = 0; i < ringCount; i++)
                {
                    if (!_Rings[i].IsClosed)
                    {
                        return GeometriesValidationErrors.RingNotClosed;
                    }
                }

                // Check each vertex of each hole is included inside the outer hole
                if (ringCount > 1)
                {
                    // Create a polygon with the outer ring only
                    MxPolygon outerPolygon = new MxPolygon(_Rings[0]);

                    // Check all holes are included inside the polygon
                    for (int i = 1; i < ringCount; i++)
                    {
                        Position2D point = _Rings[i].GetFirstPosition();

                        // Only the first vertex of each hole is tested. It must lie strictly
                        // inside or on the outer ring.
                        if (!outerPolygon.Contains(new MxPoint(point.X, point.Y)))
                        {
                            return GeometriesValidationErrors.HolesIsOutsideOuterHoles;
                        }
                    }
                }   
                
                // Compute the surface
                if (Area < _MINIMUM_AREA_FOR_VALIDATION)
                {
                    return GeometriesValidationErrors.AreaTooSmall;
                }

                return GeometriesValidationErrors.None;
            }
        }

        /// <summary>
        /// Determines whether this instance is equivalent to the specified other geometry.
        /// </summary>
        /// <param name="other">The other geometry.</param>
        /// <returns>
        /// <c>true</c> if [is equivalent to] [the specified other geometry]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEquivalent(IMxGeometry other)
        {
            MxPolygon p = other as MxPolygon;
            return p != null && IsEquivalent(p);
        }

        /// <summary>
        /// Determines whether this instance is equivalent to the specified other polygon.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// <c>true</c> if [is equivalent to] [the specified other polygon]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEquivalent(MxPolygon other)
        {
            if (RingCount != other.RingCount)
            {
                return false;
            }

            // The outer rings must match, while holes may appear in any order.
            if (!GetRing(0).IsEquivalent(other.GetRing(0)))
            {
                return false;
            }

            for (int i = 1; i < RingCount; i++)
            {
                bool ringFound = false;

                for (int j = 1; j < other.RingCount; j++)
                {
                    if (GetRing(i).IsEquivalent(other.GetRing(j)))
                    {
                        ringFound = true;
                        break;
                    }
                }

                if (!ringFound)
                {
                    return false;
                }
            }

            return true;
        }

        public MxPolygon GetClockwise()
        {
            int k = RingCount; 
            
            List<MxPolyline> sortedLines = new List<MxPolyline>();
            // The outer ring and the holes pass opposite flags to GetClockwise.
            sortedLines.Add(_Rings[0].GetClockwise(true));
            
            for (int i = 1; i < k; i++)
            {
                sortedLines.Add(_Rings[i].GetClockwise(false));
            }
            
            return new MxPolygon(sortedLines);
        }

        public bool IsClockwise()
        {
            int k = RingCount;
          
            for (int i = 0; i < k; i++)
            {
                // The outer ring must be clockwise and every hole must not be.
                if (!(_Rings[i].IsClockwise() ^ i > 0))
                {
                    return false;
                }
            }
            
            return true;
        }

        /// <summary>
        /// The static form of the EvenOdd union, for two polygons given as arguments.
        /// </summary>
        public static MxMultiPolygon Union(MxPolygon polygon1, MxPolygon polygon2, bool mamelone = true)
        {
            UnMameloner unMameloner = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry> { polygon1, polygon2 }) : null;

            // Convert polygons into Clipper paths
            List<List<IntPoint>> thisPaths = ClipperTools.MxIPolygonToPaths(polygon1);
            List<List<IntPoint>> otherPaths = ClipperTools.MxIPolygonToPaths(polygon2);

            // Compute clipper exact union
            MxMultiPolygon res = ClipperTools.PathsToMxMultiPolygon(ClipperTools.UnionWithClipperLib(thisPaths, otherPaths, PolyFillType.pftEvenOdd), unMameloner);

            return res;
        }
    }
}
