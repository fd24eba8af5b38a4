// Stand-in for SQLite.Net-PCL's SQLiteCommand: SQL text with bound values, run through SQLitePCLRaw
// each time it executes, rows filled into objects by column name.
using System;
using System.Collections.Generic;
using System.Reflection;
using SQLitePCL;

namespace SQLite.Net
{
    /// <summary>
    /// A statement of a <see cref="SQLiteConnection"/>. Values bound by name replace the value
    /// bound before under the same name, so a command can be kept and run again.
    /// </summary>
    public sealed class SQLiteCommand
    {
        private readonly SQLiteConnection _Connection;
        private readonly List<KeyValuePair<string, object>> _Bindings = new List<KeyValuePair<string, object>>();

        internal SQLiteCommand(SQLiteConnection connection, string commandText)
        {
            _Connection = connection;
            CommandText = commandText;
        }

        /// <summary>
        /// The SQL text.
        /// </summary>
        public string CommandText { get; }

        /// <summary>
        /// Binds a value to a named parameter (such as "@stationId").
        /// </summary>
        public void Bind(string name, object value)
        {
            _Bindings.RemoveAll(binding => binding.Key == name);
            _Bindings.Add(new KeyValuePair<string, object>(name, value));
        }

        /// <summary>
        /// Binds a value to the next positional parameter ("?").
        /// </summary>
        public void Bind(object value)
        {
            _Bindings.Add(new KeyValuePair<string, object>(null, value));
        }

        /// <summary>
        /// Runs a statement that returns no rows; gives the number of rows it changed.
        /// </summary>
        public int ExecuteNonQuery()
        {
            sqlite3_stmt statement = Prepare();
            try
            {
                Step(statement);
                return raw.sqlite3_changes(_Connection.Handle);
            }
            finally
            {
                raw.sqlite3_finalize(statement);
            }
        }

        /// <summary>
        /// The first column of the first row, or the default of T when there is no row.
        /// </summary>
        public T ExecuteScalar<T>()
        {
            sqlite3_stmt statement = Prepare();
            try
            {
                return Step(statement) ? (T)TableMapping.FromStored(ReadColumn(statement, 0), typeof(T)) : default(T);
            }
            finally
            {
                raw.sqlite3_finalize(statement);
            }
        }

        /// <summary>
        /// One new T for each row, its properties filled from the columns of the same name (case
        /// ignored). Columns that match no property are skipped.
        /// </summary>
        public List<T> ExecuteQuery<T>()
        {
            TableMapping mapping = TableMapping.Get(typeof(T));
            sqlite3_stmt statement = Prepare();
            try
            {
                int count = raw.sqlite3_column_count(statement);
                PropertyInfo[] columns = new PropertyInfo[count];
                for (int i = 0; i < count; i++)
                {
                    columns[i] = mapping.FindColumn(raw.sqlite3_column_name(statement, i).utf8_to_string());
                }

                List<T> rows = new List<T>();
                while (Step(statement))
                {
                    // A boxed row, so that a struct row keeps the values set on it.
                    object row = Activator.CreateInstance(typeof(T), true);
                    for (int i = 0; i < count; i++)
                    {
                        if (columns[i] != null)
                        {
                            columns[i].SetValue(row, TableMapping.FromStored(ReadColumn(statement, i), columns[i].PropertyType));
                        }
                    }
                    rows.Add((T)row);
                }
                return rows;
            }
            finally
            {
                raw.sqlite3_finalize(statement);
            }
        }

        private sqlite3_stmt Prepare()
        {
            sqlite3 handle = _Connection.Handle;
            if (raw.sqlite3_prepare_v2(handle, CommandText, out sqlite3_stmt statement) != raw.SQLITE_OK)
            {
                throw new InvalidOperationException(raw.sqlite3_errmsg(handle).utf8_to_string() + ": " + CommandText);
            }

            int position = 0;
            foreach (KeyValuePair<string, object> binding in _Bindings)
            {
                int index = binding.Key == null ? ++position : raw.sqlite3_bind_parameter_index(statement, binding.Key);
                if (index > 0)
                {
                    BindValue(statement, index, TableMapping.ToStored(binding.Value));
                }
            }
            return statement;
        }

        private static void BindValue(sqlite3_stmt statement, int index, object value)
        {
            switch (value)
            {
                case null:
                    raw.sqlite3_bind_null(statement, index);
                    break;
                case long integer:
                    raw.sqlite3_bind_int64(statement, index, integer);
                    break;
                case double real:
                    raw.sqlite3_bind_double(statement, index, real);
                    break;
                case byte[] blob:
                    raw.sqlite3_bind_blob(statement, index, blob);
                    break;
                default:
                    raw.sqlite3_bind_text(statement, index, (string)value);
                    break;
            }
        }

        /// <summary>
        /// Steps once: true on a row, false when done; an error throws with SQLite's message.
        /// </summary>
        private bool Step(sqlite3_stmt statement)
        {
            int result = raw.sqlite3_step(statement);
            if (result == raw.SQLITE_ROW)
            {
                return true;
            }
            if (result == raw.SQLITE_DONE)
            {
                return false;
            }
            throw new InvalidOperationException(raw.sqlite3_errmsg(_Connection.Handle).utf8_to_string() + ": " + CommandText);
        }

        private static object ReadColumn(sqlite3_stmt statement, int index)
        {
            switch (raw.sqlite3_column_type(statement, index))
            {
                case raw.SQLITE_INTEGER:
                    return raw.sqlite3_column_int64(statement, index);
                case raw.SQLITE_FLOAT:
                    return raw.sqlite3_column_double(statement, index);
                case raw.SQLITE_TEXT:
                    return raw.sqlite3_column_text(statement, index).utf8_to_string();
                case raw.SQLITE_BLOB:
                    return raw.sqlite3_column_blob(statement, index).ToArray();
                default:
                    return null;
            }
        }
    }
}
