/*
 * Translates between kinds of track data, typed atomic values and raw doubles. GetAtomicType maps
 * each TrackDataType to the atomic type that holds it. CreateAtomicData builds that type from a
 * float in fixed units, AtomicToDouble reads it back in the same units, and CreateEmptyAtomic
 * gives the empty value for a kind. NaN marks missing data throughout: a NaN or null input becomes
 * the type's Empty value, and an empty value reads back as NaN, so a missing sample survives a
 * round trip.
 */
using System;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Model.Weather;

// ReSharper disable once CheckNamespace
namespace BradeZo.Model
{
    public static class TrackDataTypeExtensions
    {
        /// <summary>
        /// Several kinds share a type: course, heading, wind angles and drift direction all map to
        /// Angle, and every speed maps to Speed. Empty is rejected with InvalidOperationException,
        /// and any value with no case here throws ArgumentOutOfRangeException.
        /// </summary>
        public static Type GetAtomicType(this TrackDataType dataType)
        {
            switch (dataType)
            {
                case TrackDataType.EllapsedTime:
                    return typeof (Duration);
                case TrackDataType.GroundAltitude:
                    return typeof(Distance);
                case TrackDataType.CourseOverGround:
                    return typeof(Angle);
                case TrackDataType.SpeedOverGround:
                    return typeof(Speed);
                case TrackDataType.CourseThroughWater:
                    return typeof(Angle);
                case TrackDataType.SpeedThroughWater:
                    return typeof(Speed);
                case TrackDataType.TrueHeading:
                    return typeof(Angle);
                case TrackDataType.AirTemperature:
                    return typeof(Temperature);
                case TrackDataType.SeaSurfaceTemperature:
                    return typeof(Temperature);
                case TrackDataType.AtmosphericPressure:
                    return typeof(Pressure);
                case TrackDataType.TrueWindDirection:
                    return typeof(Angle);
                case TrackDataType.TrueWindAngle:
                    return typeof(Angle);
                case TrackDataType.TrueWindSpeed:
                    return typeof(Speed);
                case TrackDataType.ApparentWindAngle:
                    return typeof(Angle);
                case TrackDataType.ApparentWindSpeed:
                    return typeof(Speed);
                case TrackDataType.DriftDirection:
                    return typeof(Angle);
                case TrackDataType.DriftSpeed:
                    return typeof(Speed);
                case TrackDataType.BatteryVoltage:
                    return typeof(Voltage);
                case TrackDataType.Empty:
                    throw new InvalidOperationException();
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Treats NaN as missing data. The float widens to double for the test, and that conversion
        /// keeps NaN.
        /// </summary>
        public static IAtomicData CreateAtomicData(float value, Type atomicDataType)
        {
            return CreateAtomicData(value, atomicDataType, Double.IsNaN(value));
        }

        /// <summary>
        /// Units are fixed per type: radians, knots, degrees Celsius, metres, pascals, seconds and
        /// volts, the same units AtomicToDouble returns. For example, 2.5 for Duration becomes 2500
        /// ms and reads back as 2.5 s. With noData set, value is ignored and the type's Empty is
        /// returned. A type with no branch here, such as Percentage or WeatherExoticAtomicData,
        /// gives null rather than an exception.
        /// </summary>
        public static IAtomicData CreateAtomicData(float value, Type atomicDataType, bool noData)
        {
            IAtomicData res = null;
            if (atomicDataType == typeof(Angle))
            {
                res = noData ? Angle.Empty : Angle.FromRadian(value);
            }
            else if (atomicDataType == typeof(Speed))
            {
                res = noData ? Speed.Empty : Speed.FromKnot(value);
            }
            else if (atomicDataType == typeof(Temperature))
            {
                res = noData ? Temperature.Empty : Temperature.FromDegreeCelsius(value);
            }
            else if (atomicDataType == typeof(Distance))
            {
                res = noData ? Distance.Empty : Distance.FromMeter(value);
            }
            else if (atomicDataType == typeof(Pressure))
            {
                res = noData ? Pressure.Empty : Pressure.FromPascal(value);
            }
            else if (atomicDataType == typeof(Duration))
            {
                // value from tak is supposed to be in seconds whereas Duration can only be created from milliseconds
                res = noData ? Duration.Empty : Duration.FromSpecifiedUnit(value * 1000, DurationUnit.Millisecond);
            }
            else if (atomicDataType == typeof(Voltage))
            {
                res = noData ? Voltage.Empty : Voltage.FromVolt(value);
            }
            return res;

        }

        /// <summary>
        /// Lets nullable sources feed the one-argument CreateAtomicData, which turns the resulting
        /// NaN into an empty value.
        /// </summary>
        public static double NullableToDouble(this double? nullable)
        {
            return nullable == null ? Double.NaN : nullable.Value;
        }

        /// <summary>
        /// IsEmpty is tested first, so every empty value gives NaN whatever its type. This method
        /// also reads WeatherExoticAtomicData, taken straight from its Value, and Percentage
        /// relative to One; CreateAtomicData cannot build either of these. A null argument throws
        /// NullReferenceException at GetType.
        /// </summary>
        public static double AtomicToDouble(this IAtomicData atomicData)
        {
            var type = atomicData.GetType();
            double val;
            if (atomicData.IsEmpty)
            {
                val = Double.NaN;
            }
            else if (type == typeof (Angle))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Angle) atomicData, AngleUnit.Radian);
            }
            else if (type == typeof (Speed))
            {
                // Speed is returned in knots, the unit CreateAtomicData reads.
                val = DataConverter.ConvertToSpecifiedUnit((Speed) atomicData, SpeedUnit.Knot);
            }
            else if (type == typeof (Temperature))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Temperature) atomicData, TemperatureUnit.DegreeCelsius);
            }
            else if (type == typeof (Distance))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Distance) atomicData, DistanceUnit.Meter);
            }
            else if (type == typeof (Pressure))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Pressure) atomicData, PressureUnit.Pascal);
            }
            else if (type == typeof (Duration))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Duration) atomicData, DurationUnit.Second);
            }
            else if (type == typeof (Voltage))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Voltage) atomicData, VoltageUnit.Volt);
            }
            else if (type == typeof (WeatherExoticAtomicData))
            {
                var weatherExoticData = ((WeatherExoticAtomicData) atomicData);
                val = weatherExoticData.Value;
            }
            else if (type == typeof (Percentage))
            {
                val = DataConverter.ConvertToSpecifiedUnit((Percentage) atomicData, PercentageReference.One);
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return val;
        }

        /// <summary>
        /// Goes through GetAtomicType, so TrackDataType.Empty throws InvalidOperationException from
        /// there. Every type GetAtomicType currently returns has a branch here; a type added to
        /// that mapping without a matching branch here reaches the ArgumentOutOfRangeException.
        /// </summary>
        public static IAtomicData CreateEmptyAtomic(this TrackDataType dataType)
        {
            IAtomicData res;
            var atomicType = dataType.GetAtomicType();
            if (atomicType == typeof(Angle))
            {
                res = Angle.Empty;
            }
            else if (atomicType == typeof(Speed))
            {
                res = Speed.Empty;
            }
            else if (atomicType == typeof(Temperature))
            {
                res = Temperature.Empty;
            }
            else if (atomicType == typeof(Distance))
            {
                res = Distance.Empty;
            }
            else if (atomicType == typeof(Pressure))
            {
                res = Pressure.Empty;
            }
            else if (atomicType == typeof(Duration))
            {
                res = Duration.Empty;
            }
            else if (atomicType == typeof(Voltage))
            {
                res = Voltage.Empty;
            }
            else
            {
                throw new ArgumentOutOfRangeException();
            }
            return res;
        }
    }
}
