// Stand-in for SQLite.Net-PCL's TableQuery: all rows of a type's table, read when enumerated.
using System.Collections;
using System.Collections.Generic;

namespace SQLite.Net
{
    /// <summary>
    /// The rows of the table of T. Each enumeration reads them again.
    /// </summary>
    public class TableQuery<T> : IEnumerable<T>
    {
        private readonly SQLiteConnection _Connection;

        internal TableQuery(SQLiteConnection connection)
        {
            _Connection = connection;
        }

        /// <inheritdoc />
        public IEnumerator<T> GetEnumerator()
        {
            return _Connection.CreateCommand("SELECT * FROM " + SQLiteConnection.Quote(TableMapping.Get(typeof(T)).TableName)).ExecuteQuery<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
