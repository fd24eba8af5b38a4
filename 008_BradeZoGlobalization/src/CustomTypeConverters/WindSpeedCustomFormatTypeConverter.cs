namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Data;
    using AtomicTypes.Services;
    using AtomicTypes.Unit;
    using Globalization.Internal;

    #region Definition

    /// <summary>
    /// Defines the converter to convert an <see cref="Speed"/> value in a given format and vice versa.
    /// </summary>
    [TypeConverterKind(CustomTypeConverterKind.WindSpeed)]
    internal sealed class WindSpeedCustomFormatTypeConverter
        : BaseAtomicDataCustomFormatTypeConverter<Speed, SpeedUnit>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WindSpeedCustomFormatTypeConverter"/> class.
        /// </summary>
        public WindSpeedCustomFormatTypeConverter()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="WindSpeedCustomFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customFormat">Name of the custom format.</param>
        public WindSpeedCustomFormatTypeConverter(string customFormat)
            : base(customFormat)
        { }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Gets the default format.
        /// </summary>
        /// <value>The default format.</value>
        protected override string DefaultFormat
        {
            get
            {
                // Fallback format for wind speeds, used by the base class when the custom format
                // is not usable.
                return "+000.0";
            }
        }

        /// <summary>
        /// Gets the user unit.
        /// </summary>
        /// <value>The user unit.</value>
        protected override SpeedUnit UserUnit
        {
            get
            {
                // Wind speed has its own unit setting, separate from any other speed unit.
                return UnitSettings.WindSpeedUnit;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Gets a unit constant usable in a string.
        /// </summary>
        /// <param name="unit">The unit.</param>
        /// <returns>
        /// The unit usable in a string.
        /// </returns>
        protected override string GetUnitString(SpeedUnit unit)
        {
            // The unit label comes from the shared provider, so every unit converter uses the same
            // display text.
            return UnitStringsProvider.GetString(unit);
        }

        /// <summary>
        /// Converts the value.
        /// </summary>
        /// <param name="atomicData">The atomic data.</param>
        /// <param name="userUnit">The user unit.</param>
        /// <returns>
        /// The value expressed in specified unit.
        /// </returns>
        protected override double ConvertValueToSpecifiedUnit(Speed atomicData, SpeedUnit userUnit)
        {
            // Converts the stored value to the user's wind speed unit before formatting.
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        #endregion Methods
    }

    #endregion Definition
}
