/*
 * Holds a user-drawn boundary as an array of Mercator positions that forms either an open polyline
 * or, when IsClosed is set, a polygon. Each replacement of the Positions array rebuilds
 * BoundingBox and raises GeometryChanged. The point-editing methods get a result array from
 * PositionArrayExtensions and assign it back, so they go through that same path. Area, Centroid,
 * Contains and Intersects first shift negative-X coordinates by one Mercator world width when the
 * boundary crosses the antimeridian, so the planar helpers see a continuous shape. Open boundaries
 * report zero area, contain nothing and intersect nothing. The comparer at the end matches
 * boundaries by Guid alone.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Model.UserObject
{
    public class PolylineBoundary : IBoundaryUserObject, BradeZo.Framework.IGeometryChanged, BradeZo.Framework.IBoundingBoxed
    {
        /// <summary>
        /// Backing array for Positions; it is written only through the Positions setter, so
        /// BoundingBox stays in step with it.
        /// </summary>
        private Position[] _Positions;
        private byte _Transparency;

        public event EventHandler GeometryChanged;

        public Guid Guid { get; private set; }

        public UserLayer UserLayer { get; set; }

        public Distance[] Altitudes { get; set; }

        public Position[] Positions
        {
            get { return _Positions; }
            private set
            {
                // Runs on every assignment, including one that passes the same array back, as
                // SetPoint does.
                _Positions = value; OnGeometryChanged();
            }
        }

        public BoundingBox BoundingBox { get; private set; }
        public string Name { get; set; }
        public BradeZo.Framework.BasicColors Color { get; set; }
        public byte ChartLevel { get; set; }
        public Date CreationDate { get; set; }
        public Date LastModificationDate { get; set; }
        public bool IsLocked { get; set; }
        public BoundaryLinePattern LinePattern { get; set; }
        public BoundaryFlags Flags { get; set; }

        /// <summary>
        /// A Transparency change also runs OnGeometryChanged, which rebuilds BoundingBox and raises
        /// GeometryChanged.
        /// </summary>
        public byte Transparency
        {
            get { return _Transparency; }
            set
            {
                _Transparency = value;
                OnGeometryChanged();
            }
        }

        public bool IsClosed { get; set; }
        public string Comment { get; set; }
        public LargeDataId LargeDataId { get; set; }

        /// <summary>
        /// A closed shape needs at least three positions and an open one at least two, so two
        /// points are valid only while IsClosed is false.
        /// </summary>
        public bool IsValid
        {
            get
            {
                if (IsClosed) return Positions.Length >= 3;
                else return Positions.Length >= 2;
            }
        }

        /// <summary>
        /// Read and written through the MonitoringLevel0 flag by the FlagGet and FlagSet helpers.
        /// </summary>
        public bool IsATargetAlarmZone
        {
            get { return this.FlagGet(BoundaryFlags.MonitoringLevel0); }
            set { this.FlagSet(BoundaryFlags.MonitoringLevel0, value); }
        }

        public bool IsAProximityAlarmZone
        {
            get { return this.FlagGet(BoundaryFlags.OwnShipAlarm); }
            set { this.FlagSet(BoundaryFlags.OwnShipAlarm, value); }
        }

        /// <summary>
        /// The area is the absolute planar polygon area in Mercator units, converted by the squared
        /// cell size at the first position; an open boundary yields 0.
        /// </summary>
        public double Area
        {
            get
            {
                double surfaceArea = 0d;
                if (IsClosed)
                {
                    var position = MakeAntimeridianCompliant(Positions, BoundingBox.IsAntiMeridian);
                    double surfaceMercator = Math.Abs(position.ComputePolygonSignedArea());
                    // One scale factor taken at the first vertex is applied to the whole polygon.
                    double cellSizeInMeter = BradeZo.Geo.Tools.GetCellSizeInMeter(Positions[0]);
                    surfaceArea = surfaceMercator * cellSizeInMeter * cellSizeInMeter;
                }
                return surfaceArea;
            }
        }

        /// <summary>
        /// Also used for open boundaries; ComputeCentroid handles 0, 1 and 2 positions separately.
        /// </summary>
        public Position Centroid
        {
            get
            {
                var position = MakeAntimeridianCompliant(Positions, BoundingBox.IsAntiMeridian);
                return position.ComputeCentroid();
            }
        }


        public PolylineBoundary(Position[] positions, UserLayer userLayer) 
            : this(positions, Guid.NewGuid(), userLayer)
        {
        }

        public PolylineBoundary(Position[] positions, Guid guid, UserLayer userLayer)
        {
            // Positions is assigned first so BoundingBox exists before anything reads
            // BoundingBox.IsAntiMeridian.
            Positions = positions;
            Guid = guid;
            UserLayer = userLayer;
            CreationDate = Date.UtcNow;
            LastModificationDate = Date.UtcNow;
            Name = string.Empty;
        }

        public void AddPoint(Position position)
        {
            // Every point edit assigns the returned array back, so the bounding box is rebuilt and
            // GeometryChanged is raised.
            Positions = Positions.AddPoint(position);
        }

        public void SetPoint(int index, Position position)
        {
            Positions = Positions.SetPointAt(index, position);
        }

        public void RemovePoint(int index)
        {
            Positions = Positions.RemovePointAt(index);
        }

        public void InsertPoint(int index, Position position)
        {
            Positions = Positions.InsertPointAt(index, position);
        }

        /// <summary>
        /// Shifts every vertex by the same Mercator offset and normalizes it; for example a delta
        /// of (100, -50) moves the vertex (1000, 2000) to (1100, 1950) before Normalize.
        /// </summary>
        public void Move(double mercatorDeltaX, double mercatorDeltaY)
        {
            var newPositions = new Position[Positions.Length];
            for (int i = 0; i < Positions.Length; i++)
            {
                newPositions[i] = Position.FromMercator(Positions[i].X + mercatorDeltaX, Positions[i].Y + mercatorDeltaY).Normalize();
            }

            Positions = newPositions;
        }


        #region IUserObject implementation

        /// <summary>
        /// Throws ArgumentException unless the source is a PolylineBoundary. Positions and
        /// Altitudes are copied into new arrays with ToArray, and a null source Altitudes leaves
        /// this object's Altitudes as it was. The Positions and Transparency assignments each raise
        /// GeometryChanged.
        /// </summary>
        public void CopyFrom(IUserObject source, bool copyGuid)
        {
            var boundary = source as PolylineBoundary;
            if (boundary == null) throw new ArgumentException("source");

            if (copyGuid) Guid = boundary.Guid;
            Positions = boundary.Positions.ToArray();
            Name = boundary.Name;
            Color = boundary.Color;
            ChartLevel = boundary.ChartLevel;
            CreationDate = boundary.CreationDate;
            if (boundary.Altitudes != null) Altitudes = boundary.Altitudes.ToArray();
            Comment = boundary.Comment;
            LargeDataId = boundary.LargeDataId;
            LastModificationDate = boundary.LastModificationDate;
            UserLayer = boundary.UserLayer;
            IsLocked = boundary.IsLocked;
            Transparency = boundary.Transparency;
            LinePattern = boundary.LinePattern;
            Flags = boundary.Flags;
            IsClosed = boundary.IsClosed;
        }

        public IUserObject Clone()
        {
            // The constructor gets a copy of the positions and the same Guid; CopyFrom then copies
            // everything else and keeps that Guid.
            var polylineBoundary = new PolylineBoundary(Positions.ToArray(), Guid, UserLayer);
            polylineBoundary.CopyFrom(this, true);
            return polylineBoundary;
        }

        public bool Contains(Position position)
        {
            bool contains = false;

            // Only closed boundaries can contain a point. The tested point and the vertices are
            // shifted by the same antimeridian rule, so they share one coordinate range.
            if (IsClosed)
            {
                var isAntimeridianPolygon = BoundingBox.IsAntiMeridian;
                var antimeridianCompliantPosition = MakeAntimeridianCompliant(position, isAntimeridianPolygon);
                var antimeridianCompliantPolygonPositions = MakeAntimeridianCompliant(Positions, isAntimeridianPolygon);

                contains = antimeridianCompliantPolygonPositions.IsPointInPolygon(antimeridianCompliantPosition);
            }
            
            return contains;
        }

        /// <summary>
        /// A closed boundary counts as hit when either end of the segment lies inside it or the
        /// segment crosses one of its edges.
        /// </summary>
        public bool Intersects(Position startPosition, Position endPosition)
        {
            if (IsClosed)
            {
                bool isAntimeridianPolygon = BoundingBox.IsAntiMeridian;

                var lineLenghtOnMercator = Math.Abs(startPosition.X - endPosition.X);
                // A segment spanning at least half the world's Mercator width is treated as
                // crossing the antimeridian, even when the polygon itself does not cross it.
                isAntimeridianPolygon |= lineLenghtOnMercator >= Position.MercatorEquatorialSizeInMeter / 2.0;

                startPosition = MakeAntimeridianCompliant(startPosition, isAntimeridianPolygon);
                endPosition = MakeAntimeridianCompliant(endPosition, isAntimeridianPolygon);
                var antimeridianCompliantPolygonPositions = MakeAntimeridianCompliant(Positions, isAntimeridianPolygon);

                // The endpoint checks catch a segment lying wholly inside the polygon, which
                // crosses no edge.
                if (antimeridianCompliantPolygonPositions.IsPointInPolygon(startPosition)) return true;
                if (antimeridianCompliantPolygonPositions.IsPointInPolygon(endPosition)) return true;

                return antimeridianCompliantPolygonPositions.Intersects(startPosition, endPosition);
            }
            else
            {
                return false;
            }
        }

        private static Position MakeAntimeridianCompliant(Position position, bool isAntimeridian)
        {
            // Moves a negative-X position one world width east, so both sides of the antimeridian
            // fall into one positive range.
            if (isAntimeridian && position.X < 0) return Position.FromMercator(position.X + Position.MercatorEquatorialSizeInMeter, position.Y);
            else return position;
        }

        private static Position[] MakeAntimeridianCompliant(Position[] positions, bool isAntimeridian)
        {
            if (isAntimeridian)
            {
                var antimeridianCompliantPositions = positions.Select(p => MakeAntimeridianCompliant(p, isAntimeridian)).ToArray();
                return antimeridianCompliantPositions;
            }
            else
            {
                return positions;
            }
        }

        /// <summary>
        /// Any exception thrown while building BoundingBox is discarded and the previous
        /// BoundingBox stays; GeometryChanged is raised either way.
        /// </summary>
        private void OnGeometryChanged()
        {
            try
            {
                BoundingBox = new BoundingBox(Positions);
            }
            catch
            { }

            if (GeometryChanged != null)
            {
                GeometryChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Drops consecutive duplicate positions. For example [A, A, B, B, C] becomes [A, B, C] and
        /// the method returns true. It returns false when one position or fewer remains, before or
        /// after the pass, and then leaves Positions unchanged. Positions is reassigned only if
        /// something was removed.
        /// </summary>
        public bool ValidateGeometry()
        {
            int positionsCount = Positions.Count();
            if (positionsCount <= 1) return false;

            List<Position> newPositions = new List<Position>(positionsCount);
            Position previousPosition = Position.Empty;
            for (int i = 0; i < positionsCount; i++)
            {
                if (previousPosition != Positions[i])
                {
                    newPositions.Add(Positions[i]);
                    previousPosition = Positions[i];
                }
            }

            if (newPositions.Count() <= 1) return false;

            if (positionsCount != newPositions.Count)
            {
                Positions = newPositions.ToArray();
            }

            return true;
        }

        /// <summary>
        /// Estimates the memory size in bytes. Strings count two bytes per character, positions 16
        /// bytes each and altitudes 8 each, plus a fixed 116. For example a name "Zone", no
        /// comment, three positions and no altitudes give 116 + 8 + 48 = 172.
        /// </summary>
        public static int GetApproximateSize(PolylineBoundary polylineBoundary)
        {
            int nameSize = !string.IsNullOrEmpty(polylineBoundary.Name) ? polylineBoundary.Name.Length * 2 : 0;
            int commentSize = !string.IsNullOrEmpty(polylineBoundary.Comment) ? polylineBoundary.Comment.Length * 2 : 0;
            int positionsSize = polylineBoundary.Positions != null ? polylineBoundary.Positions.Length * (8 + 8) : 0;
            int altitudesSize = polylineBoundary.Altitudes != null ? polylineBoundary.Altitudes.Length * 8 : 0;

            int approximateSize =
                +8 // Internal reference
                + 8 * 2 // Guid
                + 8 // UserLayer
                + nameSize + commentSize + positionsSize + altitudesSize
                + (4 + 1 + 1) // Color + ChartLevel + IsLocked
                + 8 + 8 // X + Y
                + (8 + 8) + (8 + 8) // UpperLeft + LowerRight
                + 2 // IsAntiMeridian
                + 8 + 8 // CreationDate + LastModificationDate
                + 1 // LinePattern
                + 1 // Flags
                + 8 // LargeDataId
                + 1 // Transparency
                + 1; // IsClosed

            return approximateSize;
        }

        /// <summary>
        /// Adds up the X and Y of every position and returns the raw bits of that double. Any
        /// reordering of the same positions gives the same value.
        /// </summary>
        public long GetGeometryHashCode()
        {
            // Hash of Geometry: mercator coordinates of all the positions.
            double hashDouble = 0;
            foreach (var position in Positions)
            {
                hashDouble += position.X;
                hashDouble += position.Y;
            }

            long hash = BitConverter.DoubleToInt64Bits(hashDouble);
            return hash;
        }

        #endregion
    }

    /// <summary>
    /// Equality and hashing use only the Guid, so a clone and its source compare equal.
    /// </summary>
    public class PolylineBoundaryGuidEqualityComparer : IEqualityComparer<PolylineBoundary>
    {
        public bool Equals(PolylineBoundary x, PolylineBoundary y)
        {
            return x.Guid == y.Guid;
        }

        public int GetHashCode(PolylineBoundary obj)
        {
            return obj.Guid.GetHashCode();
        }
    }
}
