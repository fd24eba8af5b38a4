namespace BradeZo.AtomicTypes.Unit
{
  public enum ElectricalResistanceUnit
  {
    /// <summary>
    /// Base unit for electrical resistance in BradeZo AtomicTypes library
    /// </summary>
    Ohm, //(Ohm)

    Milliohm //(mOhm)
  }
}
