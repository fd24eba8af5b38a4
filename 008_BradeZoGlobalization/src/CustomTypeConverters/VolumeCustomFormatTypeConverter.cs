namespace BradeZo.Globalization.CustomTypeConverters
{
    using AtomicTypes.Data;
    using AtomicTypes.Services;
    using AtomicTypes.Unit;
    using Globalization.Internal;

    #region Definition

    /// <summary>
    /// Defines the converter to convert an <see cref="Volume"/> value in a given format and vice versa.
    /// </summary>
    [TypeConverterKind(CustomTypeConverterKind.Volume)]
    internal sealed class VolumeCustomFormatTypeConverter
        : BaseAtomicDataCustomFormatTypeConverter<Volume, VolumeUnit>
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeCustomFormatTypeConverter"/> class.
        /// </summary>
        public VolumeCustomFormatTypeConverter()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VolumeCustomFormatTypeConverter"/> class.
        /// </summary>
        /// <param name="customFormat">Name of the custom format.</param>
        public VolumeCustomFormatTypeConverter(string customFormat)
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
                // Fallback format for volumes, used by the base class when the custom format is
                // not usable.
                return "+000.0";
            }
        }

        /// <summary>
        /// Gets the user unit.
        /// </summary>
        /// <value>The user unit.</value>
        protected override VolumeUnit UserUnit
        {
            get
            {
                // Read on every access, so a change in the user's unit settings takes effect on
                // the next conversion.
                return UnitSettings.VolumeUnit;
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
        protected override string GetUnitString(VolumeUnit unit)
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
        protected override double ConvertValueToSpecifiedUnit(Volume atomicData, VolumeUnit userUnit)
        {
            // Converts the stored value to the user's volume unit before formatting.
            return DataConverter.ConvertToSpecifiedUnit(atomicData, userUnit);
        }

        #endregion Methods
    }

    #endregion Definition
}
