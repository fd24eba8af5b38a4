namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a <see cref="AtomicTypes.Data.Percentage"/> object to a string representation by using a
	/// specific higher accuracy format.
	/// </summary>
	/// <remarks>
	///		<para>
	///			This formatter assumes that the value of the percentage is in range [0;1].
	///		</para>
	///	</remarks>
	/// <seealso cref="AtomicTypes.Data.Percentage"/>
	public sealed class AccuratePercentageDynamicFormatTypeConverter : BasePercentageDynamicFormatTypeConverter
	{
		/// <summary>
		/// This member initializes the class.
		/// </summary>
		private AccuratePercentageDynamicFormatTypeConverter() : base(PrecisionMode.High) { }


		/// <summary>
		/// This property returns an instance of the <see cref="AccuratePercentageDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="AccuratePercentageDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// The constructor passes PrecisionMode.High, and everything else is inherited.
		/// </summary>
		private static readonly ITypeConverter _Instance = new AccuratePercentageDynamicFormatTypeConverter();
	}
}
