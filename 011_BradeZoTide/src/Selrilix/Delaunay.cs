using System;
using System.Collections.Generic;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;

namespace BradeZo.Tide.Selrilix
{
    /// <summary>
    /// Represents a triangle
    /// </summary>
    [Serializable()]
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = false)]
    public struct Triangle
    {
        /// <summary>
        /// The empty (invalid) triangle
        /// </summary>
        public static Triangle Empty;

        /// <summary>
        /// Index of the first point
        /// </summary>
        public int p1;
        /// <summary>
        /// Index of the second point
        /// </summary>
        public int p2;
        /// <summary>
        /// Index of the third point
        /// </summary>
        public int p3;

        /// <summary>
        /// Full constructor
        /// </summary>
        /// <param name="point1">Index of the first point</param>
        /// <param name="point2">Index of the second point</param>
        /// <param name="point3">Index of the third point</param>
        public Triangle(int point1, int point2, int point3)
        {
            // The indices refer to the vertex list passed to Delauney.Triangulate and to the saved
            // triangle cache, so they are only meaningful against that same point order.
            p1 = point1;
            p2 = point2;
            p3 = point3;

        }

        /// <summary>
        /// Returns True if the instance is invalid
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            // Empty is the default struct with all indices 0, so a real triangle (0, 0, 0) would
            // also test as empty.
            return (p1 == Empty.p1 && p2 == Empty.p2 && p3 == Empty.p3);
        }

    }
    /// <summary>
    /// Represents  edge
    /// </summary>
    public class Edge : System.IEquatable<Edge>
    {
        #region Public fields -----------------------------------------------------------------------------
        /// <summary>
        /// Index of the first point
        /// </summary>
        public int p1;
        /// <summary>
        /// Index of the second point
        /// </summary>
        public int p2;        
        #endregion
        #region Ctors -------------------------------------------------------------------------------------
        /// <summary>
        /// Full constructor
        /// </summary>
        /// <param name="point1">Index of the first point</param>
        /// <param name="point2">Index of the second point</param>
        public Edge(int point1, int point2)
        {
            p1 = point1;
            p2 = point2;
        }
        /// <summary>
        /// Default constructor, not to be used
        /// </summary>
        public Edge()
            : this(0,0)
        {
        }

        #endregion
        #region IEquatable<Edge> members -----------------------------------------------------------------
        /// <summary>
        /// Check if the instance matches another one
        /// </summary>
        /// <param name="other">The instance to check against</param>
        /// <returns>True if the two instances match</returns>
        public bool Equals(Edge other)
        {
            // Edges are undirected: (a, b) equals (b, a), which the duplicate-edge removal in
            // Triangulate relies on.
            return ((p1 == other.p2 && p2 == other.p1) || (p1 == other.p1 && p2 == other.p2));
        }

        /// <summary>
        /// Check if the instance matches another one
        /// </summary>
        /// <param name="other">The instance to check against</param>
        /// <returns>True if the two instances match</returns>
        public override bool Equals(object obj)
        {
            Edge other = obj as Edge;
            bool rc = other != null && Equals(other);
            return rc;
        }

        /// <summary>
        /// Override default GetHashCode, required by base class
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Uses the smaller index in the high bits so that reversed edges hash alike; this
            // stays distinct only while indices fit in 16 bits.
            return ((Math.Min(p1, p2) << 16) + Math.Max(p1, p2));
        }
        #endregion
    }
    /// <summary>
    /// Represents a positioned object with no functionality except Position property
    /// </summary>
    public class MiniPositioned : IPositioned
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="x">The x coordinate</param>
        /// <param name="y">The y coordinate</param>
        public MiniPositioned(double x, double y)
        {
            // x and y are taken as Mercator coordinates, matching the Position.X and Position.Y
            // used by the triangulation.
            Position = Position.FromMercator(x, y);
        }
        #region IPositioned Implementation
        /// <summary>
        /// Gets the geographical position of the underlying object in mercator coordinates
        /// </summary>
        public Position Position
        {
            get;
            private set;
        }
        #endregion
    }

    /// <summary>
    /// Partial implementation of the Delauney triangularization algorithm
    /// </summary>
    public class Delauney
    {
        #region public methods

        /// <summary>
        /// Ctor
        /// </summary>
        public Delauney()
        {
         
        }

        /// <summary>
        /// Generates a list of triangles using the Delauney triangularization algorithm
        /// </summary>
        /// <param name="vertex">List of points</param>
        /// <returns>Resulting triangulation</returns>
        public static List<Triangle> Triangulate(List<IPositioned> vertex)
        {
           
            // nv is captured before the three super-triangle vertices are appended, so indices nv
            // to nv + 2 mark super-triangle corners.
            int nv = vertex.Count;
            if (nv < 3)
            {
                throw new ArgumentException("Need at least three vertices for triangulation");
            }
            // This caps the triangle count rather than the edge count; a mesh that outgrows 4 * nv
            // triangles throws instead of growing.
            int max_edge_count = 4 * nv;
            
            // Find the maximum and minimum vertex bounds.
            // This is to allow calculation of the bounding triangle
            double xmin = vertex[0].Position.X;
            double ymin = vertex[0].Position.Y;
            double xmax = xmin;
            double ymax = ymin;

            for (int i = 1; i < nv; ++i)
            {
                if (vertex[i].Position.X < xmin) xmin = vertex[i].Position.X;
                if (vertex[i].Position.X > xmax) xmax = vertex[i].Position.X;
                if (vertex[i].Position.Y < ymin) ymin = vertex[i].Position.Y;
                if (vertex[i].Position.Y > ymax) ymax = vertex[i].Position.Y;
            }

            double dx = xmax - xmin;
            double dy = ymax - ymin;
            // The super triangle is sized from the larger span so that it encloses every point
            // with a margin of about two spans.
            double dmax = (dx > dy) ? dx : dy;
            double xmid = (xmax + xmin) * 0.5;
            double ymid = (ymax + ymin) * 0.5;


            // Set up the supertriangle
            // This is a triangle which encompasses all the sample points.
            // The supertriangle coordinates are added to the end of the
            // vertex list. The supertriangle is the first triangle in
            // the triangle list.
            vertex.Add(new MiniPositioned(xmid - 2.0 * dmax , ymid - dmax));
            vertex.Add(new MiniPositioned(xmid, ymid + 2.0 * dmax ));
            vertex.Add(new MiniPositioned(xmid + 2.0 * dmax , ymid - dmax ));

            List<Triangle> mTriangles = new List<Triangle>();
            mTriangles.Add(new Triangle(nv, nv + 1, nv + 2));
            // Include each point one at a time into the existing mesh
            for (int i = 0; i < nv; ++i)
            {
                List<Edge> _edges = new List<Edge>();
                // Set up the edge buffer.
                // If the point (Vertex(i).x,Vertex(i).y) lies inside the circumcircle then the
                // three edges of that triangle are added to the edge buffer
                // and that triangle is removed.

                for (int j = 0; j < mTriangles.Count; ++j)
                {
                    // Every triangle whose circumcircle holds the new point is removed; their
                    // edges outline the hole to be re-triangulated.
                    if (InCircle(vertex[i].Position, vertex[mTriangles[j].p1].Position, vertex[mTriangles[j].p2].Position, vertex[mTriangles[j].p3].Position))
                    {
                        _edges.Add(new Edge(mTriangles[j].p1, mTriangles[j].p2));
                        _edges.Add(new Edge(mTriangles[j].p2, mTriangles[j].p3));
                        _edges.Add(new Edge(mTriangles[j].p3, mTriangles[j].p1));
                        
                        // Toast this triangle
                        mTriangles.RemoveAt(j);
                        // Steps back after RemoveAt so the triangle that slid into slot j is not
                        // skipped.
                        --j;
                    }
                }

                // Always true inside this loop.
                if (i < nv)
                {
                    //Remove duplicate edges
                    //Note: if all triangles are specified anticlockwise then all
                    //interior edges are opposite pointing in direction

                    for (int j = _edges.Count - 2; j >= 0; --j)
                    {
                        // An edge shared by two removed triangles is interior to the hole, so both
                        // copies are dropped and only the hole boundary remains.
                        for (int k = _edges.Count - 1; k >= j + 1; --k)
                        {
                            if (_edges[j].Equals(_edges[k]))
                            {
                                _edges.RemoveAt(k);
                                _edges.RemoveAt(j);
                                // Both removals shift the list; the extra decrement keeps k in
                                // range after two elements are gone.
                                --k;
                            }
                        }
                    }

                    // Form new triangles for the current point
                    // Skipping over any tagged edges.
                    // All edges are arranged in clockwise order.
                    for (int j = 0; j < _edges.Count; ++j)
                    {
                        if (mTriangles.Count >= max_edge_count)
                        {
                            throw new BradeZoException("Exceeded maximum edges");
                        }
                        // Each boundary edge joined to the new point forms one new triangle,
                        // filling the hole.
                        mTriangles.Add(new Triangle(_edges[j].p1, _edges[j].p2, i));
                    }
                    _edges = null;
                }
            }

            // Remove exisiting mmSupertriangle.
            for (int i = mTriangles.Count - 1; i >= 0; --i)
            {
                // Any triangle still touching a super-triangle corner is dropped, which also
                // removes triangles along the convex hull edge that rely on it.
                if (mTriangles[i].p1 >= nv || mTriangles[i].p2 >= nv || mTriangles[i].p3 >= nv)
                {
                    mTriangles.RemoveAt(i);
                    continue;
                }
            }
            // Removes the three appended super-triangle vertices so the caller's list is back to
            // its original length.
            vertex.RemoveAt(vertex.Count - 1);
            vertex.RemoveAt(vertex.Count - 1);
            vertex.RemoveAt(vertex.Count - 1);
            mTriangles.TrimExcess();
                  
            return mTriangles;
        }

        #endregion
        #region Private methods
        /// <summary>
        /// Return TRUE if a point (xp,yp) lies inside the circumcircle
        /// made up by points (x1,y1) (x2,y2) (x3,y3).
        /// NOTE: A point on the edge is inside the circumcircle
        /// </summary>
        /// <param name="p">Position to be checked</param>
        /// <param name="p1">Position of triangle point #1</param>
        /// <param name="p2">Position of triangle point #2</param>
        /// <param name="p3">Position of triangle point #3</param>
        /// <returns>true if the position is within the circle</returns>
        static bool InCircle(Position p, Position p1, Position p2, Position p3)
        {
            // Three points with the same Y give no circumcircle, so such a triangle never contains
            // a point.
            if (Math.Abs(p1.Y - p2.Y) < double.Epsilon && Math.Abs(p2.Y - p3.Y) < double.Epsilon)
            {
                //    INCIRCUM - F - Points are coincident !!
                return false;
            }
            double m1, m2, mx1, mx2, my1, my2;
            double x, y;
            // Check for coincident points
            if (Math.Abs(p2.Y - p1.Y) < double.Epsilon)
            {
                m2 = -(p3.X - p2.X) / (p3.Y - p2.Y);
                mx2 = (p2.X + p3.X) * 0.5;
                my2 = (p2.Y + p3.Y) * 0.5;
                //    Calculate circumcircle x,y centre
                x = (p2.X + p1.X) * 0.5;
                y = m2 * (x - mx2) + my2;
            }
            else if (Math.Abs(p3.Y - p2.Y) < double.Epsilon)
            {
                m1 = -(p2.X - p1.X) / (p2.Y - p1.Y);
                mx1 = (p1.X + p2.X) * 0.5;
                my1 = (p1.Y + p2.Y) * 0.5;
                //    Calculate circumcircle x,y centre
                x = (p3.X + p2.X) * 0.5;
                y = m1 * (x - mx1) + my1;
            }
            else
            {
                m1 = -(p2.X - p1.X) / (p2.Y - p1.Y);
                m2 = -(p3.X - p2.X) / (p3.Y - p2.Y);
                mx1 = (p1.X + p2.X) * 0.5;
                mx2 = (p2.X + p3.X) * 0.5;
                my1 = (p1.Y + p2.Y) * 0.5;
                my2 = (p2.Y + p3.Y) * 0.5;
                //    Calculate circumcircle x,y centre
                x = (m1 * mx1 - m2 * mx2 + my2 - my1) / (m1 - m2);
                y = m1 * (x - mx1) + my1;
            }
            // Calculate radius squared all at once
            double rad2 = (p2.X - x) * (p2.X - x) + (p2.Y - y) * (p2.Y - y);
            // Calculate distance of testpoint from centre
            double dist = (p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y);
            // Points on the circle count as inside, so cocircular points also cause triangles to
            // be replaced.
            return (dist <= rad2);
        }

        #endregion
    }
}
