namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a length between another type and a formatted string.
	/// </summary>
	public sealed class XteDynamicFormatTypeConverter : BaseDistanceDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private XteDynamicFormatTypeConverter() : base(DisplaySignMode.Always, CultureModification.XteDistance)
		{}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "XteDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new XteDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
