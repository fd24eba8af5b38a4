/*
 * Exposes one shared DistanceUnit converter, which gives its base class a
 * DistanceUnitCustomFormatTypeConverter built with the format string "L".
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class DistanceUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<DistanceUnit>
	{
		public static ITypeConverter Instance => _Instance;
		private DistanceUnitNameDynamicFormatTypeConverter() : base(new DistanceUnitCustomFormatTypeConverter("L"))
		{
		}
		/// <summary>
		/// Created once, when the type is initialized; the private constructor makes this the only
		/// instance.
		/// </summary>
		private static ITypeConverter _Instance = new DistanceUnitNameDynamicFormatTypeConverter();
	}
}
