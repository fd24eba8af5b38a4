namespace BradeZo.Core.Sqlite
{
    /// <summary>
    /// Describes storage types associated to a schame field.
    /// </summary>
    public enum SchemaFieldType
    {
        /// <summary>
        /// Unknown field type.
        /// </summary>
        Unknown,

        /// <summary>
        /// Integer field type.
        /// </summary>
        Integer,

        /// <summary>
        /// Real field type.
        /// </summary>
        Real,

        /// <summary>
        /// Text field type.
        /// </summary>
        Text,

        /// <summary>
        /// Blob field type.
        /// </summary>
        Blob
    }
}
