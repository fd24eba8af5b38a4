using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Services;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a <see cref="Percentage"/> object to a string representation.
	/// </summary>
	/// <remarks>
	///		<para>
	///			This formatter assumes that the value of the percentage is in range [0;1].
	///		</para>
	///	</remarks>
	/// <seealso cref="Percentage"/>
	public sealed class PercentageDynamicFormatTypeConverter : BasePercentageDynamicFormatTypeConverter
	{
		/// <summary>
		/// This member initializes the class.
		/// </summary>
		private PercentageDynamicFormatTypeConverter() : base(PrecisionMode.Normal) { }


		/// <summary>
		/// This property returns an instance of the <see cref="PercentageDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="PercentageDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/// <summary>
		/// The constructor passes PrecisionMode.Normal. The accurate variant differs only by
		/// passing High.
		/// </summary>
		private static readonly ITypeConverter _Instance = new PercentageDynamicFormatTypeConverter();
	}
}
