namespace BradeZo.AtomicTypes.Unit
{
  public enum SpeedUnit
  {
    /// <summary>
    /// Beaufort is zero, so default(SpeedUnit) is Beaufort, not the base unit MeterPerSecond.
    /// </summary>
    Beaufort,
    KilometerPerHour, //(km/h)

    Knot, //(Kt)

    /// <summary>
    /// Base unit for speed in BradeZo AtomicTypes library
    /// </summary>
    MeterPerSecond, //(m/s)

    USMilePerHour //(Mph)

  }
}
