using System;
using System.Globalization;
using System.ComponentModel;

using BradeZo.AtomicTypes.Data;

using ComponentModelTypeConverter = System.ComponentModel.TypeConverter;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts a length between another type and a formatted string in the TripLog format.
	/// The representation is cycled on 100 000.
	/// </summary>
	public sealed class TripLogDynamicFormatTypeConverter : BaseDistanceDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private TripLogDynamicFormatTypeConverter() : base(DisplaySignMode.OnlyIfNegative)
		{
			// The singleton subscribes for its whole lifetime so that the wrap distance follows
			// the long-range unit setting.
			BaseTypeConverter.UnitSettings.PropertyChanged += UnitSettings_PropertyChanged;
			InitializeModuloDistance();
		}

		private void UnitSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "LongRangeUnit")
			{
				InitializeModuloDistance();
			}
		}

		private void InitializeModuloDistance()
		{
			// The wrap point is 100 000 in the current long-range unit, not in a fixed unit.
			ModuloDistance = Distance.FromSpecifiedUnit(100000, BaseTypeConverter.UnitSettings.LongRangeUnit);
		}

		private Distance ModuloDistance { get; set; }

		public override object ConvertTo(CultureInfo culture, object value, Type destinationType)
		{
			try
			{
				// A non-Distance value makes the cast fail, and that failure is reported as a
				// ConvertTo exception.
				Distance atomicData = (Distance)value;

				if (!atomicData.IsEmpty)
				{
					// The cast truncates toward zero, so a negative value keeps its sign. For 250
					// 000, the multiplicity is 2 and the displayed value is 50 000. For -150 000,
					// the multiplicity is -1 and the displayed value is -50 000.
					int multiplicity = (int)(atomicData / ModuloDistance);

					atomicData = atomicData - (multiplicity * ModuloDistance);
				}

				return base.ConvertTo(culture, atomicData, destinationType);
			}
			catch (NotSupportedException) { throw; }
			catch (Exception)
			{
				throw GetConvertToException(value, destinationType);
			}
		}

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "TripLogDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new TripLogDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}
	}
}
