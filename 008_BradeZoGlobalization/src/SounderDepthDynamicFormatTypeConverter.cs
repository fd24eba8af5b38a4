namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a depth between another type and a formatted string.
	/// </summary>
	public sealed class SounderDepthDynamicFormatTypeConverter : BaseDepthDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private SounderDepthDynamicFormatTypeConverter() : base(PrecisionMode.High, handlesSigns: true)
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "SounderDepthDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new SounderDepthDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
