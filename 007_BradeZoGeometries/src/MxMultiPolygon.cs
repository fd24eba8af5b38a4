/*
 * Collection of polygons with a cached bounding box, offering set operations, containment,
 * orientation and equivalence tests. Intersection, union and difference first reject by envelope
 * where they can and optionally build an UnMameloner from both inputs. They then convert both
 * sides to ClipperLib paths, run the operation with even-odd filling, and convert the result back.
 * The AccurateButSlow variants take the result as a PolyTree instead of flat paths. Update
 * computes the envelope at construction and again after MinimizeIt edits the list in place.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using GpuEngine;

namespace BradeZo.Geometries
{
    [DebuggerDisplay("{WktWriter.ExportToWkt(this)}")]
    public class MxMultiPolygon : IMxGeometry, IPolygonFamily
    {
        /// <summary>
        /// Shared with the caller: the constructor keeps the list it is given and Polygons hands it
        /// back out. The envelope is recomputed only by Update.
        /// </summary>
        private List<MxPolygon> _Polygons;
        private MxEnvelope _MxEnvelope;

        public MxMultiPolygon(List<MxPolygon> polygons)
        {
            Update(polygons);
        }

        /// <summary>
        /// The envelope is built only when the first polygon has a first ring with points. It
        /// starts from that polygon's box and is widened by the min and max corners of each other
        /// polygon. Otherwise the previous envelope stays, which for a new object is all zeros.
        /// </summary>
        private void Update(List<MxPolygon> polygons)
        {
            _Polygons = polygons;

            if (polygons != null && polygons.Count > 0
                && polygons[0].RingCount > 0
                && polygons[0].GetRing(0).PointCount > 0)
            {
                var env = polygons[0].Envelope;
                _MxEnvelope = new MxEnvelope(env.MaxX, env.MaxY, env.MinX, env.MinY);
                var l = polygons.Count;
                for (int i = 1; i < l; i++)
                {
                    var env2 = polygons[i].Envelope;
                    _MxEnvelope.Inflate(env2.MinX, env2.MinY);
                    _MxEnvelope.Inflate(env2.MaxX, env2.MaxY);
                }
            }
        }

        public static MxMultiPolygon CreateEmpty()
        {
            return new MxMultiPolygon(new List<MxPolygon>());
        }

        public int PolygonCount { get { return _Polygons.Count; } }

        public MxPolygon GetPolygon(int index) { return _Polygons[index]; }

        public List<MxPolygon> Polygons { get { return _Polygons; } }

        /// <summary>
        /// Returns a new empty result as soon as the two envelopes are disjoint; envelopes that
        /// only touch still go to the clipper. This test compares raw x values, without the wrap
        /// handling of MxEnvelope.Intersects. When mamelone is false, no UnMameloner is built and
        /// null is passed on.
        /// </summary>
        public MxMultiPolygon Intersection(IPolygonFamily other, bool mamelone = true)
        {
            if (this.Envelope.MinX > other.Envelope.MaxX
               || this.Envelope.MaxX < other.Envelope.MinX
               || this.Envelope.MinY > other.Envelope.MaxY
               || this.Envelope.MaxY < other.Envelope.MinY)
            {
                return new MxMultiPolygon(new List<MxPolygon>());
            }

            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolygonToPaths(other);

            var resultMPs = ClipperTools.PathsToMxMultiPolygon(ClipperTools.IntersectionWithClipperLib(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd), mml);

            return resultMPs;
        }

        /// <summary>
        /// Same flow as the polygon overload, with the polyline converted by MxIPolylineToPath.
        /// </summary>
        public MxMultiPolygon Intersection(MxMultiPolyline other, bool mamelone = true)
        {
            if (this.Envelope.MinX > other.Envelope.MaxX
                || this.Envelope.MaxX < other.Envelope.MinX
                || this.Envelope.MinY > other.Envelope.MaxY
                || this.Envelope.MaxY < other.Envelope.MinY)
            {
                return new MxMultiPolygon(new List<MxPolygon>());
            }

            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolylineToPath(other);

            var resultMPs = ClipperTools.PathsToMxMultiPolygon(ClipperTools.IntersectionWithClipperLib(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd), mml);

            return resultMPs;
        }

        /// <summary>
        /// A null other gives an empty result, and the result is rebuilt from a PolyTree by
        /// PolyTreeToMxMultiPolygon.
        /// </summary>
        public MxMultiPolygon IntersectionAccurateButSlow(IPolygonFamily other, bool mamelone = true)
        {
            if (other == null 
                || this.Envelope.MinX > other.Envelope.MaxX
                || this.Envelope.MaxX < other.Envelope.MinX
                || this.Envelope.MinY > other.Envelope.MaxY
                || this.Envelope.MaxY < other.Envelope.MinY)
            {
                return new MxMultiPolygon(new List<MxPolygon>());
            }

            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolygonToPaths(other);

            var resultPolyTree = ClipperTools.IntersectionWithClipperLibAccurateButSlow(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd);
            var resultMP = ClipperTools.PolyTreeToMxMultiPolygon(resultPolyTree, mml);

            return resultMP;
        }

        /// <summary>
        /// There is no envelope shortcut here, because disjoint inputs still contribute to a union.
        /// </summary>
        public MxMultiPolygon Union(IPolygonFamily other, bool mamelone = true)
        {
            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolygonToPaths(other);

            return ClipperTools.PathsToMxMultiPolygon(ClipperTools.UnionWithClipperLib(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd), mml);
        }

        /// <summary>
        /// Merges pairs that IsColinearTo reports and whose union comes out as exactly one polygon.
        /// After a merge the second polygon is removed, and i-- with break makes the outer loop
        /// revisit the merged polygon against every later one. With A, B, C where only A and C
        /// merge: at i 0, j 2 the list becomes AC, B, and AC is then compared with B. The method
        /// edits the live list, then Update refreshes the envelope.
        /// </summary>
        public void MinimizeIt(bool mamelone = true)
        {
            var polygons = Polygons;
            for (int i = 0; i < polygons.Count - 1; i++)
            {
                for (int j = i + 1; j < polygons.Count; j++)
                {
                    if (polygons[i].IsColinearTo(polygons[j]))
                    {
                        var res = polygons[i].Union(polygons[j], mamelone);
                        if (res.PolygonCount == 1)
                        {
                            polygons[i] = res.Polygons.First();
                            polygons.RemoveAt(j);
                            i--;
                            break;
                        }
                    }
                }
            }

            Update(polygons);
        }

        /// <summary>
        /// A null other returns this same instance, not a copy.
        /// </summary>
        public MxMultiPolygon UnionAccurateButSlow(IPolygonFamily other, bool mamelone = true)
        {
            if (other == null)
                return this;

            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolygonToPaths(other);

            var resultPolyTree = ClipperTools.UnionWithClipperLibAccurateButSlow(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd);
            var resultMP = ClipperTools.PolyTreeToMxMultiPolygon(resultPolyTree, mml);

            return resultMP;
        }

        /// <summary>
        /// Disjoint envelopes return this same instance, so the caller and the result share the
        /// polygon list.
        /// </summary>
        public MxMultiPolygon Difference(IPolygonFamily other, bool mamelone = true)
        {
            if (this.Envelope.MinX > other.Envelope.MaxX
                || this.Envelope.MaxX < other.Envelope.MinX
                || this.Envelope.MinY > other.Envelope.MaxY
                || this.Envelope.MaxY < other.Envelope.MinY)
            {
                return this;
            }

            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolygonToPaths(other);

            return ClipperTools.PathsToMxMultiPolygon(ClipperTools.DifferenceWithClipperLib(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd), mml);
        }

        public MxMultiPolygon DifferenceAccurateButSlow(IPolygonFamily other, bool mamelone = true)
        {
            if (other == null
                || this.Envelope.MinX > other.Envelope.MaxX
                || this.Envelope.MaxX < other.Envelope.MinX
                || this.Envelope.MinY > other.Envelope.MaxY
                || this.Envelope.MaxY < other.Envelope.MinY)
            {
                return this;
            }

            UnMameloner mml = mamelone ? ClipperTools.BuildUnMameloner(new List<IMxGeometry>() { this, other }) : null;
            var paths = ClipperTools.MxIPolygonToPaths(this);
            var paths2 = ClipperTools.MxIPolygonToPaths(other);

            var resultPolyTree = ClipperTools.DifferenceWithClipperLibAccurateButSlow(paths, paths2, ClipperLib.PolyFillType.pftEvenOdd);
            var resultMP = ClipperTools.PolyTreeToMxMultiPolygon(resultPolyTree, mml);

            return resultMP;
        }

        /// <summary>
        /// True when any polygon of this IsColinearTo any polygon of other. Other is read either as
        /// one MxPolygon or as the polygons of an MxMultiPolygon.
        /// </summary>
        public bool IsColinearTo(IPolygonFamily other)
        {
            if (other == null
                || this.Envelope.MinX > other.Envelope.MaxX
                || this.Envelope.MaxX < other.Envelope.MinX
                || this.Envelope.MinY > other.Envelope.MaxY
                || this.Envelope.MaxY < other.Envelope.MinY)
            {
                return false;
            }

            List<MxPolygon> _otherPolygons = new List<MxPolygon>();
            if (other is MxPolygon)
            {
                _otherPolygons.Add(other as MxPolygon);
            }
            else
            {
                _otherPolygons.AddRange((other as MxMultiPolygon).Polygons);
            }
            foreach (var otherPolygon in _otherPolygons)
            {
                foreach (var polygon in this.Polygons)
                {
                    if (polygon.IsColinearTo(otherPolygon))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gives the centroid of the first polygon only, not a combined centre of all of them;
        /// returns null when there are no polygons.
        /// </summary>
        public MxPoint Centroid
        {
            get
            {
                var polygons = Polygons;
                if (polygons == null || polygons.Count == 0)
                    return null;

                return polygons.First().Centroid;
            }
        }

        public bool Contains(MxPoint point)
        {
            return Contains(point.X, point.Y);
        }

        /// <summary>
        /// Rejects by envelope first, inclusive at the edges, then returns true as soon as any
        /// polygon contains the point.
        /// </summary>
        public bool Contains(double x, double y)
        {
            // test if bounded by envelope
            if (x < Envelope.MinX
               || x > Envelope.MaxX
               || y < Envelope.MinY
               || y > Envelope.MaxY)
            {
                return false;
            }

            bool isInsde = false;
            var count = Polygons.Count;
            for (int i = 0; i < count; i++)
            {
                if (Polygons[i].Contains(x, y))
                {
                    isInsde = true;
                    break;
                }
            }

            return isInsde;
        }

        /// <summary>
        /// Always reports no error; no checks are run.
        /// </summary>
        public GeometriesValidationErrors IsValid { get { return GeometriesValidationErrors.None; } }

        public MxEnvelope Envelope { get { return _MxEnvelope; } }

        /// <summary>
        /// A null list and an empty list both count as empty.
        /// </summary>
        public bool IsEmpty { get { return _Polygons == null || _Polygons.Count == 0; } }

        /// <summary>
        /// Concatenates every polygon's positions into one new list, in polygon order.
        /// </summary>
        public List<Position2D> Positions
        {
            get
            {
                var list = new List<Position2D>();
                foreach (var polygon in Polygons)
                {
                    list.AddRange(polygon.Positions);
                }
                return list;
            }
        }

        public bool IsEquivalent(IMxGeometry other)
        {
            var other2 = other as MxMultiPolygon;
            if (other2 == null)
                return false;
            return IsEquivalent(other2);
        }

        /// <summary>
        /// Counts must match, and each polygon of this needs an equivalent somewhere in other, as
        /// judged by MxPolygon.IsEquivalent.
        /// </summary>
        public bool IsEquivalent(MxMultiPolygon other)
        {
            if (this.PolygonCount != other.PolygonCount)
                return false;

            for (int i = 0; i < this.PolygonCount; i++)
            {
                var isIn = false;

                for (int j = 0; j < other.PolygonCount; j++)
                {
                    if (this.Polygons[i].IsEquivalent(other.Polygons[j]))
                    {
                        isIn = true;
                        break;
                    }
                }
                if (!isIn)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Returns a new multipolygon and leaves this one unchanged.
        /// </summary>
        public MxMultiPolygon GetClockwise()
        {
            var clockwisePolygons = new List<MxPolygon>();

            foreach (var polygon in _Polygons)
            {
                var polygonClockwise = polygon.GetClockwise();
                clockwisePolygons.Add(polygonClockwise);
            }

            return new MxMultiPolygon(clockwisePolygons);
        }

        /// <summary>
        /// True only when every polygon is clockwise; an empty collection gives true.
        /// </summary>
        public bool IsClockwise()
        {
            var polygons = _Polygons;
            foreach (var polygon in polygons)
            {
                if (!polygon.IsClockwise())
                    return false;
            }

            return true;
        }
    }
}
