namespace BradeZo.AtomicTypes.Unit
{
  public enum AngularSpeedUnit
  {
    /// <summary>
    /// DegreePerMinute is zero, so an unset unit means degrees per minute.
    /// </summary>
    DegreePerMinute, //(°/min)

    DegreePerSecond, //(°/s)

    RadianPerSecond, //(Rad/s)

    RevolutionPerMinute //(rpm)
  }
}
