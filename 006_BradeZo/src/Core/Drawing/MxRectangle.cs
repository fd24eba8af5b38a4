/*
 * Stores the corner and size. Right and Bottom are derived from them: (10,20,30,40) gives Right 40
 * and Bottom 60.
 */
namespace BradeZo.Core.Drawing
{
    /// <summary>
    /// Integer rectangle in pixels, given by its top-left corner and its size.
    /// </summary>
    public struct MxRectangle
    {
        public static readonly MxRectangle Empty;

        public MxRectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public int X { get; set; }

        public int Y { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public int Left => X;

        public int Top => Y;

        /// <summary>
        /// These are plain int sums, so they wrap on overflow in the default unchecked context.
        /// </summary>
        public int Right => X + Width;

        public int Bottom => Y + Height;

        public MxSize Size => new MxSize(Width, Height);

        /// <summary>
        /// Empty only when all four fields are 0, unlike MxRectangleF, which tests the size alone.
        /// (5,5,0,0) is therefore not empty here.
        /// </summary>
        public bool IsEmpty => X == 0 && Y == 0 && Width == 0 && Height == 0;

        /// <summary>
        /// Converting int to float is exact only up to 16777216 in magnitude. Larger coordinates
        /// are rounded.
        /// </summary>
        public static implicit operator MxRectangleF(MxRectangle r) => new MxRectangleF(r.X, r.Y, r.Width, r.Height);

        public static bool operator ==(MxRectangle a, MxRectangle b) => a.X == b.X && a.Y == b.Y && a.Width == b.Width && a.Height == b.Height;

        public static bool operator !=(MxRectangle a, MxRectangle b) => !(a == b);

        public override bool Equals(object obj) => obj is MxRectangle && this == (MxRectangle)obj;

        /// <summary>
        /// The XOR hash collides easily: (1,2,3,4) and (2,1,4,3) hash alike. Equal rectangles
        /// always share a hash.
        /// </summary>
        public override int GetHashCode() => X ^ Y ^ Width ^ Height;

        public override string ToString() => "{X=" + X + ",Y=" + Y + ",Width=" + Width + ",Height=" + Height + "}";
    }
}
