// Stand-in for SQLite.Net-PCL's SQLiteConnection: one SQLite file opened through SQLitePCLRaw, with
// the commands, schema reading and table-per-type writes that 012 calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SQLite.Net.Interop;
using SQLitePCL;

namespace SQLite.Net
{
    /// <summary>
    /// An open SQLite database file.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        private sqlite3 _Handle;

        /// <summary>
        /// Opens the file at databasePath with the given flags, through the given platform.
        /// </summary>
        public SQLiteConnection(ISQLitePlatform platform, string databasePath, SQLiteOpenFlags openFlags)
        {
            if (platform == null)
            {
                throw new ArgumentNullException(nameof(platform));
            }
            platform.Initialize();
            DatabasePath = databasePath;
            int result = raw.sqlite3_open_v2(databasePath, out _Handle, (int)openFlags, null);
            if (result != raw.SQLITE_OK)
            {
                string message = _Handle == null ? "error " + result : raw.sqlite3_errmsg(_Handle).utf8_to_string();
                Close();
                throw new InvalidOperationException("Could not open database file " + databasePath + ": " + message);
            }
        }

        /// <summary>
        /// The path the connection was opened with.
        /// </summary>
        public string DatabasePath { get; }

        internal sqlite3 Handle
        {
            get
            {
                if (_Handle == null)
                {
                    throw new ObjectDisposedException(nameof(SQLiteConnection));
                }
                return _Handle;
            }
        }

        /// <summary>
        /// A command for cmdText, the args bound in order to its positional ("?") parameters.
        /// </summary>
        public SQLiteCommand CreateCommand(string cmdText, params object[] args)
        {
            SQLiteCommand command = new SQLiteCommand(this, cmdText);
            foreach (object arg in args)
            {
                command.Bind(arg);
            }
            return command;
        }

        /// <summary>
        /// The columns of a table, in order; empty when there is no such table.
        /// </summary>
        public List<ColumnInfo> GetTableInfo(string tableName)
        {
            return CreateCommand("PRAGMA table_info(\"" + tableName.Replace("\"", "\"\"") + "\")").ExecuteQuery<ColumnInfo>();
        }

        /// <summary>
        /// Creates the table of T (named after the type) unless it exists.
        /// </summary>
        public int CreateTable<T>()
        {
            TableMapping mapping = TableMapping.Get(typeof(T));
            IEnumerable<string> columns = mapping.Columns.Select(column => Quote(TableMapping.ColumnName(column)) + " " + TableMapping.SqlType(column.PropertyType)
                + (column == mapping.PrimaryKey ? " PRIMARY KEY NOT NULL" : string.Empty));
            return CreateCommand("CREATE TABLE IF NOT EXISTS " + Quote(mapping.TableName) + " (" + string.Join(", ", columns) + ")").ExecuteNonQuery();
        }

        /// <summary>
        /// Drops the table of T if it exists.
        /// </summary>
        public int DropTable<T>()
        {
            return CreateCommand("DROP TABLE IF EXISTS " + Quote(TableMapping.Get(typeof(T)).TableName)).ExecuteNonQuery();
        }

        /// <summary>
        /// Inserts each object into the table of its own type, all in one transaction.
        /// </summary>
        public int InsertAll(IEnumerable objects)
        {
            return InTransaction(objects, item =>
            {
                TableMapping mapping = TableMapping.Get(item.GetType());
                SQLiteCommand command = CreateCommand("INSERT INTO " + Quote(mapping.TableName) + " (" + string.Join(", ", mapping.Columns.Select(column => Quote(TableMapping.ColumnName(column))))
                    + ") VALUES (" + string.Join(", ", mapping.Columns.Select(column => "?")) + ")");
                foreach (PropertyInfo column in mapping.Columns)
                {
                    command.Bind(column.GetValue(item));
                }
                return command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// Updates the row of each object, found by its primary key, all in one transaction.
        /// Objects with no row change nothing.
        /// </summary>
        public int UpdateAll(IEnumerable objects)
        {
            return InTransaction(objects, item =>
            {
                TableMapping mapping = TableMapping.Get(item.GetType());
                if (mapping.PrimaryKey == null)
                {
                    throw new NotSupportedException("Cannot update " + mapping.TableName + ": it has no primary key");
                }
                PropertyInfo[] values = mapping.Columns.Where(column => column != mapping.PrimaryKey).ToArray();
                SQLiteCommand command = CreateCommand("UPDATE " + Quote(mapping.TableName) + " SET " + string.Join(", ", values.Select(column => Quote(TableMapping.ColumnName(column)) + " = ?"))
                    + " WHERE " + Quote(TableMapping.ColumnName(mapping.PrimaryKey)) + " = ?");
                foreach (PropertyInfo column in values)
                {
                    command.Bind(column.GetValue(item));
                }
                command.Bind(mapping.PrimaryKey.GetValue(item));
                return command.ExecuteNonQuery();
            });
        }

        /// <summary>
        /// The rows of the table of T, read when enumerated.
        /// </summary>
        public TableQuery<T> Table<T>()
        {
            return new TableQuery<T>(this);
        }

        /// <summary>
        /// Closes the file; the connection cannot be used afterwards.
        /// </summary>
        public void Close()
        {
            if (_Handle != null)
            {
                raw.sqlite3_close_v2(_Handle);
                _Handle.Dispose();
                _Handle = null;
            }
        }

        /// <inheritdoc />
        public void Dispose()
        {
            Close();
        }

        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        private int InTransaction(IEnumerable objects, Func<object, int> write)
        {
            CreateCommand("BEGIN").ExecuteNonQuery();
            try
            {
                int count = 0;
                foreach (object item in objects)
                {
                    count += write(item);
                }
                CreateCommand("COMMIT").ExecuteNonQuery();
                return count;
            }
            catch
            {
                CreateCommand("ROLLBACK").ExecuteNonQuery();
                throw;
            }
        }

        /// <summary>
        /// One column of a table, as GetTableInfo gives it.
        /// </summary>
        public class ColumnInfo
        {
            /// <summary>
            /// The column's name.
            /// </summary>
            public string Name { get; set; }
        }
    }
}
