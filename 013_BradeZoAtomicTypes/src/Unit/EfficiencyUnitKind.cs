/*
 * Classifies efficiency units by whether distance or volume is the numerator.
 */
namespace BradeZo.AtomicTypes.Unit
{
  public enum EfficiencyUnitKind
  {
    DistancePerVolume,
    VolumePerHundredDistance
  }
}
