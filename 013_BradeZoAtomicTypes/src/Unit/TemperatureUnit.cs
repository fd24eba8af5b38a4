namespace BradeZo.AtomicTypes.Unit
{
  /// <summary>
  /// https://en.wikipedia.org/wiki/Conversion_of_units#Temperature
  /// </summary>
  public enum TemperatureUnit
  {
    /// <summary>
    /// Celsius to Kelvin is an offset of 273.15, not a scale factor.
    /// </summary>
    DegreeCelsius, //(°C)

    DegreeFahrenheit, //(°F)

    Kelvin, //(K)
  }
}
