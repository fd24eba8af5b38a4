using System;
using System.Globalization;

using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	/// <summary>
	/// This class defines the display of a unit as its symbol, its name or its initial.
	/// </summary>
	/// <remarks>
	/// The conversions are handed to the custom format type converter given at construction
	/// ("A" = symbol, "L" = name, "I" = initial).
	/// </remarks>
	/// <typeparam name="TUnit">Type of the unit.</typeparam>
	public abstract class BaseAtomicUnitDynamicFormatTypeConverter<TUnit> : BaseDynamicFormatTypeConverter
		where TUnit : struct, IComparable, IFormattable
	{
		#region Members

		private readonly BaseAtomicUnitCustomFormatTypeConverter<TUnit> _Converter;

		#endregion

		#region Construction

		internal BaseAtomicUnitDynamicFormatTypeConverter(BaseAtomicUnitCustomFormatTypeConverter<TUnit> converter)
		{
			if (converter == null)
				throw new ArgumentNullException("converter");

			_Converter = converter;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Converts the given unit to its text.
		/// </summary>
		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			if (value is TUnit)
				return _Converter.ConvertTo(culture, value, destinationType);

			return base.ConvertTo(culture, value, destinationType);
		}

		/// <summary>
		/// Returns whether this converter can convert a unit to the given type.
		/// </summary>
		public override bool CanConvertTo(Type destinationType)
		{
			return _Converter.CanConvertTo(destinationType) || base.CanConvertTo(destinationType);
		}

		/// <summary>
		/// Converts the given text to a unit.
		/// </summary>
		public override object ConvertFrom(CultureInfo culture, object value)
		{
			return _Converter.ConvertFrom(culture, value);
		}

		/// <summary>
		/// Returns whether this converter can convert an object of the given type to a unit.
		/// </summary>
		public override bool CanConvertFrom(Type sourceType)
		{
			return _Converter.CanConvertFrom(sourceType);
		}

		#endregion
	}
}
