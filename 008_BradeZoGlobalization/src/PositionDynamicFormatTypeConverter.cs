namespace BradeZo.Globalization
{

	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Position information depending on the user settings.
	/// </summary>
	public sealed class PositionDynamicFormatTypeConverter : BasePositionDynamicFormatTypeConverter
	{
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private PositionDynamicFormatTypeConverter()
			: base()
		{ ;}

		#endregion Private Constructors

		#region Singleton

		/// <summary>
		/// The one shared instance; the format follows UnitSettings each time a value is converted
		/// rather than being fixed here.
		/// </summary>
		private static readonly ITypeConverter _Instance = new PositionDynamicFormatTypeConverter();

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance.</value>
		/// <example>
		/// The following example shows how to get the singleton instance of this converter.
		/// <code>
		/// BradeZo.Globalization.ITypeConverter positionConverter = BradeZo.Globalization.PositionDynamicFormatTypeConverter.Instance;
		/// </code>
		/// </example>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		#endregion Singleton

		#region BasePositionDynamicFormatTypeConverter Members

		/// <summary>
		/// Gets the user defined position format to use.
		/// </summary>
		/// <value>The user defined position format to use.</value>
		protected override PositionUnit UserUnit
		{
			// Read on every access, so a change to the user's position unit shows up on the next
			// conversion.
			get { return UnitSettings.PositionUnit; }
		}

		#endregion BasePositionDynamicFormatTypeConverter Members
	}
}
