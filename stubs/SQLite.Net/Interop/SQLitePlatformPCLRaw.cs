// Stand-in for a SQLite.Net-PCL platform: SQLite as SQLitePCLRaw serves it (e_sqlite3 bundle).
namespace SQLite.Net.Interop
{
    /// <summary>
    /// The SQLite that SQLitePCLRaw serves. A provider already set (and frozen) by the host stays.
    /// </summary>
    public sealed class SQLitePlatformPCLRaw : ISQLitePlatform
    {
        /// <inheritdoc />
        public void Initialize()
        {
            SQLitePCL.Batteries_V2.Init();
        }
    }
}
