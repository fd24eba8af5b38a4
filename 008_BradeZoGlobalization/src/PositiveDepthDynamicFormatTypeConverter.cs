namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a depth between another type and a formatted string.
	/// </summary>
	public sealed class PositiveDepthDynamicFormatTypeConverter : BaseDepthDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private PositiveDepthDynamicFormatTypeConverter() : base(PrecisionMode.Normal, handlesSigns: false)
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "PositiveDepthDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new PositiveDepthDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
