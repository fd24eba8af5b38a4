namespace BradeZo.Globalization
{
    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Temperature information depending on the user settings.
    /// </summary>
    public sealed class WaterTemperatureDynamicFormatTypeConverter : BaseTemperatureDynamicFormatTypeConverter<Temperature>
    {
	    #region Private Constructors

	    /// <summary>
	    /// Private so that the only instance is the singleton.
	    /// </summary>
	    private WaterTemperatureDynamicFormatTypeConverter()
	    { ;}

	    #endregion Private Constructors

		#region Singleton

		/// <summary>
		/// The one shared instance for absolute water temperatures.
		/// </summary>
		private static readonly ITypeConverter _Instance = new WaterTemperatureDynamicFormatTypeConverter();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter waterTemperatureConverter = BradeZo.Globalization.WaterTemperatureDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
			// Hands out the shared instance.
			get { return _Instance; }
        }

        #endregion Singleton

        #region Decimal digits manager

	    /// <summary>
	    /// Built once and used for every unit.
	    /// </summary>
	    private static FormatManager _DecimalDigitsManager = InitializeDecimalDigitsManager();

	    /// <summary>
	    /// Same table as the water temperature delta converter: two decimals in the open range from
	    /// -1000 to +1000.
	    /// </summary>
	    private static FormatManager InitializeDecimalDigitsManager()
	    {
	        FormatManager formatManager = new FormatManager();

		    // Format "-#.00"
	        formatManager.Add("]-1000; +1000[", "-#.00");
		    // Values outside the range have no entry here.
		    return formatManager;
	    }

	    /// <summary>
	    /// Gets the <see cref="FormatManager"/> for the specified unit.
	    /// </summary>
	    /// <param name="unit">The unit of the <see cref="FormatManager"/> to get.</param>
	    /// <returns>
	    /// The <see cref="FormatManager"/> associated to the specified unit.
	    /// </returns>
	    protected override FormatManager GetFormatManager(TemperatureUnit unit)
	    {
		    // The unit argument is ignored; every unit shares the same format.
		    return _DecimalDigitsManager;
	    }

	    #endregion Decimal digits manager

        #region BaseTemperatureDynamicFormatTypeConverter<Temperature> Members

        /// <summary>
        /// Converts the value to the specified <see cref="TemperatureUnit"/> unit.
        /// </summary>
        /// <param name="atomicData">The value to convert.</param>
        /// <param name="userUnit">The <see cref="TemperatureUnit"/> to convert the value to.</param>
        /// <returns>The value converted to the specified <see cref="TemperatureUnit"/> unit.</returns>
        protected override double ConvertValueToSpecifiedUnit(
            Temperature atomicData,
            TemperatureUnit userUnit)
        {
            // Converted as an absolute temperature before formatting.
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        #endregion BaseTemperatureDynamicFormatTypeConverter<Temperature> Members
    }
}
