// Stand-in for SQLite.Net-PCL's object mapping: a row type's table name and columns, and the
// conversions between SQLite values and .NET property values.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using SQLite.Net.Attributes;

namespace SQLite.Net
{
    /// <summary>
    /// A row type seen as a table: named after the type, one column for each public read-write
    /// property of a storable type, named after the property or its [Column]. Column names match
    /// without regard to case.
    /// </summary>
    internal sealed class TableMapping
    {
        private static readonly ConcurrentDictionary<Type, TableMapping> _Mappings = new ConcurrentDictionary<Type, TableMapping>();

        private TableMapping(Type type)
        {
            TableName = type.Name;
            Columns = type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && IsStorable(p.PropertyType))
                .ToArray();
            PrimaryKey = Columns.FirstOrDefault(p => p.IsDefined(typeof(PrimaryKeyAttribute), true));
        }

        public string TableName { get; }

        public PropertyInfo[] Columns { get; }

        public PropertyInfo PrimaryKey { get; }

        public static TableMapping Get(Type type)
        {
            return _Mappings.GetOrAdd(type, t => new TableMapping(t));
        }

        public PropertyInfo FindColumn(string name)
        {
            return Columns.FirstOrDefault(p => string.Equals(ColumnName(p), name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The name of the column a property maps to.
        /// </summary>
        public static string ColumnName(PropertyInfo property)
        {
            return property.GetCustomAttribute<ColumnAttribute>(true)?.Name ?? property.Name;
        }

        /// <summary>
        /// The SQLite type a column of this property is declared with.
        /// </summary>
        public static string SqlType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string))
            {
                return "TEXT";
            }
            if (type == typeof(byte[]))
            {
                return "BLOB";
            }
            if (type == typeof(float) || type == typeof(double) || type == typeof(decimal))
            {
                return "REAL";
            }
            return "INTEGER";
        }

        /// <summary>
        /// Converts a value read from SQLite (long, double, string, byte[] or null) to the type of
        /// the property it fills.
        /// </summary>
        public static object FromStored(object value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
            {
                return underlying == type && type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            if (underlying.IsInstanceOfType(value))
            {
                return value;
            }
            if (underlying.IsEnum)
            {
                return value is string text ? Enum.Parse(underlying, text, true) : Enum.ToObject(underlying, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (underlying == typeof(DateTime))
            {
                return value is string date ? DateTime.Parse(date, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind) : new DateTime(Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (underlying == typeof(bool) && value is string flag)
            {
                return flag != "0" && !string.Equals(flag, "false", StringComparison.OrdinalIgnoreCase);
            }
            return Convert.ChangeType(value, underlying, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Converts a property value to what SQLite stores: long, double, string, byte[] or null.
        /// </summary>
        public static object ToStored(object value)
        {
            switch (value)
            {
                case null:
                    return null;
                case string _:
                case byte[] _:
                    return value;
                case bool flag:
                    return flag ? 1L : 0L;
                case DateTime date:
                    return date.Ticks;
                case Enum _:
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                case float _:
                case double _:
                case decimal _:
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                case IConvertible _ when value.GetType().IsPrimitive:
                    return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static bool IsStorable(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
                   || type == typeof(DateTime) || type == typeof(byte[]);
        }
    }
}
