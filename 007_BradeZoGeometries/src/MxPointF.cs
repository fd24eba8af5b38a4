namespace BradeZo.Geometries
{
    using System.Diagnostics;

    /// <summary>
    /// MxPointF class
    /// </summary>
    [DebuggerDisplay("{x} {y}")]
    public struct MxPointF
    {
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
