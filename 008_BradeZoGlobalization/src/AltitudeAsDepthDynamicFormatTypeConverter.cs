using System;
using System.Globalization;

using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.Globalization
{
	/// <summary>
	/// Type converter that converts the altitude to display it as a depth between another type and a formatted string.
	/// </summary>
	public sealed class AltitudeAsDepthDynamicFormatTypeConverter : BaseDepthDynamicFormatTypeConverter
	{
		/////////////////////////////////////////////////////////////////
		/// CONSTRUCTORS :
		/// ==============

		/// <summary>
		/// Prevents external construction from other classes.
		/// </summary>
		private AltitudeAsDepthDynamicFormatTypeConverter() : base(PrecisionMode.Normal, handlesSigns: true) { }

		/////////////////////////////////////////////////////////////////
		/// PROPERTIES :
		/// ============

		/// <summary>
		/// Singleton object that is returned by the property <see cref=
		/// "AltitudeAsDepthDynamicFormatTypeConverter.Instance"/>.
		/// </summary>
		private static readonly ITypeConverter _Instance = new AltitudeAsDepthDynamicFormatTypeConverter();

		/// <summary>
		/// Gets a reference to this singleton object.
		/// </summary>
		public static ITypeConverter Instance
		{
			get { return _Instance; }
		}

		/////////////////////////////////////////////////////////////////
		/// METHODS :
		/// =========

		/// <summary>
		/// Method that convert the atomic distance to display it as depth (inverse the sign)
		/// </summary>
		/// <param name="atomicData"></param>
		/// <param name="userUnit"></param>
		/// <returns></returns>
		protected override double ConvertValueToSpecifiedUnit(Distance atomicData, DistanceUnit userUnit)
		{
			// Empty values are passed on unchanged so that they keep their empty state instead of
			// being negated.
			if(!atomicData.IsEmpty)
			{
				atomicData = -atomicData;
			}

			return base.ConvertValueToSpecifiedUnit(atomicData, userUnit);
		}
		
		/// <summary>
		/// Converts the given object to the type of this converter, using the specified context and
		/// culture information.
		/// </summary>
		/// <param name="culture">An optional <see cref="CultureInfo"/>. If not provided or set to
		/// null, defaults to <see cref="TypeConverter.UICulture"/>.</param>
		/// <param name="value">The <see cref="Object"/> to convert.</param>
		/// <returns>The converted <see cref="Object"/>.</returns>
		/// <exception cref="NotSupportedException">The conversion cannot be performed.</exception>
		public override Object ConvertFrom(CultureInfo culture, Object value)
		{
			// The base result is negated back, so that parsing the displayed depth returns the
			// original altitude. The cast assumes the base converter always returns a Distance.
			Object result = base.ConvertFrom(culture, value);
			Distance atomicData = (Distance)result;

			if(!atomicData.IsEmpty)
			{
				result= -atomicData;
			}

			return result;
		}
	}
}
