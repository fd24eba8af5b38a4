namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Wind Speed information depending on the user settings.
    /// </summary>
    public sealed class WindSpeedDynamicFormatTypeConverter : BaseSpeedDynamicFormatTypeConverter
    {
        #region Private Fields

        /// <summary>
        /// The one shared instance of the wind speed converter.
        /// </summary>
        private static readonly ITypeConverter _Instance = new WindSpeedDynamicFormatTypeConverter();

        #endregion Private Fields

        #region Private Constructors

        /// <summary>
        /// Private so that the only instance is the singleton.
        /// </summary>
        private WindSpeedDynamicFormatTypeConverter()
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
        /// BradeZo.Globalization.ITypeConverter speedConverter = BradeZo.Globalization.WindSpeedDynamicFormatTypeConverter.Instance;
        /// </code>
        /// </example>
        public static ITypeConverter Instance
        {
            // Hands out the shared instance.
            get { return _Instance; }
        }

        #endregion ITypeConverter Members

        #region BaseSpeedDynamicFormatTypeConverter Members

        /// <summary>
        /// Gets the user defined speed unit to use.
        /// </summary>
        /// <value>The user defined speed unit to use.</value>
        protected override SpeedUnit UserUnit
        {
            // Wind speed has its own unit setting, separate from boat speed.
            get { return UnitSettings.WindSpeedUnit; }
        }

        #endregion BaseSpeedDynamicFormatTypeConverter Members
    }
}
