namespace BradeZo.Globalization
{

    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Temperature information depending on the user settings.
    /// </summary>
    public sealed class TemperatureDeltaDynamicFormatTypeConverter : BaseTemperatureDynamicFormatTypeConverter<TemperatureDelta>
    {
	    #region Private Constructors

	    /// <summary>
	    /// Private so that the only instance is the singleton.
	    /// </summary>
	    private TemperatureDeltaDynamicFormatTypeConverter()
	    { ;}

	    #endregion Private Constructors

	    #region Singleton

	    /// <summary>
	    /// The one shared instance, for temperature differences rather than absolute temperatures.
	    /// </summary>
	    private static readonly ITypeConverter _Instance = new TemperatureDeltaDynamicFormatTypeConverter();

	    /// <summary>
	    /// Gets the singleton instance.
	    /// </summary>
	    /// <value>The singleton instance.</value>
	    /// <example>
	    /// The following example shows how to get the singleton instance of this converter.
	    /// <code>
	    /// BradeZo.Globalization.ITypeConverter temperatureConverter = BradeZo.Globalization.TemperatureDeltaDynamicFormatTypeConverter.Instance;
	    /// </code>
	    /// </example>
	    public static ITypeConverter Instance
	    {
		    // Hands out the shared instance.
		    get { return _Instance; }
	    }

	    #endregion Singleton

        #region BaseTemperatureDynamicFormatTypeConverter<TemperatureDelta> Members

        /// <summary>
        /// Converts the value to the specified <see cref="TemperatureUnit"/> unit.
        /// </summary>
        /// <param name="atomicData">The value to convert.</param>
        /// <param name="userUnit">The <see cref="TemperatureUnit"/> to convert the value to.</param>
        /// <returns>The value converted to the specified <see cref="TemperatureUnit"/> unit.</returns>
        protected override double ConvertValueToSpecifiedUnit(
            TemperatureDelta atomicData,
            TemperatureUnit userUnit)
        {
            // The TemperatureDelta overload is used, so the value is scaled as a difference and no
            // offset is added when changing units.
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        #endregion BaseTemperatureDynamicFormatTypeConverter<TemperatureDelta> Members
    }
}
