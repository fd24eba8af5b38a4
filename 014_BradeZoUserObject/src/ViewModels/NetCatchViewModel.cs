/*
 * Exposes a net catch record as bindable view-model properties. The editable catch fields read
 * straight from the NetCatch model. When a new value differs, they write through the base class's
 * ApplyChange along with the property's name. The read-only environmental properties all go
 * through GetData, which loads the record's large data once, deserializes it into a NetCatchData
 * cached in _NetCatchData, and converts the stored value for one WeatherParameter into an atomic
 * type. Missing data surfaces as the matching type's Empty value instead of null, and stored
 * directions are turned into headings at the catch position and end date.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.Model.UserObject;
using BradeZo.Model.Weather;
using BradeZo.Framework;
using BradeZo.Core;

namespace BradeZo.UserObject.ViewModels
{
	[Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class NetCatchViewModel : UserObjectViewModel, IPositioned, INotifyPropertyChanged
	{
		/// <summary>
		/// Everything goes to the base class, and the object passed in must be a NetCatch: the
		/// NetCatch property casts with as, and every other property dereferences the result.
		/// </summary>
		public NetCatchViewModel(IUserObject userObject, IUserObjectApi userObjectApi, ActionManager actionManager) : base(userObject, userObjectApi, actionManager)
		{
		}

		public NetCatch NetCatch
		{
			// For any other user object type this yields null, and the properties below then throw
			// NullReferenceException.
			get { return _UserObject as NetCatch; }
		}

		/// <summary>
		/// Deserialized large data shared by all environmental properties. GetData fills it on the
		/// first successful load, and nothing in this class clears it, so later changes to
		/// LargeDataId are not reloaded.
		/// </summary>
		private NetCatchData _NetCatchData;

		/// <summary>
		/// Read-only here; this same position is the reference point when stored directions are
		/// turned into headings.
		/// </summary>
		public Position Position
		{
			get
			{
				return NetCatch.Position;
			}
		}

		public int CatchRating
		{
			get
			{
				return NetCatch.CatchRating;
			}
			set
			{
				// Equal values return early without calling ApplyChange; for example, setting
				// CatchRating to 3 when it is already 3 does nothing.
				if (NetCatch.CatchRating != value)
				{
					// The lambda captures value and applies it to the NetCatch handed to
					// ApplyChange, and the string names the property being changed; the other
					// editable properties follow the same pattern.
					ApplyChange(NetCatch, (c) =>
					{
						c.CatchRating = value;
					}, "CatchRating");
				}
			}
		}

		public int FishSpeciesId
		{
			get
			{
				return NetCatch.FishSpeciesId;
			}
			set
			{
				if (NetCatch.FishSpeciesId != value)
				{
					ApplyChange(NetCatch, (c) =>
					{
						c.FishSpeciesId = value;
					}, "FishSpeciesId");
				}
			}
		}

		public Mass TotalCatchWeight
		{
			get
			{
				return NetCatch.TotalCatchWeight;
			}
			set
			{
				if (NetCatch.TotalCatchWeight != value)
				{
					ApplyChange(NetCatch, (c) =>
					{
						c.TotalCatchWeight = value;
					}, "TotalCatchWeight");
				}
			}
		}

		public Distance CatchDepth
		{
			get
			{
				return NetCatch.CatchDepth;
			}
			set
			{
				if (NetCatch.CatchDepth != value)
				{
					ApplyChange(NetCatch, (c) =>
					{
						c.CatchDepth = value;
					}, "CatchDepth");
				}
			}
		}

		/// <summary>
		/// The end date is also the time used by every direction property below, so changing it
		/// changes the headings they return.
		/// </summary>
		public Date CatchEndDate
		{
			get
			{
				return NetCatch.CatchEndDate;
			}
			set
			{
				if (NetCatch.CatchEndDate != value)
				{
					ApplyChange(NetCatch, (c) =>
					{
						c.CatchEndDate = value;
					}, "CatchEndDate");
				}
			}
		}

		public Heading WindDirection
		{
			get
			{
				// GetData gives null when the record has no large data, the data could not be
				// loaded, or this parameter has no values.
				var angle = GetData(WeatherParameter.WindDirection);
				// The stored angle is converted using the catch position, zero distance and catch
				// end date. The cast throws InvalidCastException if the converted value for this
				// parameter is not an Angle.
				if(angle != null)
					return Heading.FromGeographic((Angle)angle, NetCatch.Position, Distance.Zero, NetCatch.CatchEndDate);
				return Heading.Empty;
			}
		}

		public Speed WindSpeed
		{
			get
			{
				var speed = GetData(WeatherParameter.WindSpeed);
				// Null maps to Speed.Empty so bindings never get null; every scalar property below
				// uses the same fallback with its own type's Empty.
				return speed != null ? (Speed)speed : Speed.Empty;
			}
		}

		public Speed WindGustSpeed
		{
			get
			{
				var speed = GetData(WeatherParameter.WindGustSpeed);
				return speed != null ? (Speed)speed : Speed.Empty;
			}
		}

		public Heading SurfaceCurrentDirection
		{
			get
			{
				var angle = GetData(WeatherParameter.SurfaceCurrentDirection);
				if (angle != null)
					return Heading.FromGeographic((Angle)angle, NetCatch.Position, Distance.Zero, NetCatch.CatchEndDate);
				return Heading.Empty;
			}
		}

		public Speed SurfaceCurrentForce
		{
			get
			{
				var speed = GetData(WeatherParameter.SurfaceCurrentForce);
				return speed != null ? (Speed)speed : Speed.Empty;
			}
		}

		public Heading PrimaryWaveDirection
		{
			get
			{
				var angle = GetData(WeatherParameter.PrimaryWaveDirection);
				if (angle != null)
					return Heading.FromGeographic((Angle)angle, NetCatch.Position, Distance.Zero, NetCatch.CatchEndDate);
				return Heading.Empty;
			}
		}

		public Distance WindAndSwellWaveSignificantHeight
		{
			get
			{
				var dist = GetData(WeatherParameter.WindAndSwellWaveSignificantHeight);
				return dist != null ? (Distance)dist : Distance.Empty;
			}
		}

		public Duration PrimaryWaveMeanPeriod
		{
			get
			{
				var dur = GetData(WeatherParameter.PrimaryWaveMeanPeriod);
				return dur != null ? (Duration)dur : Duration.Empty;
			}
		}

		public Temperature SeaSurfaceTemperature
		{
			get
			{
				var temp = GetData(WeatherParameter.SeaSurfaceTemperature);
				return temp != null ? (Temperature)temp : Temperature.Empty;
			}
		}

		public Distance SeaSurfaceHeightAboveGeoid
		{
			get
			{
				var dist = GetData(WeatherParameter.SeaSurfaceHeightAboveGeoid);
				return dist != null ? (Distance)dist : Distance.Empty;
			}
		}

		/// <summary>
		/// Values with no unit type here are cast to WeatherExoticAtomicData, which likewise throws
		/// if ConvertToIAtomic returned another type for the parameter.
		/// </summary>
		public WeatherExoticAtomicData MassConcentrationOfChlorophyllInSeaWater
		{
			get
			{
				var data = GetData(WeatherParameter.MassConcentrationOfChlorophyllInSeaWater);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSsh
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaSsh);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSeaIceThickness
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaSeaIceThickness);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSeaIceConcentration
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaSeaIceConcentration);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSst
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaSst);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaChlorophyl
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaChlorophyl);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSwt
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaSwt);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSalinity
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaSalinity);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaO2
		{
			get
			{
				var data = GetData(WeatherParameter.DeltaO2);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaCarbonDioxideInSeaWater
		{
			get
			{
				// The parameter read is DeltaSurfacePartialPressureOfCarbonDioxideInSeaWater, not
				// one matching the shorter property name.
				var data = GetData(WeatherParameter.DeltaSurfacePartialPressureOfCarbonDioxideInSeaWater);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData DeltaSeaWaterPh
		{
			get
			{
				// Reads DeltaSeaWaterPhReportedOnTotalScale.
				var data = GetData(WeatherParameter.DeltaSeaWaterPhReportedOnTotalScale);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public Pressure PressureReducedToMeanSeaLevel
		{
			get
			{
				var data = GetData(WeatherParameter.PressureReducedToMeanSeaLevel);
				return data != null ? (Pressure)data : Pressure.Empty;
			}
		}

		public WeatherExoticAtomicData AveragePrecipitationRate
		{
			get
			{
				var data = GetData(WeatherParameter.AveragePrecipitationRate);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public Percentage RelativeHumidity
		{
			get
			{
				var data = GetData(WeatherParameter.RelativeHumidity);
				return data != null ? (Percentage)data : Percentage.Empty;
			}
		}

		public Percentage CloudCover
		{
			get
			{
				var data = GetData(WeatherParameter.CloudCover);
				return data != null ? (Percentage)data : Percentage.Empty;
			}
		}

		public Distance GeopotentialHeight
		{
			get
			{
				var data = GetData(WeatherParameter.GeopotentialHeight);
				return data != null ? (Distance)data : Distance.Empty;
			}
		}

		public Temperature AirTemperature
		{
			get
			{
				var data = GetData(WeatherParameter.AirTemperature);
				return data != null ? (Temperature)data : Temperature.Empty;
			}
		}

		public Temperature SeaWaterTemperature
		{
			get
			{
				var data = GetData(WeatherParameter.SeaWaterTemperature);
				return data != null ? (Temperature)data : Temperature.Empty;
			}
		}

		public WeatherExoticAtomicData SeaWaterSalinity
		{
			get
			{
				var data = GetData(WeatherParameter.SeaWaterSalinity);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public Percentage SeaIceConcentration
		{
			get
			{
				var data = GetData(WeatherParameter.SeaIceConcentration);
				return data != null ? (Percentage)data : Percentage.Empty;
			}
		}

		public Distance SeaIceThickness
		{
			get
			{
				var data = GetData(WeatherParameter.SeaIceThickness);
				return data != null ? (Distance)data : Distance.Empty;
			}
		}

		public Heading SeaIceDriftDirection
		{
			get
			{
				var angle = GetData(WeatherParameter.SeaIceDriftDirection);
				if (angle != null)
					return Heading.FromGeographic((Angle)angle, NetCatch.Position, Distance.Zero, NetCatch.CatchEndDate);
				return Heading.Empty;
			}
		}

		public Speed SeaIceDriftVelocity
		{
			get
			{
				var speed = GetData(WeatherParameter.SeaIceDriftVelocity);
				return speed != null ? (Speed)speed : Speed.Empty;
			}
		}

		public WeatherExoticAtomicData MoleConcentrationOfDissolvedMolecularOxygenInSeaWater
		{
			get
			{
				var data = GetData(WeatherParameter.MoleConcentrationOfDissolvedMolecularOxygenInSeaWater);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData CarbonDioxideInSeaWater
		{
			get
			{
				// Reads SurfacePartialPressureOfCarbonDioxideInSeaWater despite the shorter
				// property name.
				var data = GetData(WeatherParameter.SurfacePartialPressureOfCarbonDioxideInSeaWater);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData SeaWaterPh
		{
			get
			{
				// Reads SeaWaterPhReportedOnTotalScale.
				var data = GetData(WeatherParameter.SeaWaterPhReportedOnTotalScale);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public Distance TopOfTheThermoclineDepth
		{
			get
			{
				var data = GetData(WeatherParameter.TopOfTheThermoclineDepth);
				return data != null ? (Distance)data : Distance.Empty;
			}
		}

		public WeatherExoticAtomicData ThermoclineStrength
		{
			get
			{
				var data = GetData(WeatherParameter.ThermoclineStrength);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public Distance WaterCurrentMaximumShearDepth
		{
			get
			{
				var data = GetData(WeatherParameter.WaterCurrentMaximumShearDepth);
				return data != null ? (Distance)data : Distance.Empty;
			}
		}

		public WeatherExoticAtomicData WaterCurrentMaximumShear
		{
			get
			{
				var data = GetData(WeatherParameter.WaterCurrentMaximumShear);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		public WeatherExoticAtomicData NetPrimaryProductivityOfCarbonPerUnitVolume
		{
			get
			{
				var data = GetData(WeatherParameter.NetPrimaryProductivityOfCarbonPerUnitVolume);
				return data != null ? (WeatherExoticAtomicData)data : WeatherExoticAtomicData.Empty;
			}
		}

		/// <summary>
		/// Returns one stored environmental value as atomic data. It checks for large data, loads
		/// and deserializes it on first use, and looks up the float-to-float values for wp. It then
		/// converts only the value of the first entry enumerated, ignoring its key, and each step
		/// that finds nothing ends in null.
		/// </summary>
		IAtomicData GetData(WeatherParameter wp)
		{
			// With an empty LargeDataId no fetch is attempted, so every environmental property
			// returns its Empty value.
			if (!NetCatch.LargeDataId.IsEmpty)
			{
				// Only a successful load is cached: if GetLargeData returns null or has no Data,
				// _NetCatchData stays null and the next property read tries again.
				if (_NetCatchData == null)
				{
					var ld = UserObjectApi.GetLargeData(NetCatch.LargeDataId);
					if (ld != null && ld.Data != null)
					{
						var netCatchData = new NetCatchData();
						// The object is filled before it is stored, so if Deserialize throws, the
						// exception leaves the getter and the cache stays unset.
						netCatchData.Deserialize(ld.Data);

						_NetCatchData = netCatchData;
					}
				}

				if (_NetCatchData != null)
				{
					System.Collections.Generic.Dictionary<float, float> dicValues = new System.Collections.Generic.Dictionary<float, float>();
					// TryGetValue replaces the dictionary created above; when wp is absent,
					// dicValues becomes null, which the next check treats like an empty set of
					// values.
					_NetCatchData.OceanoData.TryGetValue(wp, out dicValues);

					if (dicValues != null && dicValues.Count > 0)
					{
						// Example: values {12.5: 7.1} for SeaSurfaceTemperature produce
						// ConvertToIAtomic(SeaSurfaceTemperature, 7.1); with several entries only
						// the one enumerated first is used.
						return WeatherDataRangeProvider.ConvertToIAtomic(wp, dicValues.First().Value);
					}

					else return null;
				}

				else return null;
			}

			else return null;
		}
	}
}
