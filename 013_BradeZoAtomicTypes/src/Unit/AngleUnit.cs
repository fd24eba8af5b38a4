namespace BradeZo.AtomicTypes.Unit
{
  public enum AngleUnit
  {
    /// <summary>
    /// Angle unit, expressed in degrees (°), where 360 degrees = PI*2 Radian. Used for sailing route and wind direction.
    /// </summary>
    Degree, //( °)

    /// <summary>
    /// Angle unit, expressed in minutes (′), where 1 degree = 60 minutes, where 1 minute = 60 seconds. Used for global coordinates (longitude / latitude).
    /// </summary>
    Minute, //(′)

    /// <summary>
    /// Angle unit, expressed in seconds (″), where 1 degree = 60 minutes = 3600 seconds. Used for global coordinates (longitude / latitude).
    /// </summary>
    Second, //(“)

    /// <summary>
    /// Angle unit used by hyperboles system (Decca and Loran.C). When the unit is NMEA, value are nautical miles and must be converted to other unit.
    /// </summary>
    Nmea, //(NM)

    /// <summary>
    /// Angle unit, expressed in radians, where 360 degrees = PI*2 Radian
    /// </summary>
    Radian, //(Rad)

    /// <summary>
    /// Not currently used in BradeZo products. Angle unit, expressed as a string, where 1 degree = 60 arc-minutes, 1 arc-minute = 10 the seconds, and 1 second = 15 seconds.
    /// </summary>
    S15
  }
}
