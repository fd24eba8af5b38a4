/*
 * Rounding choices; default(RoundingMode) is ToUpper, the zero member.
 */
namespace BradeZo.AtomicTypes.Services
{
  public enum RoundingMode
  {
    ToUpper,

    ToLower,

    ToNearest
  }
}
