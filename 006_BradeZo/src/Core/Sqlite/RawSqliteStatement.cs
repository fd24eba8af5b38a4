using System;
using SQLitePCL;

namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Raw sqlite prepared statement. Parameter indexes are 1-based, column indexes 0-based.
	/// </summary>
	public sealed class RawSqliteStatement : IDisposable
	{
		private RawSqliteDatabase _Database;
		private sqlite3_stmt _Statement;

		internal RawSqliteStatement(RawSqliteDatabase database, string sqlCommand)
		{
			_Database = database;

			_Database.Lock();
			try
			{
				int sqliteResult = raw.sqlite3_prepare_v2(_Database.Sqlite3Database, sqlCommand, out _Statement);
				_Database.Check(sqliteResult);
			}
			finally
			{
				_Database.Unlock();
			}
		}

		/// <summary>
		/// Runs the statement up to its next row.
		/// </summary>
		/// <returns>true when a row is available, false when the statement is done.</returns>
		public bool Step()
		{
			_Database.Lock();
			try
			{
				int sqliteResult = raw.sqlite3_step(_Statement);
				_Database.Check(sqliteResult);

				return sqliteResult == raw.SQLITE_ROW;
			}
			finally
			{
				_Database.Unlock();
			}
		}

		/// <summary>
		/// Rewinds the statement so that it can run again. Bound values are kept.
		/// </summary>
		public void Reset()
		{
			raw.sqlite3_reset(_Statement);
		}

		public int GetInt(int column)
		{
			return raw.sqlite3_column_int(_Statement, column);
		}

		public long GetLong(int column)
		{
			return raw.sqlite3_column_int64(_Statement, column);
		}

		/// <summary>
		/// Returns null for a NULL value.
		/// </summary>
		public string GetString(int column)
		{
			if (raw.sqlite3_column_type(_Statement, column) == raw.SQLITE_NULL)
				return null;

			return raw.sqlite3_column_text(_Statement, column).utf8_to_string();
		}

		/// <summary>
		/// Returns null for a NULL value and an empty array for an empty blob.
		/// </summary>
		public byte[] GetBlob(int column)
		{
			if (raw.sqlite3_column_type(_Statement, column) == raw.SQLITE_NULL)
				return null;

			return raw.sqlite3_column_blob(_Statement, column).ToArray();
		}

		public void Bind(int index, long value)
		{
			_Database.Check(raw.sqlite3_bind_int64(_Statement, index, value));
		}

		/// <summary>
		/// A null array binds NULL.
		/// </summary>
		public void Bind(int index, byte[] value)
		{
			int sqliteResult;
			if (value == null)
				sqliteResult = raw.sqlite3_bind_null(_Statement, index);
			else
				sqliteResult = raw.sqlite3_bind_blob(_Statement, index, value);

			_Database.Check(sqliteResult);
		}

		/// <summary>
		/// Binds an int, long, string, byte array or null.
		/// </summary>
		internal void BindValue(int index, object value)
		{
			switch (value)
			{
				case null:
					_Database.Check(raw.sqlite3_bind_null(_Statement, index));
					break;
				case int intValue:
					Bind(index, (long)intValue);
					break;
				case long longValue:
					Bind(index, longValue);
					break;
				case string stringValue:
					_Database.Check(raw.sqlite3_bind_text(_Statement, index, stringValue));
					break;
				case byte[] blobValue:
					Bind(index, blobValue);
					break;
				default:
					throw new ArgumentException("Cannot bind a value of type " + value.GetType().Name, nameof(value));
			}
		}

		public void Dispose()
		{
			if (_Statement != null)
			{
				raw.sqlite3_finalize(_Statement);
				_Statement = null;
			}
		}
	}
}
