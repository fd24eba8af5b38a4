// Stands in for the core of the classic Clipper 6 library (namespace ClipperLib: Clipper, IntPoint, PolyNode,
// PolyTree), which no registry serves. Only the members that 007 calls, handing the clipping to the served Clipper2
// package. Compiled into 007's project (BradeZo.Geometries.csproj) beside 007's own ClipperLib enums and exception,
// so that these types stay internal like them.
using System.Collections.Generic;
using Clipper2Lib;

namespace ClipperLib
{
    /// <summary>
    /// Integer point of a clipping path.
    /// </summary>
    internal struct IntPoint
    {
        public long X;
        public long Y;

        public IntPoint(long x, long y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// One contour of a clipping result, with the contours nested inside it.
    /// </summary>
    internal class PolyNode
    {
        private readonly List<IntPoint> _Contour = new List<IntPoint>();
        private readonly List<PolyNode> _Childs = new List<PolyNode>();

        public List<IntPoint> Contour
        {
            get { return _Contour; }
        }

        public List<PolyNode> Childs
        {
            get { return _Childs; }
        }

        public int ChildCount
        {
            get { return _Childs.Count; }
        }

        public bool IsHole { get; private set; }

        public bool IsOpen { get; private set; }

        internal PolyNode AddChild(Path64 path, bool isHole, bool isOpen)
        {
            PolyNode child = new PolyNode { IsHole = isHole, IsOpen = isOpen };
            foreach (Point64 point in path)
            {
                child._Contour.Add(new IntPoint(point.X, point.Y));
            }
            _Childs.Add(child);
            return child;
        }
    }

    /// <summary>
    /// Root of a clipping result: its children are the outer contours, then the open paths.
    /// </summary>
    internal class PolyTree : PolyNode
    {
    }

    /// <summary>
    /// Clips subject paths by clip paths, through Clipper2's <see cref="Clipper64"/>.
    /// </summary>
    internal class Clipper
    {
        private readonly Clipper64 _Clipper = new Clipper64();
        private bool _HasOpenPaths;

        public void AddPath(List<IntPoint> path, PolyType polyType, bool closed)
        {
            Path64 path64 = new Path64(path.Count);
            foreach (IntPoint point in path)
            {
                path64.Add(new Point64(point.X, point.Y));
            }

            if (!closed)
            {
                // Clipper2, like Clipper 6, clips open paths only as subjects.
                if (polyType != PolyType.ptSubject)
                {
                    throw new ClipperException("AddPath: open paths must be subject.");
                }
                _HasOpenPaths = true;
                _Clipper.AddOpenSubject(path64);
            }
            else if (polyType == PolyType.ptSubject)
            {
                _Clipper.AddSubject(path64);
            }
            else
            {
                _Clipper.AddClip(path64);
            }
        }

        public void AddPaths(List<List<IntPoint>> paths, PolyType polyType, bool closed)
        {
            foreach (List<IntPoint> path in paths)
            {
                AddPath(path, polyType, closed);
            }
        }

        /// <summary>
        /// True for a counter-clockwise path (area not negative), the way outer contours come out.
        /// </summary>
        public static bool Orientation(List<IntPoint> poly)
        {
            Path64 path64 = new Path64(poly.Count);
            foreach (IntPoint point in poly)
            {
                path64.Add(new Point64(point.X, point.Y));
            }
            return Clipper2Lib.Clipper.Area(path64) >= 0;
        }

        /// <summary>
        /// Writes the closed result paths into <paramref name="solution"/>, outer contours counter-clockwise and holes
        /// clockwise.
        /// </summary>
        public bool Execute(ClipType clipType, List<List<IntPoint>> solution, PolyFillType subjFillType, PolyFillType clipFillType)
        {
            if (_HasOpenPaths)
            {
                throw new ClipperException("Execute: open paths need a PolyTree.");
            }
            Paths64 result = new Paths64();
            bool succeeded = _Clipper.Execute(ToClipper2(clipType), ToFillRule(subjFillType, clipFillType), result);
            solution.Clear();
            foreach (Path64 path in result)
            {
                List<IntPoint> points = new List<IntPoint>(path.Count);
                foreach (Point64 point in path)
                {
                    points.Add(new IntPoint(point.X, point.Y));
                }
                solution.Add(points);
            }
            return succeeded;
        }

        /// <summary>
        /// Writes the result into <paramref name="polytree"/>: outer contours, their holes, the outer contours inside
        /// those holes, and so on; open result paths follow the outer contours at the root.
        /// </summary>
        public bool Execute(ClipType clipType, PolyTree polytree, PolyFillType subjFillType, PolyFillType clipFillType)
        {
            PolyTree64 tree = new PolyTree64();
            Paths64 openPaths = new Paths64();
            bool succeeded = _Clipper.Execute(ToClipper2(clipType), ToFillRule(subjFillType, clipFillType), tree, openPaths);
            polytree.Childs.Clear();
            CopyChildren(tree, polytree);
            foreach (Path64 path in openPaths)
            {
                polytree.AddChild(path, false, true);
            }
            return succeeded;
        }

        private static void CopyChildren(PolyPath64 from, PolyNode to)
        {
            for (int i = 0; i < from.Count; i++)
            {
                PolyPath64 child = from.Child(i);
                CopyChildren(child, to.AddChild(child.Polygon, child.IsHole, false));
            }
        }

        private static Clipper2Lib.ClipType ToClipper2(ClipType clipType)
        {
            switch (clipType)
            {
                case ClipType.ctIntersection: return Clipper2Lib.ClipType.Intersection;
                case ClipType.ctUnion: return Clipper2Lib.ClipType.Union;
                case ClipType.ctDifference: return Clipper2Lib.ClipType.Difference;
                default: return Clipper2Lib.ClipType.Xor;
            }
        }

        /// <summary>
        /// Clipper2 takes one fill rule for subject and clip; its rules keep <see cref="PolyFillType"/>'s order.
        /// </summary>
        private static FillRule ToFillRule(PolyFillType subjFillType, PolyFillType clipFillType)
        {
            if (subjFillType != clipFillType)
            {
                throw new ClipperException("Execute: Clipper2 takes one fill type for subject and clip.");
            }
            return (FillRule)subjFillType;
        }
    }
}
