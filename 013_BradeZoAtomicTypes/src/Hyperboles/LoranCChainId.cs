/*
 * Names Loran-C chains with explicit, non-contiguous integer values listed in ascending order. No
 * member is zero, so default(LoranCChainId) names no chain, and neither does an integer cast that
 * matches none of the values. Check with Enum.IsDefined before relying on a cast value.
 */
using System.Diagnostics.CodeAnalysis;

// ReSharper disable once CheckNamespace
namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// List of Loran-C chains, based on http://en.wikipedia.org/wiki/Loran-C#List_of_stations_and_chains
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1008:EnumsShouldHaveZeroValue", Justification = "We need that the values represents only valid Loran-C chains")]
  public enum LoranCChainId
  {
    CentralPacific = 4990,
    CanadianEastCoast = 5930,
    EastAsian = 5970,
    CanadianWestCoast = 5990,
    SouthSaudiArabiaOld = 7170,
    NewfoundlandEastCoast = 7270,
    LabradorSea = 7930,
    EasternRussia = 7950,
    GulfOfAlaska = 7960,
    NorwegianSea = 7970,
    SoutheastUnitedStates = 7980,
    MediterraneanSea = 7990,
    WesternUssr = 8000,
    NorthCentralUnitedStates = 8290,
    /// <summary>
    /// NorthwestPacificNew (8930) and NorthwestPacific (9970) are separate members with different
    /// values, so they never compare equal.
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "New is the word used for the name of the chain, we prefer use '...New' than the C.A. recommended '...2'")]
    NorthwestPacificNew = 8930,
    EnglandFrance = 8940,
    GreatLakes = 8970,
    NorthSaudiArabiaOld = 8990,
    SouthCentralUnitedStates = 9610,
    UnitedStatesWestCoast = 9940,
    NortheastUnitedStates = 9960,
    NorthwestPacific = 9970,
    Icelandic = 9980,
    NorthPacific = 9990
  }
}
