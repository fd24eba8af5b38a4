namespace BradeZo.AtomicTypes.Unit
{
  public enum FrequencyUnit
  {
    /// <summary>
    /// Base unit for frequency in BradeZo AtomicTypes library
    /// </summary>
    Hertz, //(Hz)

    Kilohertz, //(kHz)

    Megahertz, //(MHz)

    Gigahertz //(GHz)
  }
}
