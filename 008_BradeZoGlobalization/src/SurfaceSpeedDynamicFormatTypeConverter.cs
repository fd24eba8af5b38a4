namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Unit;

    /// <summary>
    /// <see cref="ITypeConverter"/> that provides display formatting for Speed information depending on the user settings.
    /// </summary>
    public sealed partial class SurfaceSpeedDynamicFormatTypeConverter : BaseSpeedDynamicFormatTypeConverter
    {
        #region Private Fields

        /// <summary>
        /// Initialised before _Helper, but the constructor does not read _Helper, so the order is
        /// harmless.
        /// </summary>
        private static readonly ITypeConverter _Instance = new SurfaceSpeedDynamicFormatTypeConverter();

		/// <summary>
		/// The surface speed format table, built once when the class loads and used in place of the
		/// base's default formats.
		/// </summary>
		private static FormatManagerHelper<SpeedUnit> _Helper = InitializeHelper();

        #endregion Private Fields

        #region Private Constructors

        /// <summary>
        /// Private so that the only instance is the singleton.
        /// </summary>
        private SurfaceSpeedDynamicFormatTypeConverter()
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
        /// BradeZo.Globalization.ITypeConverter speedConverter = BradeZo.Globalization.SurfaceSpeedDynamicFormatTypeConverter.Instance;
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
		/// Overrides the base lookup so that surface speed uses its own per-unit formats while
		/// sharing the boat speed unit.
		/// </summary>
		protected override FormatManager GetFormatManager(SpeedUnit unit)
		{
			// The lookup goes through the class-qualified static table, which is the same table
			// for every instance.
			return SurfaceSpeedDynamicFormatTypeConverter._Helper.GetFormatManager(unit);
		}

        /// <summary>
        /// Gets the user defined speed unit to use.
        /// </summary>
        /// <value>The user defined speed unit to use.</value>
        protected override SpeedUnit UserUnit
        {
            // Uses the same setting as SpeedDynamicFormatTypeConverter; only the formats differ.
            get { return UnitSettings.BoatSpeedUnit; }
        }

        #endregion BaseSpeedDynamicFormatTypeConverter Members
    }
}
