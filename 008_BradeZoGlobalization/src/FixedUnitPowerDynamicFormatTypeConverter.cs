namespace BradeZo.Globalization
{
	/// <summary>
	/// <see cref="ITypeConverter"/> that provides display formatting for Power information depending on the user settings.
	/// </summary>
    public sealed class FixedUnitPowerDynamicFormatTypeConverter : BasePowerDynamicFormatTypeConverter
	{
		#region Private fields

		/// <summary>
		/// The one shared instance, set to always use the user's unit.
		/// </summary>
		private static readonly FixedUnitPowerDynamicFormatTypeConverter _Instance = new FixedUnitPowerDynamicFormatTypeConverter();

        #endregion Private fields

		#region Private Constructors

		/// <summary>
		/// ForceUserUnit always shows power in the user's own unit, with no switch to an
		/// alternative unit.
		/// </summary>
		private FixedUnitPowerDynamicFormatTypeConverter()
			: base(PowerDynamicTypeConverterBehavior.ForceUserUnit)
		{ ;}

		#endregion

		#region ITypeConverter Members

		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		/// <value>The singleton instance.</value>
		/// <example>
		/// The following example shows how to get the singleton instance of this converter.
		/// <code>
		/// BradeZo.Globalization.ITypeConverter powerConverter = BradeZo.Globalization.FixedUnitPowerDynamicFormatTypeConverter.Instance;
		/// </code>
		/// </example>
		public static FixedUnitPowerDynamicFormatTypeConverter Instance
		{
			// Typed as the concrete class rather than ITypeConverter, unlike most converters here.
			get { return _Instance; }
		}

		#endregion ITypeConverter Members
	}
}
