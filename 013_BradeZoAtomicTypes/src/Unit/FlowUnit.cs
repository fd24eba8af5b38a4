namespace BradeZo.AtomicTypes.Unit
{
  public enum FlowUnit
  {
    /// <summary>
    /// CanadianGallonPerHour is zero, so default(FlowUnit) is that unit.
    /// </summary>
    CanadianGallonPerHour, //(Gal Can/h)

    CubicMeterPerSecond, //(M3/s)

    GallonPerHour, //(Gal/h)

    LiterPerHour //(L/h)
  }
}
