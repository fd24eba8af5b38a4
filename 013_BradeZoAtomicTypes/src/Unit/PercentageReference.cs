/*
 * Two percentage references; One is zero, so it is the default.
 */
namespace BradeZo.AtomicTypes.Unit
{
  public enum PercentageReference
  {
    One,
    OneHundred
  }
}
