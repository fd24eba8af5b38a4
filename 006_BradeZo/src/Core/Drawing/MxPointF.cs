namespace BradeZo.Core.Drawing
{
    using System.Diagnostics;

    /// <summary>
    /// MxPointF class
    /// </summary>
    [DebuggerDisplay("{x} {y}")]
    public struct MxPointF
    {
        /// <summary>
        /// Point at the origin; IsEmpty is true for it.
        /// </summary>
        public static readonly MxPointF Empty;

        /// <summary>
        /// Store X
        /// </summary>
        private float _X;

        /// <summary>
        /// Store Y
        /// </summary>
        private float _Y;

        /// <summary>
        /// Initializes a new instance of the <see cref="MxPointF"/> class.
        /// </summary>
        /// <param name="x">X</param>
        /// <param name="y">Y</param>
        public MxPointF(float x, float y)
        {
            // Both fields must be assigned before the struct constructor returns.
            _X = x;
            _Y = y;
        }

        /// <summary>
        /// True when both coordinates are zero.
        /// </summary>
        public bool IsEmpty
        {
            get { return _X == 0f && _Y == 0f; }
        }

        public float X
        {
            get { return _X; }
            set { _X = value; }
        }

        public float Y
        {
            get { return _Y; }
            set { _Y = value; }
        }
    }
}
