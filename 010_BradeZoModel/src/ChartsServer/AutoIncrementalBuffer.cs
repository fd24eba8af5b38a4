namespace BradeZo.Model.ChartsServer
{
    /// <summary>
    /// A byte array that is kept between calls and only grows, so chart blobs read one after
    /// another (IMiniChartsManager.GetSelrilixData, GetProudmanMetaData) share one allocation.
    /// The array may be longer than the data last written into it.
    /// </summary>
    public class AutoIncrementalBuffer
    {
        #region Private Fields

        private byte[] _Buffer;

        #endregion Private Fields

        #region Constructor

        public AutoIncrementalBuffer(int initialSize)
        {
            _Buffer = new byte[initialSize];
        }

        #endregion Constructor

        #region Public methods

        /// <summary>
        /// Returns the buffer, grown first when it is shorter than size.
        /// </summary>
        public byte[] GetBuffer(int size)
        {
            if (size > _Buffer.Length)
                _Buffer = new byte[size];
            return _Buffer;
        }

        #endregion Public methods
    }
}
