namespace BradeZo.Core.Sqlite
{
    /// <summary>
    /// Identifies supported sqlite pragmas.
    /// </summary>
    public enum RawSqlitePragma
    {
        /// <summary>
        /// Identifies user version.
        /// </summary>
        UserVersion,

        /// <summary>
        /// Identifies page size.
        /// </summary>
        PageSize,

        /// <summary>
        /// Identifies page count.
        /// </summary>
        PageCount,

        /// <summary>
        /// Identifies freelist count.
        /// </summary>
        FreelistCount,

        /// <summary>
        /// Identifies quick check result.
        /// </summary>
        QuickCheck,

        /// <summary>
        /// Identifies journal mode.
        /// </summary>
        JournalMode
    }
}
