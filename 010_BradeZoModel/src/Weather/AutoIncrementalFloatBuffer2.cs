namespace BradeZo.Model.Weather
{
    /// <summary>
    /// A float matrix that is kept between calls and only grows, so joined weather grids do not
    /// allocate a new array each time. Rows are Width cells apart, which may be more than the
    /// width asked for.
    /// </summary>
    public class AutoIncrementalFloatBuffer2
    {
        #region Private Fields

        private float[] _Buffer = new float[0];

        #endregion Private Fields

        #region Public members

        public int Width { get; private set; }

        public int Height { get; private set; }

        #endregion Public members

        #region Public methods

        /// <summary>
        /// Returns a buffer of at least width x height cells, growing it first when needed.
        /// </summary>
        public float[] GetBuffer(int width, int height)
        {
            if (width > Width || height > Height)
            {
                if (width > Width)
                    Width = width;
                if (height > Height)
                    Height = height;
                _Buffer = new float[Width * Height];
            }
            return _Buffer;
        }

        #endregion Public methods
    }
}
