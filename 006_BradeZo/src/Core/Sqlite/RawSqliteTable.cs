using System;
using System.Linq;
using SQLitePCL;

namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Reads and writes the given fields of one table through prepared statements. Values always go
	/// in as parameters.
	/// </summary>
	public sealed class RawSqliteTable
	{
		/// <summary>
		/// What a writer does with each row.
		/// </summary>
		public enum Operation
		{
			/// <summary>
			/// Inserts the row, replacing a row that holds the same unique value.
			/// </summary>
			Add,

			/// <summary>
			/// Updates the row found by the primary key field (a row that is missing is inserted);
			/// without a primary key field, updates every row of a single-row table.
			/// </summary>
			Edit,

			/// <summary>
			/// Written like Edit: the caller marks the row as deleted in its values.
			/// </summary>
			Delete
		}

		/// <summary>
		/// The field that finds a row on Edit and Delete.
		/// </summary>
		public enum PrimaryKeyField
		{
			/// <summary>
			/// No key: the table holds a single row, or rows are only added.
			/// </summary>
			None,

			/// <summary>
			/// The "Guid" field.
			/// </summary>
			Guid
		}

		private RawSqliteDatabase _Database;
		private string _TableName;
		private string[] _FieldNames;
		private PrimaryKeyField _PrimaryKey;

		public RawSqliteTable(RawSqliteDatabase database, string tableName, string[] fieldNames, PrimaryKeyField primaryKey)
		{
			_Database = database;
			_TableName = tableName;
			_FieldNames = fieldNames;
			_PrimaryKey = primaryKey;
		}

		/// <summary>
		/// Reads every row.
		/// </summary>
		public Reader BuildReader()
		{
			return new Reader(this, _Database.Prepare(BuildSelectSql(null)));
		}

		/// <summary>
		/// Reads the rows matching a where clause that ends on one value, e.g. ("WHERE Deleted &lt;", 1).
		/// </summary>
		public Reader BuildReader(string whereClausePrefix, object whereValue)
		{
			var statement = _Database.Prepare(BuildSelectSql(whereClausePrefix));
			statement.BindValue(1, whereValue);
			return new Reader(this, statement);
		}

		public Writer BuildWriter(Operation operation = Operation.Add)
		{
			return new Writer(this, operation);
		}

		/// <summary>
		/// Deletes the rows matching a where clause that ends on one value, e.g. "WHERE RouteGuid=".
		/// </summary>
		public Deleter BuildDeleter(string whereClausePrefix)
		{
			return new Deleter(_Database.Prepare("DELETE FROM [" + _TableName + "] " + whereClausePrefix + " ?"));
		}

		private string BuildSelectSql(string whereClausePrefix)
		{
			var sql = "SELECT " + string.Join(",", _FieldNames.Select(f => "[" + f + "]")) + " FROM [" + _TableName + "]";
			if (whereClausePrefix != null)
				sql += " " + whereClausePrefix + " ?";

			return sql;
		}

		private string BuildInsertSql()
		{
			return "INSERT OR REPLACE INTO [" + _TableName + "] (" + string.Join(",", _FieldNames.Select(f => "[" + f + "]")) + ") VALUES (" + string.Join(",", _FieldNames.Select(f => "?")) + ")";
		}

		private string BuildUpdateSql()
		{
			var sql = "UPDATE [" + _TableName + "] SET " + string.Join(",", _FieldNames.Select(f => "[" + f + "]=?"));
			if (_PrimaryKey == PrimaryKeyField.Guid)
				sql += " WHERE [Guid]=?";

			return sql;
		}

		private int GetFieldIndex(string fieldName)
		{
			int index = Array.IndexOf(_FieldNames, fieldName);
			if (index < 0)
				throw new ArgumentException("Unknown field " + fieldName + " in table " + _TableName, nameof(fieldName));

			return index;
		}

		/// <summary>
		/// Reads rows field by field name.
		/// </summary>
		public sealed class Reader : IDisposable
		{
			private RawSqliteTable _Table;
			private RawSqliteStatement _Statement;

			internal Reader(RawSqliteTable table, RawSqliteStatement statement)
			{
				_Table = table;
				_Statement = statement;
			}

			/// <summary>
			/// Moves to the next row; false when there is none left.
			/// </summary>
			public bool Read()
			{
				return _Statement.Step();
			}

			public int GetInt(string fieldName)
			{
				return _Statement.GetInt(_Table.GetFieldIndex(fieldName));
			}

			public long GetLong(string fieldName)
			{
				return _Statement.GetLong(_Table.GetFieldIndex(fieldName));
			}

			public string GetString(string fieldName)
			{
				return _Statement.GetString(_Table.GetFieldIndex(fieldName));
			}

			public byte[] GetBlob(string fieldName)
			{
				return _Statement.GetBlob(_Table.GetFieldIndex(fieldName));
			}

			public void Dispose()
			{
				_Statement.Dispose();
			}
		}

		/// <summary>
		/// Writes rows: set each field's value, then Write. Values stay set from one row to the next.
		/// </summary>
		public sealed class Writer : IDisposable
		{
			private RawSqliteTable _Table;
			private object[] _Values;
			private RawSqliteStatement _InsertStatement;
			private RawSqliteStatement _UpdateStatement;

			internal Writer(RawSqliteTable table, Operation operation)
			{
				_Table = table;
				_Values = new object[table._FieldNames.Length];

				_InsertStatement = table._Database.Prepare(table.BuildInsertSql());
				if (operation != Operation.Add)
					_UpdateStatement = table._Database.Prepare(table.BuildUpdateSql());
			}

			public void SetValue(string fieldName, int value)
			{
				_Values[_Table.GetFieldIndex(fieldName)] = value;
			}

			public void SetValue(string fieldName, long value)
			{
				_Values[_Table.GetFieldIndex(fieldName)] = value;
			}

			public void SetValue(string fieldName, string value)
			{
				_Values[_Table.GetFieldIndex(fieldName)] = value;
			}

			public void SetValue(string fieldName, byte[] value)
			{
				_Values[_Table.GetFieldIndex(fieldName)] = value;
			}

			public void Write()
			{
				var database = _Table._Database;
				// The lock spans the update and the change count read after it.
				database.Lock();
				try
				{
					if (_UpdateStatement != null)
					{
						Run(_UpdateStatement, _Table._PrimaryKey == PrimaryKeyField.Guid);
						// Edit by key inserts a row that is not there yet; a single-row table is
						// only updated.
						if (_Table._PrimaryKey == PrimaryKeyField.None || raw.sqlite3_changes(database.Sqlite3Database) > 0)
							return;
					}

					Run(_InsertStatement, false);
				}
				finally
				{
					database.Unlock();
				}
			}

			private void Run(RawSqliteStatement statement, bool bindKey)
			{
				for (int i = 0; i < _Values.Length; i++)
				{
					statement.BindValue(i + 1, _Values[i]);
				}
				if (bindKey)
					statement.BindValue(_Values.Length + 1, _Values[_Table.GetFieldIndex("Guid")]);

				try
				{
					statement.Step();
				}
				finally
				{
					statement.Reset();
				}
			}

			public void Dispose()
			{
				_InsertStatement.Dispose();
				_UpdateStatement?.Dispose();
			}
		}

		/// <summary>
		/// Deletes the rows that match a where value.
		/// </summary>
		public sealed class Deleter : IDisposable
		{
			private RawSqliteStatement _Statement;

			internal Deleter(RawSqliteStatement statement)
			{
				_Statement = statement;
			}

			public void SetWhereValue(object value)
			{
				_Statement.BindValue(1, value);
			}

			public void Delete()
			{
				try
				{
					_Statement.Step();
				}
				finally
				{
					_Statement.Reset();
				}
			}

			public void Dispose()
			{
				_Statement.Dispose();
			}
		}
	}
}
