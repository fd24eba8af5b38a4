namespace BradeZo.Core.Sqlite
{
    /// <summary>
    /// Provides way to access underlying blob.
    /// </summary>
    public enum RawSqliteBlobAccess
    {
        /// <summary>
        /// Only read data.
        /// </summary>
        Read,

        /// <summary>
        /// Read and write.
        /// </summary>
        ReadWrite
    }
}
