/*
 * Integer width and height with value equality and an implicit widening to MxSizeF.
 */
namespace BradeZo.Core.Drawing
{
    /// <summary>
    /// Integer size in pixels.
    /// </summary>
    public struct MxSize
    {
        public static readonly MxSize Empty;

        public MxSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; set; }

        public int Height { get; set; }

        /// <summary>
        /// Empty only when both dimensions are 0, so (0,5) is not empty.
        /// </summary>
        public bool IsEmpty => Width == 0 && Height == 0;

        public static implicit operator MxSizeF(MxSize size) => new MxSizeF(size.Width, size.Height);

        public static bool operator ==(MxSize a, MxSize b) => a.Width == b.Width && a.Height == b.Height;

        public static bool operator !=(MxSize a, MxSize b) => !(a == b);

        public override bool Equals(object obj) => obj is MxSize && this == (MxSize)obj;

        /// <summary>
        /// XOR hash: (3,3) and (0,0) both give 0. Equal sizes always share a hash.
        /// </summary>
        public override int GetHashCode() => Width ^ Height;

        public override string ToString() => "{Width=" + Width + ", Height=" + Height + "}";
    }
}
