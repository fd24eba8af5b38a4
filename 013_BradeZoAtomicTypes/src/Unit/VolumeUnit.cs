namespace BradeZo.AtomicTypes.Unit
{
  public enum VolumeUnit
  {
    /// <summary>
    /// CanadianGallon is zero, so default(VolumeUnit) is that unit.
    /// </summary>
    CanadianGallon, //(Gl Can)

    CubicMeter, //(m3)

    Gallon, //(Gl)

    Liter, //(l)
  }
}
