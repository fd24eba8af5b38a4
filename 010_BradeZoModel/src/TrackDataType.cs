using System;
using System.Reflection;

namespace BradeZo.Model
{
	/// <summary>
	/// Type of recorded data from vessel track. The Track is continuous : there is never any untracked data along the track
	/// </summary>
	[Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
	public enum TrackDataType : byte
    {
		/// <summary>
		/// No data available
		/// </summary>
		Empty = 255,

		/// <summary>
		/// Not really a data. This one allow to relate the currently displayed Time with the target Time 
		/// (for play/replay/rewing) when the track is currently displaying  a future time
		/// </summary>
		EllapsedTime=254,

		/// <summary>
		/// True 3D position
		/// </summary>
		Position3D = 0,

		/// <summary>
		/// Depth below sea surface
		/// </summary>
		GroundAltitude = 1,

		/// <summary>
		/// Course On Ground
		/// </summary>
		CourseOverGround = 2,

		/// <summary>
		/// SOG
		/// </summary>
		SpeedOverGround = 3,

		/// <summary>
		/// Course Through Water
		/// </summary>
		CourseThroughWater = 4,

		/// <summary>
		/// Sea Speed
		/// </summary>
		SpeedThroughWater = 5,

		/// <summary>
		/// True Heading
		/// </summary>
		TrueHeading = 6,

		/// <summary>
		/// Air Temperature
		/// </summary>
		AirTemperature = 7,

		/// <summary>
		/// Sea Surface Temperature
		/// </summary>
		SeaSurfaceTemperature = 8,

		/// <summary>
		/// Atmospheric pressure
		/// </summary>
		AtmosphericPressure = 9,

		/// <summary>
		/// True Wind direction
		/// </summary>
		TrueWindDirection = 10,

		/// <summary>
		/// Angle between wind direction and the axis defined by Time Position and Bow Position
		/// </summary>
		TrueWindAngle = 11,

		/// <summary>
		/// Wind speed
		/// </summary>
		TrueWindSpeed = 12,

		/// <summary>
		/// Angle between apparent wind direction and the axis defined by Time Position and Bow Position
		/// </summary>
		ApparentWindAngle = 13,

		/// <summary>
		/// Apparent wind speed
		/// </summary>
		ApparentWindSpeed = 14,

		/// <summary>
		/// Bottom hardness
		/// </summary>
		BottomHardness = 15,

		/// <summary>
		/// Bottom roughness
		/// </summary>
		BottomRoughness = 16,

		/// <summary>
		/// Bottom classification
		/// </summary>
		BottomClassification = 17,

		/// <summary>
		/// Point color
		/// </summary>
		PointColor = 18,

		/// <summary>
		/// Comment written by user
		/// </summary>
		Comment = 19,

		/// <summary>
		/// GPS DOP (Dilution of Precision)
		/// 
		/// The greater the value, the lower the precision
		/// </summary>
		HorizontalDilutionOfPrecision = 20,

		/// <summary>
		/// Direction where the water moves
		/// </summary>
		DriftDirection = 21,	

		/// <summary>
		/// Water speed
		/// </summary>
		DriftSpeed = 22,

        /// <summary>
        /// Ambiant humidity
        /// </summary>
        Humidity = 23,

		/// <summary>
		/// Fuel consumption
		/// </summary>
		FuelConsumption = 24,

		/// <summary>
		/// Battery voltage
		/// </summary>
		BatteryVoltage = 25,
        
		/// <summary>
		/// Charge flowing through an electrical conductor
		/// </summary>
		Current = 26,
        }
}
