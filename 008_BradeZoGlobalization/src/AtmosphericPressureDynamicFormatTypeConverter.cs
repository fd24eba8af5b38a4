namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Data;
	using BradeZo.AtomicTypes.Services;
	using BradeZo.AtomicTypes.Unit;
	using BradeZo.Globalization.Internal;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Pressure information depending on the user settings.
    /// </summary>
	public sealed partial class AtmosphericPressureDynamicFormatTypeConverter : BaseAtomicDataDynamicFormatTypeConverter<Pressure, PressureUnit>
	{
		#region Private fields

		/// <summary>
		/// Initialised before _Helper, but the constructor uses neither field, so the order does no
		/// harm.
		/// </summary>
		private static readonly ITypeConverter _Instance = new AtmosphericPressureDynamicFormatTypeConverter();
		/// <summary>
		/// The format table is built once per type when the class loads and shared by all
		/// conversions.
		/// </summary>
		private static readonly FormatManagerHelper<PressureUnit> _Helper = InitializeHelper();

		#endregion Private fields

		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private AtmosphericPressureDynamicFormatTypeConverter()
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
        /// BradeZo.Globalization.ITypeConverter pressureConverter = BradeZo.Globalization.AtmosphericPressureDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
			get { return _Instance; }
        }

		#endregion ITypeConverter Members

		#region BaseAtomicDataDynamicFormatTypeConverter<Pressure, PressureUnit> Members

		/// <summary>
		/// Gets the user defined atomic unit to use for this type of data.
		/// </summary>
		/// <value>The user defined atomic unit to use for this type of data.</value>
		protected override PressureUnit UserUnit
		{
			// Reads the air pressure setting, not the oil pressure one, so the two displays can
			// use different units.
			get { return UnitSettings.AirPressureUnit; }
		}

		/// <summary>
		/// Gets the <see cref="FormatManager"/> for the specified unit.
		/// </summary>
		/// <param name="unit">The unit of the <see cref="FormatManager"/> to get.</param>
		/// <returns>The <see cref="FormatManager"/> associated to the specified unit.</returns>
		protected override FormatManager GetFormatManager(
			PressureUnit unit)
		{
			// The format is picked from the unit that will actually be shown, so the number of
			// decimals follows that unit.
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
			// Gives the unit label that the base converter adds after the number.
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
			// Converts the value into the shown unit before formatting, so the digits and the
			// label agree.
			return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
		}

		#endregion BaseAtomicDataDynamicFormatTypeConverter<Pressure, PressureUnit> Members
	}
}
