// ReSharper disable once CheckNamespace
namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// List of Toran stations, based on http://en.wikipedia.org/wiki/Decca#Toran
  /// </summary>
  public enum ToranStationId
  {
    /// <summary>
    /// Values run contiguously from 0 to 27, one per station. Because zero is Moerkerke, an
    /// uninitialized ToranStationId reads as that station rather than as an undefined value.
    /// </summary>
    Moerkerke = 0,
    Calais = 1,
    Haamstede = 2,
    BrayDunes = 3,
    Bourbourg = 4,
    Boulogne = 5,
    Cayeux = 6,
    Fecamp = 7,
    Gatteville = 8,
    Ouistrehham = 9,
    Antifer = 10,
    VerSurMer = 11,
    Ouessant = 12,
    CapDeLaChevre = 13,
    Penmarch = 14,
    LaTrinite = 15,
    LesSablesDOlonne = 16,
    Donges = 17,
    LePilier = 18,
    LaBlanche = 19,
    SaintGildas = 20,
    IleDOleron = 21,
    Socoa = 22,
    IleDYeu = 23,
    CapFerret = 24,
    IleDePorquerolles = 25,
    Sete = 26,
    CapBear = 27
  }
}
