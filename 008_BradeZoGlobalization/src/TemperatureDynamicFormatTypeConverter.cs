namespace BradeZo.Globalization
{
    using BradeZo.AtomicTypes.Data;
    using BradeZo.AtomicTypes.Services;
    using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Temperature information depending on the user settings.
    /// </summary>
    public sealed class TemperatureDynamicFormatTypeConverter : BaseTemperatureDynamicFormatTypeConverter<Temperature>
    {
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private TemperatureDynamicFormatTypeConverter()
		{ ;}

		#endregion Private Constructors

		#region Singleton

		/// <summary>
		/// The one shared instance, for absolute temperatures.
		/// </summary>
		private static readonly ITypeConverter _Instance = new TemperatureDynamicFormatTypeConverter();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter temperatureConverter = BradeZo.Globalization.TemperatureDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
			// Hands out the shared instance.
			get { return _Instance; }
        }

        #endregion Singleton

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
            // The Temperature overload is used, so the value is converted as an absolute
            // temperature, unlike the delta converters.
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        #endregion BaseTemperatureDynamicFormatTypeConverter<Temperature> Members
    }
}
