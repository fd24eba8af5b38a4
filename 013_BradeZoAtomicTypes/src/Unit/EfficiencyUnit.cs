/*
 * Fuel efficiency units. The first nine divide a distance by a volume. The last nine give a volume
 * per hundred of a distance, with every pairing of the three distances and three volumes.
 */
namespace BradeZo.AtomicTypes.Unit
{
  public enum EfficiencyUnit
  {
    NauticalMilePerGallon,
    NauticalMilePerCanadianGallon,
    NauticalMilePerLiter,
    KilometerPerGallon,
    KilometerPerCanadianGallon,
    KilometerPerLiter,
    USMilePerGallon,
    USMilePerCanadianGallon,
    USMilePerLiter,
    LiterPerHundredKilometer,
    LiterPerHundredNauticalMile,
    LiterPerHundredUSMile,
    GallonPerHundredKilometer,
    GallonPerHundredNauticalMile,
    GallonPerHundredUSMile,
    CanadianGallonPerHundredKilometer,
    CanadianGallonPerHundredNauticalMile,
    CanadianGallonPerHundredUSMile
  }
}
