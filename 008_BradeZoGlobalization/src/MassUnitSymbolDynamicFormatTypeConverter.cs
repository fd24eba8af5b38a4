/*
 * Same arrangement as the mass-unit name converter, except the wrapped
 * MassUnitCustomFormatTypeConverter is fixed to format "A"; callers reach the one instance through
 * Instance.
 */
using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
	public sealed class MassUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<MassUnit>
	{
		private static ITypeConverter _Instance = new MassUnitSymbolDynamicFormatTypeConverter();

		private MassUnitSymbolDynamicFormatTypeConverter() : base(new MassUnitCustomFormatTypeConverter("A"))
		{
		}

		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
