namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a duration between another type and a duration string with standard dynamic format.
	/// </summary>
	public sealed class EngineHoursFormatTypeConverter : BaseDurationDynamicFormatTypeConverter
	{
		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "EngineHoursFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new EngineHoursFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		private EngineHoursFormatTypeConverter()
			: base("0000H")
		{
		}
	}
}
