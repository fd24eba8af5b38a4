// Stand-in for SQLite.Net-PCL's [Column]: the name of the column a property maps to, where the two differ.
using System;

namespace SQLite.Net.Attributes
{
    /// <summary>
    /// Maps a property to the column of the given name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnAttribute : Attribute
    {
        public ColumnAttribute(string name)
        {
            Name = name;
        }

        /// <summary>
        /// The column's name.
        /// </summary>
        public string Name { get; }
    }
}
