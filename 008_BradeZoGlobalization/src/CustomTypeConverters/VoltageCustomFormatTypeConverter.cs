namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Data;
    using AtomicTypes.Services;
    using AtomicTypes.Unit;
    using Globalization.Internal;

    #region Definition

    /// <summary>
    /// Defines the converter to convert an <see cref="Voltage"/> value in a given format and vice versa.
    /// </summary>
    [TypeConverterKind(CustomTypeConverterKind.Voltage)]
    internal sealed class VoltageCustomFormatTypeConverter
        : BaseAtomicDataCustomFormatTypeConverter<Voltage, VoltageUnit>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VoltageCustomFormatTypeConverter"/> class.
        /// </summary>
        public VoltageCustomFormatTypeConverter()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoltageCustomFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customFormat">Name of the custom format.</param>
        public VoltageCustomFormatTypeConverter(string customFormat)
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
                // Fallback format for voltages, used by the base class when the custom format is
                // not usable.
                return "+000.0";
            }
        }

        /// <summary>
        /// Gets the user unit.
        /// </summary>
        /// <value>The user unit.</value>
        protected override VoltageUnit UserUnit
        {
            get
            {
                // Voltages are always shown in volts, unlike volume and wind speed, which follow
                // the user's unit settings.
                return VoltageUnit.Volt;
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
        protected override string GetUnitString(VoltageUnit unit)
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
        protected override double ConvertValueToSpecifiedUnit(Voltage atomicData, VoltageUnit userUnit)
        {
            // Converts the stored value to the display unit before the base class applies the
            // format.
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        #endregion Methods
    }

    #endregion Definition
}
