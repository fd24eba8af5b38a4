/*
 * Extends the mobile motion data with the read-only sensor values of the own ship: logged
 * distances, weather, wind, attitude, current, depth, speed components, fuel range, bottom type,
 * rate of turn and trip time. Many values come with a bool? flag of matching name, and change
 * notification comes through INotifyPropertyChanged.
 */
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Framework;
using BradeZo.Model.UserObject;
using System.ComponentModel;

namespace BradeZo.Model
{
	public interface IOwnShipMobile : IMobile, IPositioned, INotifyPropertyChanged
	{
		Distance TotalCumulativeDistance { get; }
		Distance DistanceSinceLastLogReset { get; }
		Distance DistanceSinceLastLogReset2 { get; }
		Temperature SeaSurfaceTemperature { get; }
		Temperature AirTemperature { get; }
		Percentage OutsideHumidity { get; }
		Pressure AtmosphericPressure { get; }
		Heading TrueWindDirection { get; }
		Angle TrueWindTrueDirection { get; }
		Speed TrueWindSpeed { get; }
		/// <summary>
		/// Each nullable IsComputed flag belongs to the value of the same name, and its null state
		/// gives a third case besides true and false.
		/// </summary>
		bool? TrueWindDirectionIsComputed { get; }
		bool? TrueWindSpeedIsComputed { get; }

		Angle TrueWindAngle { get; }
		bool? TrueWindAngleIsComputed { get; }
		Heading ApparentWindDirection { get; }
		Speed ApparentWindSpeed { get; }
		bool? ApparentWindDirectionIsComputed { get; }
		bool? ApparentWindSpeedIsComputed { get; }
		Angle ApparentWindAngle { get; }
		bool? ApparentWindAngleIsComputed { get; }
		Duration LocalTimeZone { get; }
		Angle Roll { get; }
		Angle Pitch { get; }
		Distance Heaving { get; }
		Heading CurrentDirection { get; }
		Angle CurrentAngle { get; }
		Speed CurrentSpeed { get; }
		/// <summary>
		/// Depth is offered below the surface, the transducer and the keel, with the two transducer
		/// offsets declared next to them.
		/// </summary>
		Distance DepthBelowSurface { get; }
		Distance DepthBelowTransducer { get; }
		Distance DepthBelowKeel { get; }
		Distance DistanceFromTransducerToKeel { get; }
		Distance DistanceFromTransducerToWaterLine { get; }
		Distance EchoSounderMaximumRangeScaleInUse { get; }
		Speed VelocityMadeGood { get; }
		Speed TransversalGroundSpeed { get; }
		Speed SternTransversalGroundSpeed { get; }
		Speed TransversalWaterSpeed { get; }
		Speed SternTransversalWaterSpeed { get; }
		Speed LongitudinalGroundSpeed { get; }
		Speed LongitudinalWaterSpeedCorrected { get; }
		Speed TransversalWaterSpeedCorrected { get; }

		/// <summary>
		/// These flags cover motion values declared both in IMobile and here, so an implementer
		/// supplies them together with those values.
		/// </summary>
		bool? CourseOverGroundIsComputed { get; }
		bool? SpeedOverGroundIsComputed { get; }
		bool? CourseThroughWaterIsComputed { get; }
		bool? SpeedThroughWaterIsComputed { get; }
		bool? CurrentDirectionIsComputed { get; }
		bool? CurrentSpeedIsComputed { get; }
		bool? HeadingIsComputed { get; }

		Distance RangeToEmptyFuel { get; }
		Duration TimeToEmptyFuel { get; }
		Mobile.BottomClassification BottomClassification { get; }
		Mobile.BottomHardness BottomHardness { get; }
		AngularSpeed RateOfTurn { get; }
		Duration TripRunTime { get; }
	}
}
