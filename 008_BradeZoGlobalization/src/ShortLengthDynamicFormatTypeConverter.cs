using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Short-length converter that uses the short-length unit setting.
	/// </summary>
	public sealed class ShortLengthDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit>
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private ShortLengthDynamicFormatTypeConverter()
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "ShortLengthDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new ShortLengthDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/////////////////////////////////////////////////////////////////
		/// FIELDS :
		/// ========
		///
		private static FormatManagerHelper<DistanceUnit> InitializeHelper()
		{
			FormatManagerHelper<DistanceUnit> helper = new FormatManagerHelper<DistanceUnit>();

			FormatManager manager = new FormatManager();
			manager.Add("]-10000; 10000[", "-#");
		    // The same whole-number table serves centimetres and inches.
		    helper.Add(manager, DistanceUnit.Centimeter, DistanceUnit.Inch);

		    return helper;
		}

		private static FormatManagerHelper<DistanceUnit> _Helper = InitializeHelper();

		/////////////////////////////////////////////////////////////////
		/// METHODS :
		/// =========

		protected override FormatManager GetFormatManager(DistanceUnit unit)
		{
			return (_Helper.GetFormatManager(unit));
		}

		protected override DistanceUnit UserUnit
		{
			get { return BaseTypeConverter.UnitSettings.ShortLengthUnit; }
		}

		protected override string GetUnitString(DistanceUnit unit)
		{
			return (UnitStringsProvider.GetString(unit));
		}

		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}
	}
}
