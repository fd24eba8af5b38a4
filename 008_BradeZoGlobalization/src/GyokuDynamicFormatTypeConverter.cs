namespace BradeZo.Globalization
{

	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Position information in GYOKU depending on the user settings.
	/// </summary>
	/// <remarks>
	/// <para>
	/// Use this converter when needing to display GYOKU with a backup for empty or null values.
	/// </para>
	/// </remarks>
	public sealed class GyokuDynamicFormatTypeConverter : BasePositionDynamicFormatTypeConverter
	{
		#region Private Constructors

		/// <summary>
		/// Private so that the only instance is the singleton.
		/// </summary>
		private GyokuDynamicFormatTypeConverter()
			: base()
		{ ;}

		#endregion Private Constructors

		#region Singleton

		/// <summary>
		/// The one shared instance, used where a value must always show as Gyoku.
		/// </summary>
		private static readonly ITypeConverter _Instance = new GyokuDynamicFormatTypeConverter();

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance of <see cref="BradeZo.Globalization.ITypeConverter"/>.</value>
		/// <example>
		/// The following example shows how to get the singleton instance of this converter.
		/// <code>
		/// BradeZo.Globalization.ITypeConverter positionConverter = BradeZo.Globalization.GyokuDynamicFormatTypeConverter.Instance;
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
		/// Forced to GYOKU.
		/// </summary>
		/// <value>The user defined position format to use.</value>
		protected override PositionUnit UserUnit
		{
			// Fixed to Gyoku whatever the user's position unit is.
			get { return PositionUnit.Gyoku; }
		}

		#endregion BasePositionDynamicFormatTypeConverter Members
	}
}
