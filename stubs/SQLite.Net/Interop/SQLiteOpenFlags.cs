// Stand-in for SQLite.Net-PCL's open flags; the values are SQLite's own SQLITE_OPEN_* bits.
using System;

namespace SQLite.Net.Interop
{
    /// <summary>
    /// How a database file is opened.
    /// </summary>
    [Flags]
    public enum SQLiteOpenFlags
    {
        ReadOnly = 1,
        ReadWrite = 2,
        Create = 4
    }
}
