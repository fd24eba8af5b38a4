namespace BradeZo.Globalization
{
	using BradeZo.AtomicTypes.Unit;

	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Speed information depending on the user settings.
	/// </summary>
	public sealed class SpeedDynamicFormatTypeConverter : BaseSpeedDynamicFormatTypeConverter
	{
		#region Private Fields

		/// <summary>
		/// The one shared instance of the boat speed converter.
		/// </summary>
		private static readonly ITypeConverter _Instance = new SpeedDynamicFormatTypeConverter();

		#endregion Private Fields

		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private SpeedDynamicFormatTypeConverter()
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
        /// BradeZo.Globalization.ITypeConverter speedConverter = BradeZo.Globalization.SpeedDynamicFormatTypeConverter.Instance;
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
			// Read on every conversion, so a change to the boat speed unit shows up right away.
			get { return UnitSettings.BoatSpeedUnit; }
		}

		#endregion BaseSpeedDynamicFormatTypeConverter Members
	}
}
