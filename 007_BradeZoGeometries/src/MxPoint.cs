namespace BradeZo.Geometries
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;

    /// <summary>
    /// MxPoint class
    /// </summary>
    [DebuggerDisplay("{WktWriter.ExportToWkt(this)}")]
    public class MxPoint : IMxGeometry, IPointFamily
    {
        /// <summary>
        /// Store position
        /// </summary>
        private GpuEngine.LocalPosition _Position;

        /// <summary>
        /// Gets X
        /// </summary>
        /// <value>The x.</value>
        public double X
        {
            get { return _Position.X; }
        }

        /// <summary>
        /// Gets Y
        /// </summary>
        /// <value>The y.</value>
        public double Y
        {
            // The position is stored with altitude in Y and the planar Y in Z, so Y and Altitude
            // read swapped fields.
            get { return _Position.Z; }
        }

        /// <summary>
        /// Gets altitude
        /// </summary>
        /// <value>The altitude.</value>
        public double Altitude
        {
            get { return _Position.Y; }
        }

        /// <summary>
        /// this point has third dimension  
        /// </summary>
        public bool Is3D { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MxPoint" /> class.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        public MxPoint(double x, double y)
        {
            // A 2D point is stored with altitude 0, which is what Is3D tells apart from a 3D point
            // at altitude 0.
            _Position = GpuEngine.LocalPosition.DirectFromMercator(x, y, 0d);
            Is3D = false;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MxPoint" /> class.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        /// <param name="altitude">Altitude</param>
        public MxPoint(double x, double y, double altitude)
        {
            _Position = GpuEngine.LocalPosition.DirectFromMercator(x, y, altitude);
            Is3D = true;
        }

        public GpuEngine.LocalPosition GetLocalPosition()
        {
            return _Position;
        }

        public MxPoint Centroid
        {
            get { return this; }
        }

        /// <summary>
        /// Gets Envelope of the geometry
        /// </summary>
        public MxEnvelope Envelope
        {
            // Zero-size box at the planar coordinates, using Z for Y as in the Y property.
            get { return new MxEnvelope(_Position.X, _Position.Z, _Position.X, _Position.Z); }
        }

        /// <summary>
        /// Is this geometry empty (no vertices inside) ?
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                // A point sitting exactly at the origin with altitude 0 counts as empty.
                bool empty = (_Position.X == 0) && (_Position.Y == 0) && (_Position.Z == 0);
                return empty;
            }
        }

        /// <summary>
        /// Is this geometry valid ?
        /// </summary>
        public GeometriesValidationErrors IsValid
        {
            get { return GeometriesValidationErrors.None; }
        }

        /// <summary>
        /// Gets positions of the geometry
        /// </summary>
        public List<GpuEngine.Position2D> Positions
        {
            get
            {
                return new List<GpuEngine.Position2D>
                {
                    new GpuEngine.Position2D(X, Y)
                };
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
            MxPoint p = other as MxPoint;
            return p != null && IsEquivalent(p);
        }

        /// <summary>
        /// Determines whether this instance is equivalent to the specified other point.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// <c>true</c> if [is equivalent to] [the specified other point]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsEquivalent(MxPoint other)
        {
            // A 2D point never equals a 3D point, even when the stored coordinates match.
            if (Is3D != other.Is3D)
            {
                return false;
            }

            if (X != other.X || Y != other.Y || Altitude != other.Altitude)
            {
                return false;
            }

            return true;
        }

        public static bool operator ==(MxPoint point1, MxPoint point2)
        {
            // Compares the stored coordinates only and ignores Is3D, unlike IsEquivalent; two
            // nulls are equal and one null is not.
            return (point1 is null && point2 is null) || ((!(point1 is null) && !(point2 is null)) && (point1._Position.X == point2._Position.X && point1._Position.Y == point2._Position.Y && point1._Position.Z == point2._Position.Z));
        }

        public static bool operator !=(MxPoint point1, MxPoint point2)
        {
            // Written as the exact negation of the == operator.
            return (point1 is null ^ point2 is null) || ((!(point1 is null) && !(point2 is null)) && (point1._Position.X != point2._Position.X || point1._Position.Y != point2._Position.Y || point1._Position.Z != point2._Position.Z));
        }

        // This override exists to avoid a warning
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // This override exists to avoid a warning
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }
    }
}
