/*
 * Lets replay code push recorded values into an own-ship model one setter at a time. Base-class
 * readings (position, course, speed, heading, depth, wind, temperature) are written through
 * inherited properties. Offsets, dimensions, MMSI, fuel flow, current layers and bottom type live
 * here with private setters, so only these methods change them. They start Empty, and bottom type
 * starts at None; Mmsi and CurrentLayers keep their defaults until set.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.CompositeData;

namespace BradeZo.Model.Mobile
{
	[System.Reflection.Obfuscation]
	public sealed class ReplayShip : OwnShipMobile
	{
		public Distance GpsOffsetX { get; private set; }
		public Distance GpsOffsetY { get; private set; }
		public Distance ShipWidth { get; private set; }
		public Distance ShipLength { get; private set; }
		public Mmsi Mmsi { get; private set; }
		public Flow InstantFuelConsumption { get; private set; }
		public MultiCurrentLayers CurrentLayers { get; private set; }
		public BottomClassificationType BottomClassificationType { get; private set; }
		/// <summary>
		/// Unlike the other fields here, these two dates also have public setters, besides
		/// SetReplayDate.
		/// </summary>
		public Date LastUpdateFromShipPlayer { get; set; }
		public Date ReplayDate { get; set; }

		public ReplayShip(MobileDescription description)
			: base(description)
		{
			GpsOffsetX = Distance.Empty;
			GpsOffsetY = Distance.Empty;
			ShipWidth = Distance.Empty;
			ShipLength = Distance.Empty;
			LastUpdateFromShipPlayer = Date.Empty;
			ReplayDate = Date.Empty;
			InstantFuelConsumption = Flow.Empty;
			BottomClassificationType = BottomClassificationType.None;
		}

		public void SetPosition(Position position)
		{
			Position = position;
		}

		/// <summary>
		/// True and magnetic course are combined into one Heading, so both must be given together.
		/// </summary>
		public void SetCourseOverGround(Angle trueCourseOverGround, Angle magCourseOverGround)
		{
			CourseOverGround = Heading.FromSpecifiedValues(trueCourseOverGround, magCourseOverGround);
		}

		/// <summary>
		/// Marks speed over ground as computed on every call, even when the value passed is Empty.
		/// </summary>
		public void SetSpeedOverGround(Speed sog)
		{
			SpeedOverGround = sog;
			SpeedOverGroundIsComputed = true;
		}

		public void SetHeading(Angle trueHeading, Angle magHeading)
		{
			Heading = Heading.FromSpecifiedValues(trueHeading, magHeading);
		}

		/// <summary>
		/// Writes the base depth field, whose name leaves the reference point open: surface, keel
		/// or transducer.
		/// </summary>
		public void SetDepth(Distance depth)
		{
			DepthBelowSurfaceOrKeelOrTransducer = depth;
		}

		/// <summary>
		/// Like speed over ground, this also flags speed through water as computed.
		/// </summary>
		public void SetSpeedThroughWater(Speed speedThroughWater)
		{
			SpeedThroughWater = speedThroughWater;
			SpeedThroughWaterIsComputed = true;
		}

		public void SetApparentWindAngle(Angle awa)
		{
			ApparentWindAngle = awa;
		}

		public void SetApparentWindSpeed(Speed aws)
		{
			ApparentWindSpeed = aws;
		}

		public void SetTrueWindAngle(Angle twa)
		{
			TrueWindAngle = twa;
		}

		public void SetTrueWindSpeed(Speed tws)
		{
			TrueWindSpeed = tws;
		}

		public void SetSeaSurfaceTemperature(Temperature sst)
		{
			SeaSurfaceTemperature = sst;
		}

		public void SetGpsOffset(Distance offsetX, Distance offsetY)
		{
			GpsOffsetX = offsetX;
			GpsOffsetY = offsetY;
		}

		public void SetDimensions(Distance width, Distance length)
		{
			ShipWidth = width;
			ShipLength = length;
		}

		public void SetMmsi(Mmsi mmsi)
		{
			Mmsi = mmsi;
		}

		public void SetInstantFuelConsumption(Flow instantFuelConsumption)
		{
			InstantFuelConsumption = instantFuelConsumption;
		}

		public void SetBottomClassificationType(BottomClassificationType bottomClassificationType)
		{
			BottomClassificationType = bottomClassificationType;
		}

		public void SetCurrentLayers(MultiCurrentLayers currentLayers)
		{
			CurrentLayers = currentLayers;
		}

		public void SetReplayDate(Date replayDate)
		{
			ReplayDate = replayDate;
		}
	}
}
