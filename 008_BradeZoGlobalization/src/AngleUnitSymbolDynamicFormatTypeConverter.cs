using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    /// <summary>
    /// <see cref="ITypeConverter"/> that provides symbols display formatting the user selectable angle units.
    /// </summary>
    public sealed class AngleUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<AngleUnit>
    {
        #region Singleton

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance of this type converter.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter symbolConverter = BradeZo.Globalization.AngleUnitSymbolDynamicFormatTypeConverter.Instance;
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
        /// The "A" format gives the angle unit's symbol.
        /// </summary>
        private AngleUnitSymbolDynamicFormatTypeConverter()
            : base(new AngleUnitCustomFormatTypeConverter("A"))
        { ;}

        #endregion Private constructor

        /// <summary>
        /// The one shared instance of the angle symbol converter.
        /// </summary>
        private static ITypeConverter _Instance = new AngleUnitSymbolDynamicFormatTypeConverter();
	}

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides names display formatting the user selectable angle units.
    /// </summary>
    public sealed class AngleUnitNameDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<AngleUnit>
    {
        #region Singleton

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance of this type converter.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter nameConverter = BradeZo.Globalization.AngleUnitNameDynamicFormatTypeConverter.Instance;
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
        /// The "L" format gives the angle unit's full name.
        /// </summary>
        private AngleUnitNameDynamicFormatTypeConverter()
            : base(new AngleUnitCustomFormatTypeConverter("L"))
        { ;}

        #endregion Private constructor

        /// <summary>
        /// The one shared instance of the angle name converter.
        /// </summary>
        private static ITypeConverter _Instance = new AngleUnitNameDynamicFormatTypeConverter();
    }
}
