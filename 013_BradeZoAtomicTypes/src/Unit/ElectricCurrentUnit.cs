/*
 * Current units; Ampere is the zero member and so the default.
 */
namespace BradeZo.AtomicTypes.Unit
{
  public enum ElectricCurrentUnit
  {
    Ampere, //(A)

    Milliampere //(mA)
  }
}
