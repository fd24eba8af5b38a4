namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a percentage to a string representation.
	/// The value must be in range [0;100].
	/// </summary>
	public sealed class OBSOLETE_PercentDynamicFormatTypeConverter : BasePercentDynamicFormatTypeConverter
	{
		private OBSOLETE_PercentDynamicFormatTypeConverter() : base() { }

		/// <summary>
		/// This property returns an instance of the <see cref="OBSOLETE_PercentDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="OBSOLETE_PercentDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		protected override double SetValueInRange0To100(double value)
		{
			// The input is already on the 0–100 scale and passes through unchanged.
			return value;
		}

		private static readonly ITypeConverter _Instance = new OBSOLETE_PercentDynamicFormatTypeConverter();
	}
}
