/*
 * Set of points held as LocalPosition values, with X and Z acting as the planar coordinates for
 * the envelope, the centroid and Positions. Points come either from a flat coordinate array,
 * converted through LocalPosition.DirectFromMercator, or from a caller's list. In both cases
 * BuildEnvelope then computes the bounding box. Validity and equivalence compare coordinates
 * exactly, with no tolerance.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using GpuEngine;

namespace BradeZo.Geometries
{
    [DebuggerDisplay("{WktWriter.ExportToWkt(this)}")]
    public class MxMultiPoint : IMxGeometry, IPointFamily
    {
        /// <summary>
        /// When the set is built from a list, it holds the caller's list itself, so later changes
        /// to that list show through here.
        /// </summary>
        private List<LocalPosition> _Positions;
       
        private MxEnvelope _MxEnvelope;

        public MxMultiPoint(double[] xy25DCoords)
            : this(xy25DCoords, -1)
        { }

        /// <summary>
        /// Reads coordinates in groups of three, and a realSize of -1 means the whole array. The
        /// point count is realSize / 3 rounded down, so with realSize 7 only 2 points are read and
        /// the seventh value is ignored.
        /// </summary>
        public MxMultiPoint(double[] xy25DCoords, int realSize)
        {
            int realSizeToUse = realSize;
            if (realSizeToUse == -1)
                realSizeToUse = xy25DCoords.Length;

            var l = realSizeToUse / 3;
            _Positions = new List<LocalPosition>(l);

            if (l > 0)
            {
                this._MxEnvelope = new MxEnvelope(xy25DCoords[0], xy25DCoords[1], xy25DCoords[0], xy25DCoords[1]);
                int l3 = l * 3;
                for (int i = 0; i < l3; i += 3)
                {
                    _Positions.Add(LocalPosition.DirectFromMercator(xy25DCoords[i], xy25DCoords[i + 1], xy25DCoords[i + 2]));
                }
                BuildEnvelope();
            }
        }

        public MxMultiPoint(List<LocalPosition> positions)
        {
            _Positions = positions;
            var count = _Positions.Count;

            if (count > 0)
            {
                this._MxEnvelope = new MxEnvelope(positions[0].X, positions[0].Z, positions[0].X, positions[0].Z);
                _Positions = positions;
                BuildEnvelope();
            }
        }

        /// <summary>
        /// Reseeds the envelope from the first position and inflates it with each later one, using
        /// X and Z. With no positions, the envelope is left unchanged.
        /// </summary>
        private void BuildEnvelope()
        {
            if (_Positions != null && _Positions.Count > 0)
            {
                MxPoint p0 = new MxPoint(_Positions[0].X, _Positions[0].Z);
                _MxEnvelope = new MxEnvelope(p0.X, p0.Y, p0.X, p0.Y);
                var l = _Positions.Count;
                for (int i = 1; i < l; i++)
                {
                    var p = _Positions[i];
                    _MxEnvelope.Inflate(p.X, p.Z);
                }
            }
        }

        public int PointCount { get { return _Positions.Count; } }

        public LocalPosition[] GetLocalPositions()
        {
            return _Positions.ToArray();
        }

        /// <summary>
        /// Plain mean of X and Z over all points, or null when there are none. For (0,0) and (4,2)
        /// the centroid is (2,1).
        /// </summary>
        public MxPoint Centroid 
        {
            get
            {
                var count = PointCount;
                if (count <= 0)
                    return null;

                double sx = 0;
                double sy = 0;
                for (int i = 0; i < count; i++)
                {
                    sx += _Positions[i].X;
                    sy += _Positions[i].Z;
                }

                double x = sx / count;
                double y = sy / count;

                return new MxPoint(x, y);
            }
        }

        public MxEnvelope Envelope { get { return _MxEnvelope; } }

        public bool IsEmpty { get { return _Positions.Count == 0; } }

        /// <summary>
        /// Sorting by X and then Z brings equal points next to each other, so one pass over
        /// neighbours finds duplicates. Y is not compared.
        /// </summary>
        public GeometriesValidationErrors IsValid
        {
            get
            {
                var list = _Positions.OrderBy(p => p.X).ThenBy(p => p.Z).ToList();
                for (int i = 0; i < list.Count - 1; i++)
                {
                    if (list[i].X == list[i + 1].X) // same longitude
                        if (list[i].Z == list[i + 1].Z) // even latitude
                            return GeometriesValidationErrors.HasRepeatedPoints;
                }

                return GeometriesValidationErrors.None;
            }
        }

        /// <summary>
        /// Builds a new list on each call, projecting each position to (X, Z).
        /// </summary>
        public List<Position2D> Positions { get { return _Positions.Select(o => (new Position2D(o.X, o.Z))).ToList(); } }

        public bool IsEquivalent(IMxGeometry other)
        {
            var other2 = other as MxMultiPoint;
            if (other2 == null)
                return false;
            return IsEquivalent(other2);
        }

        /// <summary>
        /// Requires equal counts, and every position of this set must be found in the other by
        /// exact X, Y and Z.
        /// </summary>
        public bool IsEquivalent(MxMultiPoint other)
        {
            if (this.PointCount != other.PointCount)
                return false;

            foreach (var position in _Positions)
            {
                var isIn = other._Positions.Exists(p => p.X == position.X && p.Y == position.Y && p.Z == position.Z);
                if (!isIn)
                    return false;
            }
            return true;
        }
    }
}
