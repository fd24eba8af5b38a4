namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a depth between another type and a formatted string.
	/// </summary>
	public sealed class DepthDynamicFormatTypeConverter : BaseDepthDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private DepthDynamicFormatTypeConverter() : base(PrecisionMode.Normal, handlesSigns: true)
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "DepthDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new DepthDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
