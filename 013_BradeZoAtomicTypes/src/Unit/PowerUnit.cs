namespace BradeZo.AtomicTypes.Unit
{
  /// <summary>
  /// Power units. Used by boat engine power.
  /// </summary>
  public enum PowerUnit
  {
    /// <summary>
    /// Base unit for power in BradeZo AtomicTypes library
    /// </summary>
    Watt, //(W)

    JoulePerSecond, //(J/s)

    Kilowatt, //(kW)

    Megawatt, //(MW)

    Horsepower //(Hp)
  }
}
