// Stand-in for SQLite.Net-PCL's platform abstraction: the object a caller hands in to say which
// native SQLite to use. Here every platform hands on to SQLitePCLRaw.
namespace SQLite.Net.Interop
{
    /// <summary>
    /// The native SQLite that a <see cref="SQLiteConnection"/> opens its file with.
    /// </summary>
    public interface ISQLitePlatform
    {
        /// <summary>
        /// Makes the native library ready; called before each connection opens.
        /// </summary>
        void Initialize();
    }
}
