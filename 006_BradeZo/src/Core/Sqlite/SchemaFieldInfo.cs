namespace BradeZo.Core.Sqlite
{
	/// <summary>
	/// Describes a field (column) of a table schema.
	/// </summary>
	public sealed class SchemaFieldInfo
	{
		/// <summary>
		/// Field name.
		/// </summary>
		public string Name { get; set; }

		/// <summary>
		/// Field storage type.
		/// </summary>
		public SchemaFieldType Type { get; set; }
	}
}
