/*
 * Picks the atomic type of a reading from its parameter alone and leaves the unit handling to the
 * factory it calls.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Model;
using BradeZo.Model.Weather;

namespace BradeZo.UserObject.ViewModels
{
    /// <summary>
    /// Turns a stored weather or oceanographic reading into the atomic value of its parameter.
    /// </summary>
    internal static class WeatherDataRangeProvider
    {
        /// <summary>
        /// Directions, speeds, lengths, durations, temperatures and pressures are read in the stored
        /// units of <see cref="TrackDataTypeExtensions.CreateAtomicData(float, System.Type)"/>;
        /// ratios as fractions of one; any other parameter keeps its raw value.
        /// </summary>
        public static IAtomicData ConvertToIAtomic(WeatherParameter weatherParameter, float value)
        {
            // The switch depends only on the parameter; the value passes through unchanged to
            // whichever factory is chosen.
            switch (weatherParameter)
            {
                // Every direction parameter shares the Angle type, so wind, current, wave and ice
                // drift directions all read in the same stored unit.
                case WeatherParameter.WindDirection:
                case WeatherParameter.SurfaceCurrentDirection:
                case WeatherParameter.PrimaryWaveDirection:
                case WeatherParameter.SeaIceDriftDirection:
                    return TrackDataTypeExtensions.CreateAtomicData(value, typeof(Angle));

                case WeatherParameter.WindSpeed:
                case WeatherParameter.WindGustSpeed:
                case WeatherParameter.SurfaceCurrentForce:
                case WeatherParameter.SeaIceDriftVelocity:
                    return TrackDataTypeExtensions.CreateAtomicData(value, typeof(Speed));

                // Heights and depths both become a Distance, so the returned value doesn't record
                // which one it is; the caller still knows from the parameter.
                case WeatherParameter.WindAndSwellWaveSignificantHeight:
                case WeatherParameter.SeaSurfaceHeightAboveGeoid:
                case WeatherParameter.GeopotentialHeight:
                case WeatherParameter.SeaIceThickness:
                case WeatherParameter.TopOfTheThermoclineDepth:
                case WeatherParameter.WaterCurrentMaximumShearDepth:
                    return TrackDataTypeExtensions.CreateAtomicData(value, typeof(Distance));

                case WeatherParameter.PrimaryWaveMeanPeriod:
                    return TrackDataTypeExtensions.CreateAtomicData(value, typeof(Duration));

                case WeatherParameter.SeaSurfaceTemperature:
                case WeatherParameter.AirTemperature:
                case WeatherParameter.SeaWaterTemperature:
                    return TrackDataTypeExtensions.CreateAtomicData(value, typeof(Temperature));

                case WeatherParameter.PressureReducedToMeanSeaLevel:
                    return TrackDataTypeExtensions.CreateAtomicData(value, typeof(Pressure));

                // Cloud cover stored as 0.75 is read against a reference of one, which gives a
                // percentage of 75.
                case WeatherParameter.RelativeHumidity:
                case WeatherParameter.CloudCover:
                case WeatherParameter.SeaIceConcentration:
                    return Percentage.FromSpecifiedReference(value, PercentageReference.One);

                // Any parameter not listed above, including enum values added later, lands here
                // and keeps its raw number with no unit type.
                default:
                    return new WeatherExoticAtomicData(value);
            }
        }
    }
}
