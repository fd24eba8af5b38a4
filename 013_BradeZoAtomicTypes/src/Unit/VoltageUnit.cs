namespace BradeZo.AtomicTypes.Unit
{
  public enum VoltageUnit
  {
    /// <summary>
    /// Base unit for voltage in BradeZo AtomicTypes library
    /// </summary>
    Volt, //(V)

    Millivolt //(mV)
  }
}
