/*
 * Supplies one shared converter for MassUnit values that delegates to a
 * MassUnitCustomFormatTypeConverter fixed to the format string "L" through the base constructor.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class MassUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<MassUnit>
	{
		private static ITypeConverter _Instance = new MassUnitNameDynamicFormatTypeConverter();

		private MassUnitNameDynamicFormatTypeConverter() : base(new MassUnitCustomFormatTypeConverter("L"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
