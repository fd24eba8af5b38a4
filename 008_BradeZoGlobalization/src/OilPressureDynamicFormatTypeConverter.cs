namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Data;
	using BradeZo.AtomicTypes.Services;
	using BradeZo.AtomicTypes.Unit;
	using BradeZo.Globalization.Internal;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Oil Pressure information depending on the user settings.
    /// </summary>
	public sealed class OilPressureDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Pressure, PressureUnit>
	{
		#region Private fields

		/// <summary>
		/// The one shared instance of the oil pressure converter.
		/// </summary>
		private static readonly ITypeConverter _Instance = new OilPressureDynamicFormatTypeConverter();
		/// <summary>
		/// The format table from InitializeHelper below is built once when the class loads.
		/// </summary>
		private static readonly FormatManagerHelper<PressureUnit> _Helper = InitializeHelper();

		#endregion Private fields

		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private OilPressureDynamicFormatTypeConverter()
		{ ;}

        #endregion Private Constructors

        #region ITypeConverter Members

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter pressureConverter = BradeZo.Globalization.OilPressureDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
			get { return _Instance; }
        }

		/// <summary>
		/// Builds one format table per unit. Psi shows whole numbers; every other unit shows one decimal.
		/// </summary>
		private static FormatManagerHelper<PressureUnit> InitializeHelper()
		{
			var helper = new FormatManagerHelper<PressureUnit>();

		    // PSI [0; 1000[ '#'
			var manager = new FormatManager();
			// Whole numbers for values from 0 up to, but not including, 1000. For example, 42.7
			// shows as "43" under the usual rounding of the "#" format.
			manager.Add("[0; 1000[", "#");
			helper.Add(
				manager,
				PressureUnit.PoundPerSquareInch);

			// Default format '#.0'
			manager = new FormatManager();
			// One decimal for values from 0 up to, but not including, 1000. For example, 3.25
			// shows as "3.3".
			manager.Add("[0; 1000[", "#.0");
			// new PressureUnit[1] is an array holding one element with the enum's default value;
			// that entry is the fallback for the remaining units.
			helper.Add(manager, new PressureUnit[1]);

			// Returned complete before _Helper is assigned, so lookups never see a half-built
			// table.
			return helper;
		}

		#endregion ITypeConverter Members

		#region BaseAtomicDataDynamicFormatTypeConverter<Pressure, PressureUnit> Members

		/// <summary>
		/// Gets the user defined atomic unit to use for this type of data.
		/// </summary>
		/// <value>The user defined atomic unit to use for this type of data.</value>
		protected override PressureUnit UserUnit
		{
			// Uses the oil pressure unit setting, which is separate from the air pressure one.
			get { return UnitSettings.OilPressureUnit; }
		}

		/// <summary>
		/// Gets the <see cref="FormatManager"/> for the specified unit.
		/// </summary>
		/// <param name="unit">The unit of the <see cref="FormatManager"/> to get.</param>
		/// <returns>The <see cref="FormatManager"/> associated to the specified unit.</returns>
		protected override FormatManager GetFormatManager(
			PressureUnit unit)
		{
			// Looks up the table built in InitializeHelper for the unit that will be shown.
			return _Helper.GetFormatManager(unit);
		}

		/// <summary>
		/// Gets the string of the specified unit.
		/// </summary>
		/// <param name="unit">The unit to get the string of.</param>
		/// <returns>The string associated to the specified unit.</returns>
		protected override string GetUnitString(
			PressureUnit unit)
		{
			// Gives the unit label shown after the number.
			return UnitStringsProvider.GetString(unit);
		}

		/// <summary>
		/// Converts the value to the specified <see cref="PressureUnit"/> unit.
		/// </summary>
		/// <param name="atomicData">The value to convert.</param>
		/// <param name="userUnit">The <see cref="PressureUnit"/> to convert the value to.</param>
		/// <returns>The value converted to the specified <see cref="PressureUnit"/> unit.</returns>
		protected override double ConvertValueToSpecifiedUnit(
			Pressure atomicData,
			PressureUnit userUnit)
		{
			// Converts into the shown unit before the base formats the number.
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		#endregion BaseAtomicDataDynamicFormatTypeConverter<Pressure, PressureUnit> Members
	}
}
