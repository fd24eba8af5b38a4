using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization.CustomTypeConverters
{
	/// <summary>
	/// Custom format converter for lengths, distances and heights.
	/// </summary>
	[TypeConverterKind(CustomTypeConverterKind.Length)]
	internal sealed class LengthCustomFormatTypeConverter : BaseAtomicDataCustomFormatTypeConverter<Distance, DistanceUnit>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LengthCustomFormatTypeConverter"/> class.
		/// </summary>
		internal LengthCustomFormatTypeConverter()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LengthCustomFormatTypeConverter"/> class with specified custom format.
		/// </summary>
		/// <param name="customFormat">Custom format to be used by this converter.</param>
		internal LengthCustomFormatTypeConverter(string customFormat)
			: base(customFormat)
		{
		}

		/// <summary>
		/// Gets the default format.
		/// </summary>
		protected override string DefaultFormat
		{
			get { return "000000.00"; }
		}

		/// <inheritdoc />
		protected override DistanceUnit UserUnit
		{
			// The user's unit is read from UnitSettings each time it is needed, so a change in
			// settings takes effect on the next conversion.
			get { return UnitSettings.LengthUnit; }
		}

		/// <inheritdoc />
		protected override string GetUnitString(DistanceUnit unit)
		{
			return UnitStringsProvider.GetString(unit);
		}

		/// <inheritdoc />
		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
