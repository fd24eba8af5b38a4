/*
 * Supplies one shared converter for PressureUnit values that delegates to a
 * PressureUnitCustomFormatTypeConverter fixed to format "L"; the private constructor leaves
 * Instance as the access point.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class PressureUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<PressureUnit>
	{
		private static ITypeConverter _Instance = new PressureUnitNameDynamicFormatTypeConverter();

		private PressureUnitNameDynamicFormatTypeConverter() : base(new PressureUnitCustomFormatTypeConverter("L"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
