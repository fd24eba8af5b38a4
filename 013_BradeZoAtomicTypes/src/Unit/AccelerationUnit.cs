/*
 * Acceleration units; the zero member, MeterPerSecondSquared, is the default value.
 */
namespace BradeZo.AtomicTypes.Unit
{
  public enum AccelerationUnit
  {
    MeterPerSecondSquared, //(M/S2)
    KnotPerSecond //(Kt/s)
  }
}
