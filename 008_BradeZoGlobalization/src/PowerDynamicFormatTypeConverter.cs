namespace BradeZo.Globalization
{
	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Power information depending on the user settings.
	/// In the case of auto-scale, this converter will provide the most adapted unit for the value
	/// depending on the alternative unit.
	/// </summary>
    public sealed class PowerDynamicFormatTypeConverter : BasePowerDynamicFormatTypeConverter
	{
		#region Private Fields

		/// <summary>
		/// The one shared instance, set to choose the best-suited unit for each value.
		/// </summary>
		private static readonly PowerDynamicFormatTypeConverter _Instance = new PowerDynamicFormatTypeConverter();

        #endregion Private Fields

		#region Private Constructors

		/// <summary>
		/// UseAlternativeUnit lets the base pick an alternative unit when it suits the value's size
		/// better than the user's unit.
		/// </summary>
		private PowerDynamicFormatTypeConverter()
			: base(PowerDynamicTypeConverterBehavior.UseAlternativeUnit)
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
		/// BradeZo.Globalization.ITypeConverter powerConverter = BradeZo.Globalization.PowerDynamicFormatTypeConverter.Instance;
		/// </code>
		/// </example>
		public static PowerDynamicFormatTypeConverter Instance
		{
			// Typed as the concrete class rather than ITypeConverter.
			get { return _Instance; }
		}

		#endregion ITypeConverter Members
	}
}
