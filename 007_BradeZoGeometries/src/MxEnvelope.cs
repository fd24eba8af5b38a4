/*
 * Axis-aligned bounding box with public min and max fields, built from points or grown with
 * Inflate. Its intersection and containment tests treat x as wrapping around the world. A box
 * whose MaxX lies past half the world width is also tried shifted left by one full width, so boxes
 * on either side of the wrap seam can still match.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace BradeZo.Geometries
{
    /// <summary>
    /// The debugger shows the box as a closed WKT polygon through its four corners.
    /// </summary>
    [DebuggerDisplay("{string.Format(\"POLYGON(({0} {2}, {1} {2}, {1} {3}, {0} {3}, {0} {2}))\", MinX, MaxX, MinY, MaxY)}")]
    [Obfuscation]
    public struct MxEnvelope
    {
        /// <summary>
        /// World width along x, read once from the root Mercator size. Boxes are shifted by this
        /// amount when matching across the wrap.
        /// </summary>
        private static readonly double WORLD_MERCATOR_SIZE = Geo.Rcl.Root.MercatorSize.Width;
        private static readonly double WORLD_MERCATOR_HALF_SIZE = Geo.Rcl.Root.MercatorSize.Width / 2;

        public double MaxX;
        public double MaxY;
        public double MinX;
        public double MinY;
        /// <summary>
        /// Note the argument order: both max values come before the min values.
        /// </summary>
        public MxEnvelope(double maxX, double maxY, double minX, double minY)
        {
            MaxX = maxX;
            MaxY = maxY;
            MinX = minX;
            MinY = minY;
        }

        /// <summary>
        /// A null or empty array gives a zero-size box at the origin. Otherwise the first point
        /// seeds all four bounds and each later point widens them.
        /// </summary>
        public MxEnvelope(GpuEngine.Position2D[] positions)
        {
            if (positions == null || positions.Length == 0)
            {
                MaxX = 0;
                MaxY = 0;
                MinX = 0;
                MinY = 0;
            }
            else
            {
                MinX = positions[0].X;
                MaxX = positions[0].X;
                MinY = positions[0].Y;
                MaxY = positions[0].Y;

                var l = positions.Length;
                for (int i = 1; i < l; i++)
                {
                    var p = positions[i];
                    MinX = p.X < MinX ? p.X : MinX;
                    MaxX = p.X > MaxX ? p.X : MaxX;
                    MinY = p.Y < MinY ? p.Y : MinY;
                    MaxY = p.Y > MaxY ? p.Y : MaxY;
                }
            }
        }

        /// <summary>
        /// Widens the box just enough to include the point; a point already inside leaves the box
        /// unchanged.
        /// </summary>
        public void Inflate(MxPoint point)
        {
            this.MaxX = Math.Max(point.X, this.MaxX);
            this.MaxY = Math.Max(point.Y, this.MaxY);
            this.MinX = Math.Min(point.X, this.MinX);
            this.MinY = Math.Min(point.Y, this.MinY);
        }

        public void Inflate(double x, double y)
        {
            this.MaxX = Math.Max(x, this.MaxX);
            this.MaxY = Math.Max(y, this.MaxY);
            this.MinX = Math.Min(x, this.MinX);
            this.MinY = Math.Min(y, this.MinY);
        }

        /// <summary>
        /// Y ranges are compared first, without wrapping. When exactly one box has MaxX past half
        /// the world width, the plain x overlap is tried first, and then the box past the seam is
        /// shifted left by the world width. With a width of 100, this box at x 90..98 and the other
        /// at x -8..-5 fail the plain test, but shifted to -10..-2 they overlap, so the result is
        /// true.
        /// </summary>
        public bool Intersects(MxEnvelope other)
        {
            if (this.MaxY < other.MinY) { return false; }
            if (this.MinY > other.MaxY) { return false; }

            var was1180 = this.MaxX > WORLD_MERCATOR_HALF_SIZE;
            var is1180 = other.MaxX > WORLD_MERCATOR_HALF_SIZE;
            var isCrossing1180 = (was1180 == is1180) == false;

            if (isCrossing1180)
            {
                bool a = true;
                if (this.MaxX < other.MinX || this.MinX > other.MaxX)
                    a = false;

                if (a)
                    return true;

                bool b = true;

                if (was1180) // we are beween 180 and 360
                {
                    if (this.MaxX - WORLD_MERCATOR_SIZE < other.MinX || this.MinX - WORLD_MERCATOR_SIZE > other.MaxX)
                        b = false;
                }
                else
                {
                    if (this.MaxX < other.MinX - WORLD_MERCATOR_SIZE || this.MinX > other.MaxX - WORLD_MERCATOR_SIZE)
                        b = false;
                }

                return b;
            }

            if (this.MaxX < other.MinX) { return false; }
            if (this.MinX > other.MaxX) { return false; }

            return true;
        }

        /// <summary>
        /// Plain containment is checked first. Only when exactly one box is past the half width is
        /// the check repeated, with whichever box is past the seam shifted left by the world width.
        /// </summary>
        public bool Contains(MxEnvelope other)
        {
            if (this.MinX <= other.MinX &&
                this.MaxX >= other.MaxX &&
                this.MinY <= other.MinY &&
                this.MaxY >= other.MaxY)
                return true;

            var was1180 = this.MaxX > WORLD_MERCATOR_HALF_SIZE;
            var is1180 = other.MaxX > WORLD_MERCATOR_HALF_SIZE;
            var isCrossing1180 = was1180 == is1180 == false;

            if (isCrossing1180) // we intersect the 180 bridge
            {
                if (was1180) // we are beween 180 and 360
                {
                    if (this.MinX - WORLD_MERCATOR_SIZE <= other.MinX &&
                        this.MaxX - WORLD_MERCATOR_SIZE >= other.MaxX &&
                        this.MinY <= other.MinY &&
                        this.MaxY >= other.MaxY)
                        return true;
                }
                else
                {
                    if (this.MinX <= other.MinX - WORLD_MERCATOR_SIZE &&
                        this.MaxX >= other.MaxX - WORLD_MERCATOR_SIZE &&
                        this.MinY <= other.MinY &&
                        this.MaxY >= other.MaxY)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Only this box is ever shifted. If its MaxX is past the half width, the point is also
        /// tested against the box moved left by one world width; the point itself is never moved.
        /// </summary>
        public bool Contains(double x, double y)
        {
            if (this.MinX <= x &&
                this.MaxX >= x &&
                this.MinY <= y &&
                this.MaxY >= y)
                return true;

            var was1180 = this.MaxX > WORLD_MERCATOR_HALF_SIZE;
            if (was1180) // we are beween 180 and 360
            {
                if (this.MinX - WORLD_MERCATOR_SIZE <= x &&
                    this.MaxX - WORLD_MERCATOR_SIZE >= x &&
                    this.MinY <= y &&
                    this.MaxY >= y)
                    return true;
            }

            return false;
        }
    }
}
