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
	public sealed class FuelEconomyDynamicFormatTypeConverter : BaseEfficiencyDynamicFormatTypeConverter
	{
		/// <summary>
		/// The constructor is private. This converter differs from the fuel consumption one only in
		/// which UnitSettings property gives the unit.
		/// </summary>
		private FuelEconomyDynamicFormatTypeConverter() { }

		/// <summary>
		/// This property returns an instance of the <see cref="FuelEconomyDynamicFormatTypeConverter"/> class.
		/// </summary>
		/// <value>Instance of the <see cref="FuelEconomyDynamicFormatTypeConverter"/> class.</value>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		private static readonly ITypeConverter _Instance = new FuelEconomyDynamicFormatTypeConverter();


		/// <summary>
		/// This property returns the unit of the user interface.
		/// </summary>
		protected override EfficiencyUnit UserUnit
		{
			// Taken from the fuel economy setting on every call.
			get { return UnitSettings.FuelEconomyUnit; }
		}
	}
}
