using System;
using System.Globalization;
using System.IO;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display of a file path, whole or as its name only.
	/// </summary>
	public abstract class BasePathAndPathNameDynamicFormatTypeConverter : BaseDynamicFormatTypeConverter
	{
		private readonly bool _NameOnly;

		/// <summary>
		/// Initializes a new instance of the <see cref="BasePathAndPathNameDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <param name="nameOnly">Whether only the file name is shown.</param>
		protected BasePathAndPathNameDynamicFormatTypeConverter(bool nameOnly)
		{
			_NameOnly = nameOnly;
		}

		/// <summary>
		/// Converts the given path to text.
		/// </summary>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			string path = value as string;
			if ((path != null) && (destinationType == typeof(string)))
				return _NameOnly ? Path.GetFileName(path) : path;

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can read an object of the given type.
		/// </summary>
		public override bool CanConvertFrom(Type sourceType)
		{
			return sourceType == typeof(string);
		}

		/// <summary>
		/// Converts the given text to a path.
		/// </summary>
		public override object ConvertFrom(CultureInfo culture, object value)
		{
			if (value is string)
				return value;

			return base.ConvertFrom(culture, value);
		}
	}
}
