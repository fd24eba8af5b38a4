/*
 * Integer X and Y with value equality and an implicit widening to MxPointF.
 */
namespace BradeZo.Core.Drawing
{
    /// <summary>
    /// Integer point in pixels.
    /// </summary>
    public struct MxPoint
    {
        public static readonly MxPoint Empty;

        public MxPoint(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }

        public int Y { get; set; }

        /// <summary>
        /// True at the origin, so a point set to (0,0) counts as empty, just like the default
        /// Empty.
        /// </summary>
        public bool IsEmpty => X == 0 && Y == 0;

        public static implicit operator MxPointF(MxPoint p) => new MxPointF(p.X, p.Y);

        public static bool operator ==(MxPoint a, MxPoint b) => a.X == b.X && a.Y == b.Y;

        public static bool operator !=(MxPoint a, MxPoint b) => !(a == b);

        public override bool Equals(object obj) => obj is MxPoint && this == (MxPoint)obj;

        /// <summary>
        /// The XOR hash collides for swapped coordinates: (1,2) and (2,1) both give 3.
        /// </summary>
        public override int GetHashCode() => X ^ Y;

        public override string ToString() => "{X=" + X + ",Y=" + Y + "}";
    }
}
