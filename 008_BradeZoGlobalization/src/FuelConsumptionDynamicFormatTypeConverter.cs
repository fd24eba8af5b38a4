using BradeZo.AtomicTypes.Unit;
using BradeZo.AtomicTypes.Data;


namespace BradeZo.Globalization
{
	/// <summary>
	/// This type converter is used to convert a <see cref="GenericData{double, EfficiencyUnit}"/> object to a string representation.
	/// </summary>
	/// <remarks>
	///		<para>
	///			The user unit used to perform the conversion comes from the <see cref="BaseTypeConverter.UnitSettings"/> property. The value parameter of the <see cref="TypeConverter.ConvertTo(ITypeDescriptorContext, CultureInfo, object, Type)"/> function should be a <see cref="GenericData{double, EfficiencyUnit}"/> object containing a value without unit.
	///		</para>
	/// </remarks>
	/// <seealso cref="UnitSettings"/>
	public sealed class FuelConsumptionDynamicFormatTypeConverter : BaseEfficiencyDynamicFormatTypeConverter
	{
		/// <summary>
		/// The constructor is private. Formatting comes from the shared efficiency base, and only
		/// the source of the user unit differs.
		/// </summary>
		private FuelConsumptionDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="FuelConsumptionDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="FuelConsumptionDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		private static readonly ITypeConverter _Instance = new FuelConsumptionDynamicFormatTypeConverter();


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override EfficiencyUnit UserUnit
		{
			// Taken from the fuel consumption setting. The fuel economy converter uses its own
			// setting for the same unit type.
			get { return UnitSettings.FuelConsumptionUnit; }
		}
	}
}
