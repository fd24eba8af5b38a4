namespace BradeZo.Globalization
{
	using System;
	using BradeZo.AtomicTypes.Unit;
	using BradeZo.Globalization.CustomTypeConverters;

	/// <summary>
	/// Convert an angular speed to its name according to a dynamic format
	/// </summary>
	public sealed class AngularSpeedUnitNameDynamicFormatTypeConverter :
		BaseAtomicUnitDynamicFormatTypeConverter<AngularSpeedUnit>
	{
		/// <summary>
		/// The only constructor is private, so the shared Instance is the single object of this
		/// type and always formats with the "L" custom format.
		/// </summary>
		private AngularSpeedUnitNameDynamicFormatTypeConverter()
			: base(new AngularSpeedUnitCustomFormatTypeConverter("L"))
		{
		}

		public static ITypeConverter Instance
		{
			get
			{
				return _Instance;
			}
		}

		/// <summary>
		/// Created once when the class is first used; every caller of Instance gets this same
		/// converter.
		/// </summary>
		private static ITypeConverter _Instance = new AngularSpeedUnitNameDynamicFormatTypeConverter();
	}
}
