namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a percentage to a string representation.
	/// The value must be in range [0;1].
	/// </summary>
	public sealed class OBSOLETE_Percent0To1DynamicFormatTypeConverter : BasePercentDynamicFormatTypeConverter
	{
		private OBSOLETE_Percent0To1DynamicFormatTypeConverter() : base() { }

		/// <summary>
		/// This property returns an instance of the <see cref="OBSOLETE_Percent0To1DynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="OBSOLETE_Percent0To1DynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		protected override double SetValueInRange0To100(double value)
		{
			// The input is read as a 0–1 fraction, so 0.25 shows as 25.
			return value * 100.0;
		}

		private static readonly ITypeConverter _Instance = new OBSOLETE_Percent0To1DynamicFormatTypeConverter();
	}
}
