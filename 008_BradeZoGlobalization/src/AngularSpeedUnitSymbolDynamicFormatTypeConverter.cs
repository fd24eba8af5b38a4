using BradeZo.AtomicTypes.Unit;
using BradeZo.Globalization.CustomTypeConverters;

namespace BradeZo.Globalization
{
    /// <summary>
    /// <see cref="ITypeConverter"/> that provides symbols display formatting the user selectable angular speed units.
    /// </summary>
    public sealed class AngularSpeedUnitSymbolDynamicFormatTypeConverter : BaseAtomicUnitDynamicFormatTypeConverter<AngularSpeedUnit>
    {
        #region Singleton

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        /// <value>The singleton instance of this type converter.</value>
        /// <example>
        /// The following example shows how to get the singleton instance of this converter.
        /// <code>
        /// BradeZo.Globalization.ITypeConverter symbolConverter = BradeZo.Globalization.AngularSpeedUnitSymbolDynamicFormatTypeConverter.Instance;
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
        /// The "A" format gives the angular speed unit's symbol.
        /// </summary>
        private AngularSpeedUnitSymbolDynamicFormatTypeConverter()
            : base(new AngularSpeedUnitCustomFormatTypeConverter("A"))
        { ;}

        #endregion Private constructor

        /// <summary>
        /// The one shared instance of the angular speed symbol converter.
        /// </summary>
        private static ITypeConverter _Instance = new AngularSpeedUnitSymbolDynamicFormatTypeConverter();
    }
}
