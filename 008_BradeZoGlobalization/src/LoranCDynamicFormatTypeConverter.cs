namespace BradeZo.Globalization
{

	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Position information in LORAN-C depending on the user settings.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Use this converter when needing to display LORAN-C with a backup for empty or null values.
	/// </para>
	/// </remarks>
	public sealed class LoranCDynamicFormatTypeConverter : BasePositionDynamicFormatTypeConverter
	{
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private LoranCDynamicFormatTypeConverter()
			: base()
		{ ;}

		#endregion Private Constructors

		#region Singleton

		/// <summary>
		/// The one shared instance, used where a value must always show as LORAN-C.
		/// </summary>
		private static readonly ITypeConverter _Instance = new LoranCDynamicFormatTypeConverter();

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance of <see cref="BradeZo.Globalization.ITypeConverter"/>.</value>
		/// <example>
		/// The following example shows how to get the singleton instance of this converter.
		/// <code>
		/// BradeZo.Globalization.ITypeConverter positionConverter = BradeZo.Globalization.LoranCDynamicFormatTypeConverter.Instance;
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
		/// Forced to LORAN-C.
		/// </summary>
		/// <value>The user defined position format to use.</value>
		protected override PositionUnit UserUnit
		{
			// Fixed to LoranC whatever the user's position unit is.
			get { return PositionUnit.LoranC; }
		}

		#endregion BasePositionDynamicFormatTypeConverter Members
	}
}
