/*
 * A mutable pair of float width and height with componentwise addition and subtraction, exact
 * equality, and explicit conversions to the point type and the integer size type. ToPointF and
 * ToSize go through the explicit casts, and + and - go through Add and Subtract.
 */
using System;
using System.Globalization;

namespace BradeZo.Core.Drawing
{
    public struct MxSizeF
    {
        /// <summary>
        /// It is never assigned, so it keeps the default of zero width and zero height, which
        /// IsEmpty reports as empty.
        /// </summary>
        public static readonly MxSizeF Empty;
        private float width;
        private float height;

        public static MxSizeF Add(MxSizeF sz1, MxSizeF sz2) => new MxSizeF(sz1.Width + sz2.Width, sz1.Height + sz2.Height);

        public static MxSizeF Subtract(MxSizeF sz1, MxSizeF sz2) => new MxSizeF(sz1.Width - sz2.Width, sz1.Height - sz2.Height);

        public MxPointF ToPointF() => (MxPointF)this;

        public MxSize ToSize() => (MxSize)this;

        public static MxSizeF operator +(MxSizeF sz1, MxSizeF sz2) => MxSizeF.Add(sz1, sz2);

        public static MxSizeF operator -(MxSizeF sz1, MxSizeF sz2) => MxSizeF.Subtract(sz1, sz2);

        /// <summary>
        /// Both components are compared exactly, with no tolerance.
        /// </summary>
        public static bool operator ==(MxSizeF sz1, MxSizeF sz2) => sz1.Width == sz2.Width && sz1.Height == sz2.Height;

        public static bool operator !=(MxSizeF sz1, MxSizeF sz2) => sz1.Width != sz2.Width || sz1.Height != sz2.Height;

        public static explicit operator MxPointF(MxSizeF mxSize) => new MxPointF(mxSize.Width, mxSize.Height);

        public MxSizeF(MxPointF pt)
        {
            this.width = pt.X;
            this.height = pt.Y;
        }

        public MxSizeF(MxSizeF sz)
        {
            this.width = sz.Width;
            this.height = sz.Height;
        }

        public MxSizeF(float width, float height)
        {
            this.width = width;
            this.height = height;
        }

        public bool IsEmpty => this.width == 0.0 && this.height == 0.0;

        public float Width
        {
            get => this.width;
            set => this.width = value;
        }

        public float Height
        {
            get => this.height;
            set => this.height = value;
        }

        public override bool Equals(object obj) => obj is MxSizeF && this == (MxSizeF)obj;

        /// <summary>
        /// Each component is truncated before the XOR, so (1.2, 3.9) and (1.9, 3.1) both hash to 1
        /// ^ 3 = 2; equal sizes still get equal hashes.
        /// </summary>
        public override int GetHashCode() => (int)this.width ^ (int)this.height;

        /// <summary>
        /// The int cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2.
        /// </summary>
        public static explicit operator MxSize(MxSizeF mxSize) => new MxSize((int)mxSize.Width, (int)mxSize.Height);

        public override string ToString() => string.Format("{{Width={0}, Height={1}}}", this.width.ToString(CultureInfo.CurrentCulture), this.height.ToString(CultureInfo.CurrentCulture));
    }
}
