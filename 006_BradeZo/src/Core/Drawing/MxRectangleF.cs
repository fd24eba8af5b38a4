/*
 * Float corner and size with value equality. Emptiness here depends only on the size, not on the
 * position.
 */
namespace BradeZo.Core.Drawing
{
    /// <summary>
    /// Rectangle in float pixels, given by its top-left corner and its size.
    /// </summary>
    public struct MxRectangleF
    {
        public static readonly MxRectangleF Empty;

        public MxRectangleF(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>
        /// Converts edges to a size: (1,2,4,6) gives Width 3 and Height 4. If right is less than
        /// left, Width is negative, which IsEmpty counts as empty.
        /// </summary>
        public static MxRectangleF FromLTRB(float left, float top, float right, float bottom) => new MxRectangleF(left, top, right - left, bottom - top);

        public float X { get; set; }

        public float Y { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public float Left => X;

        public float Top => Y;

        public float Right => X + Width;

        public float Bottom => Y + Height;

        public MxSizeF Size => new MxSizeF(Width, Height);

        /// <summary>
        /// A zero or negative width or height makes the rectangle empty wherever it sits. A NaN
        /// size fails both tests, so it is not empty.
        /// </summary>
        public bool IsEmpty => Width <= 0f || Height <= 0f;

        /// <summary>
        /// Uses float ==, so a rectangle holding a NaN field is not equal to itself. Equals goes
        /// through this operator too.
        /// </summary>
        public static bool operator ==(MxRectangleF a, MxRectangleF b) => a.X == b.X && a.Y == b.Y && a.Width == b.Width && a.Height == b.Height;

        public static bool operator !=(MxRectangleF a, MxRectangleF b) => !(a == b);

        public override bool Equals(object obj) => obj is MxRectangleF && this == (MxRectangleF)obj;

        public override int GetHashCode() => X.GetHashCode() ^ Y.GetHashCode() ^ Width.GetHashCode() ^ Height.GetHashCode();

        public override string ToString() => "{X=" + X + ",Y=" + Y + ",Width=" + Width + ",Height=" + Height + "}";
    }
}
