namespace BradeZo.Geometries
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;

    /// <summary>
    /// Represent a collection of connected MxPolyline
    /// </summary>
    [DebuggerDisplay("{WktWriter.ExportToWkt(this)}")]
    public class MxMultiPolyline : IMxGeometry, ILineFamily
    {
        /// <summary>
        /// Polylines of the geometry
        /// </summary>
        private List<MxPolyline> _Polylines;

        /// <summary>
        /// Envelope of the geometry
        /// </summary>
        private MxEnvelope _MxEnvelope;

        /// <summary>
        /// Initializes a new instance of the <see cref="MxMultiPolyline" /> class.
        /// </summary>
        /// <param name="polylines">The polylines.</param>
        public MxMultiPolyline(List<MxPolyline> polylines)
        {
            _Polylines = polylines;

            // The envelope stays unset when the list is null or none of its polylines has points.
            if (polylines != null && polylines.Any(p => p.PointCount > 0))
            {
                GpuEngine.Position2D firstPosition = polylines.First(p => p.PointCount > 0).GetFirstPosition();
                // Seeding with a real vertex rather than zeros keeps the origin out of the box
                // unless a vertex lies there.
                _MxEnvelope = new MxEnvelope(firstPosition.X, firstPosition.Y, firstPosition.X, firstPosition.Y);

                // The seeding polyline is visited again here; inflating by its first point a second
                // time leaves the box unchanged.
                for (int i = 0; i < polylines.Count; i++)
                {
                    MxPolyline ls = polylines[i];
                    int pointCount = ls.PointCount;

                    if (pointCount > 0)
                    {
                        GpuEngine.Position2D[] listPosition = ls.GetPositionsArray();

                        for (int j = 0; j < pointCount; j++)
                        {
                            _MxEnvelope.Inflate(listPosition[j].X, listPosition[j].Y);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the polylines.
        /// </summary>
        public List<MxPolyline> Polylines
        {
            get { return _Polylines; }
        }

        /// <summary>
        /// Gets the number of polylines.
        /// </summary>
        public int Count
        {
            get { return _Polylines.Count; }
        }

        /// <summary>
        /// Centroid of the geometry
        /// </summary>
        public MxPoint Centroid
        {
            get
            {
                var tmp = Polylines;

                // Only the first polyline's centroid is used, so the other polylines do not move
                // it.
                return tmp == null || tmp.Count == 0 ? null : tmp.First().Centroid;
            }
        }

        /// <summary>
        /// Gets the positions of the geometry
        /// </summary>
        public List<GpuEngine.Position2D> Positions
        {
            get
            {
                List<GpuEngine.Position2D> temp = new List<GpuEngine.Position2D>();
                
                // Throws if the instance was built with a null list.
                foreach (var line in _Polylines)
                {
                    temp.AddRange(line.Positions);
                }
                
                return temp;
            }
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
            // Counts polylines, not vertices, so a list of empty polylines is not reported as
            // empty.
            get { return _Polylines.Count == 0; }
        }

        /// <summary>
        /// Is this geometry valid ?
        /// </summary>
        public GeometriesValidationErrors IsValid
        {
            get { return GeometriesValidationErrors.None; }
        }

        public MxMultiPolyline Intersection(MxEnvelope other)
        {
            // Reject early when the boxes are disjoint; touching edges still go through the
            // per-line clip.
            if (Envelope.MinX > other.MaxX || Envelope.MaxX < other.MinX || Envelope.MinY > other.MaxY || Envelope.MaxY < other.MinY)
            {
                return new MxMultiPolyline(new List<MxPolyline>());
            }

            List<MxPolyline> newPolylines = new List<MxPolyline>();

            foreach (MxPolyline line in _Polylines)
            {
                newPolylines.AddRange(line.Intersection(other).Polylines);
            }

            return new MxMultiPolyline(newPolylines);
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
            MxMultiPolyline o = other as MxMultiPolyline;
            return o != null && IsEquivalent(o);
        }

        /// <summary>
        /// Determines whether this instance is equivalent to the specified other multipolyline.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// <c>true</c> if [is equivalent to] [the specified other multipolyline]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEquivalent(MxMultiPolyline other)
        {
            // With equal counts, each of our polylines must match some polyline of the other, in
            // any order. A single polyline of the other can match several of ours, so this is not
            // a one-to-one pairing.
            if (Count != other.Count)
            {
                return false;
            }

            for (int i = 0; i < Count; i++)
            {
                bool polylineFound = false;

                for (int j = 0; j < other.Count; j++)
                {
                    if (Polylines[i].IsEquivalent(other.Polylines[j]))
                    {
                        polylineFound = true;
                        break;
                    }
                }

                if (!polylineFound)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
