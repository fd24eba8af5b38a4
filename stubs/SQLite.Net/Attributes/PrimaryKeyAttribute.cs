// Stand-in for SQLite.Net-PCL's [PrimaryKey]: marks the column that UpdateAll matches rows on.
using System;

namespace SQLite.Net.Attributes
{
    /// <summary>
    /// Marks the property that holds a table's primary key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}
