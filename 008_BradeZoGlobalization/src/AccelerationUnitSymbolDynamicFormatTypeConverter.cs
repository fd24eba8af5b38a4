using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    /// <summary>
    /// <see cref="ITypeConverter"/> that provides symbols display formatting the user selectable acceleration units.
    /// </summary>
    public sealed class AccelerationUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<AccelerationUnit>
    {
        #region Singleton

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance of this type converter.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter symbolConverter = BradeZo.Globalization.AccelerationUnitSymbolDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
		public static ITypeConverter Instance
		{
			// _Instance is declared at the end of the class, but static fields load when the class
			// is first used, so it is already set when this runs.
			get { return _Instance; }
		}

        #endregion Singleton

        #region Private constructor

        /// <summary>
        /// The "A" format asks the custom unit converter for the unit's symbol.
        /// </summary>
        private AccelerationUnitSymbolDynamicFormatTypeConverter()
            : base(new AccelerationUnitCustomFormatTypeConverter("A"))
        { ;}

        #endregion Private constructor

        /// <summary>
        /// The one shared instance of the symbol converter. It is not read-only, so it could be
        /// reassigned inside this class.
        /// </summary>
        private static ITypeConverter _Instance = new AccelerationUnitSymbolDynamicFormatTypeConverter();
	}

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides names display formatting the user selectable acceleration units.
    /// </summary>
    public sealed class AccelerationUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<AccelerationUnit>
    {
        #region Singleton

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance of this type converter.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter nameConverter = BradeZo.Globalization.AccelerationUnitNameDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
		public static ITypeConverter Instance
		{
			// Hands out the shared instance.
			get { return _Instance; }
		}

        #endregion Singleton

        #region Private constructor

        /// <summary>
        /// The "L" format asks the custom unit converter for the unit's full name instead of its
        /// symbol.
        /// </summary>
        private AccelerationUnitNameDynamicFormatTypeConverter()
            : base(new AccelerationUnitCustomFormatTypeConverter("L"))
        { ;}

        #endregion Private constructor

        /// <summary>
        /// The one shared instance of the name converter.
        /// </summary>
        private static ITypeConverter _Instance = new AccelerationUnitNameDynamicFormatTypeConverter();
    }
}
