/*
 * Formats a Distance as height text in the user's height unit. A static helper, built once, maps
 * feet, kilometres and metres to tables of value ranges and number patterns. The overrides give
 * the base converter the table, the current height unit, the rescaled value and the unit label.
 * Feet also declare kilometres as an alternate unit.
 */
using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	public sealed class HeightDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit>
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private HeightDynamicFormatTypeConverter()
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "HeightDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new HeightDynamicFormatTypeConverter();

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
			// Ranges use outward-facing brackets for open bounds, so ]-1000; 1000[ excludes both
			// ends.
			manager.Add("]-1000; 1000[", "+#.00");
			helper.Add(manager,DistanceUnit.Foot);

			manager = new FormatManager();
			manager.Add("]-10; 10[", "+0.0");
			helper.Add(manager,DistanceUnit.Kilometer);

			manager = new FormatManager();
			// The metre bands tile ]-100000; 100000[ with no gaps or overlaps, and each closed end
			// faces away from zero. For example, 250 falls in [100; 1000[ and -1000 falls in
			// ]-100000; -1000].
			manager.Add("]-100000; -1000]", "+#");
			manager.Add("]-1000; -100]", "+#.0");
			manager.Add("]-100; +100[", "+#.00");
			manager.Add("[100; 1000[", "+#.0");
			manager.Add("[1000; 100000[", "+#");
			helper.Add(manager,DistanceUnit.Meter);

		    return helper;
		}

		/// <summary>
		/// Static initialisers run in source order, so this is set after _Instance is built. That
		/// does no harm because only GetFormatManager reads it, at call time.
		/// </summary>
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
			// This is read on every call, so a change to the height unit setting applies to the
			// next conversion without rebuilding the tables.
			get { return BaseTypeConverter.UnitSettings.HeightUnit; }
		}

		protected override string GetUnitString(DistanceUnit unit)
		{
			return (UnitStringsProvider.GetString(unit));
		}

		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		protected override IList<AlternateUnitInformation<DistanceUnit>> GetAlternateUnitInformation(DistanceUnit mainUnit)
		{
			if (mainUnit == DistanceUnit.Foot)
				return new[] { new AlternateUnitInformation<DistanceUnit>(DistanceUnit.Kilometer, 1000, UnitSwitchingMode.AbsoluteValueIsGreaterThanOrEqualTo) };
			return base.GetAlternateUnitInformation(mainUnit);
		}
	}
}
