/*
 * Formats a Distance as length text in the user's length unit, picking the number pattern from a
 * table of value ranges for each unit. A static helper, built once, holds three tables: one shared
 * by feet and nautical miles, one for metres and one for centimetres. The overrides give the base
 * converter the table, the current length unit, the rescaled value and the unit label.
 */
using System;

using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Data;

using BradeZo.Globalization.Internal;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a length between another type and a formatted string.
	/// </summary>
	public sealed class LengthDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Distance, DistanceUnit>
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private LengthDynamicFormatTypeConverter()
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "LengthDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new LengthDynamicFormatTypeConverter();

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
			manager.Add("]-10000; -100]", "-#");
			manager.Add("]-100; -10]", "-#.0");
			manager.Add("]-10; 10[", "-#.00");
			manager.Add("[10; 100[", "#.0");
			manager.Add("[100; 10000[", "#");
			// Feet and nautical miles share this table, so 42.5 in either unit falls in [10; 100[
			// and gets #.0. A value of -100 falls in ]-10000; -100] and gets -#.
			helper.Add(manager, DistanceUnit.Foot, DistanceUnit.NauticalMile);

			manager = new FormatManager();
			manager.Add("]-10000; -100]", "-#");
			// Metres use one decimal across ]-100; 100[, so 50 gets -#.0. Larger values get whole
			// numbers.
			manager.Add("]-100; 100[", "-#.0");
			manager.Add("[100; 10000[", "#");
			helper.Add(manager, DistanceUnit.Meter);

			manager = new FormatManager();
			// Centimetres use a single whole-number pattern over the full ]-10000; 10000[ span.
			manager.Add("]-10000; 10000[", "-#");
			helper.Add(manager, DistanceUnit.Centimeter);

			return helper;
		}

		/// <summary>
		/// This is set after _Instance in source order. That does no harm because it is read only
		/// when GetFormatManager runs.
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
			// This reads LengthUnit on every call, so the conversion follows the user's current
			// length setting.
			get { return BaseTypeConverter.UnitSettings.LengthUnit; }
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
