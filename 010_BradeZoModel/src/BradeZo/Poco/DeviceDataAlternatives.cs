/*
 * Lists kinds of navigation, environment and engine data, with implicit values counting up from
 * zero in declaration order.
 */
using System;

namespace BradeZo.Poco
{
    public enum DeviceDataAlternatives
    {
        /// <summary>
        /// Max gets the value 30, which equals the number of members declared before it.
        /// </summary>
        Position, MagneticVariation, SpeedAndCourseOverGround, XYSpeedOverGround, Heading, SpeedThroughWater, XYSpeedThroughWater, Current, DateTime, Depth, Attitude, Rudder, SeaSurfaceTemperature, AtmosphericPressure, AirTemperature, DewPoint, WindChillTemperature, Humidity, RateOfTurn, Ais, OwnAis, TheoreticalWind, ApparentWind, FuelRate, FuelLevel, Engine1, Engine2, Engine3, Engine4, Tank,Max
    }
}
