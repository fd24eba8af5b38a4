using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Fields of a table, in column order, read from sqlite's table_info pragma.
	/// </summary>
	public sealed class RawSqliteSchemaInfo : IEnumerable<SchemaFieldInfo>
	{
		private List<SchemaFieldInfo> _Fields;

		/// <summary>
		/// Table name.
		/// </summary>
		public string Table { get; private set; }

		/// <summary>
		/// True when the table does not exist.
		/// </summary>
		public bool IsEmpty
		{
			get { return _Fields.Count == 0; }
		}

		private RawSqliteSchemaInfo(string table, List<SchemaFieldInfo> fields)
		{
			Table = table;
			_Fields = fields;
		}

		public static RawSqliteSchemaInfo Build(RawSqliteDatabase database, string table)
		{
			var fields = new List<SchemaFieldInfo>();

			// The table-valued form of the table_info pragma takes the table name as a parameter.
			using (var statement = database.Prepare("SELECT name, type FROM pragma_table_info(?) ORDER BY cid"))
			{
				statement.BindValue(1, table);
				while (statement.Step())
				{
					fields.Add(new SchemaFieldInfo { Name = statement.GetString(0), Type = ToFieldType(statement.GetString(1)) });
				}
			}

			return new RawSqliteSchemaInfo(table, fields);
		}

		public bool ContainsColumn(string name)
		{
			return _Fields.Any(f => string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>
		/// Applies sqlite's type affinity rules to a declared column type; NUMERIC affinity is Unknown.
		/// </summary>
		private static SchemaFieldType ToFieldType(string declaredType)
		{
			var type = (declaredType ?? string.Empty).ToUpperInvariant();

			if (type.Contains("INT"))
				return SchemaFieldType.Integer;
			if (type.Contains("CHAR") || type.Contains("CLOB") || type.Contains("TEXT"))
				return SchemaFieldType.Text;
			if (type.Contains("BLOB") || type.Length == 0)
				return SchemaFieldType.Blob;
			if (type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB"))
				return SchemaFieldType.Real;

			return SchemaFieldType.Unknown;
		}

		public IEnumerator<SchemaFieldInfo> GetEnumerator()
		{
			return _Fields.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
