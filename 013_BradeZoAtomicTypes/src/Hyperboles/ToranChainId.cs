// ReSharper disable once CheckNamespace
namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// List of Toran chains, based on http://en.wikipedia.org/wiki/Decca#Toran
  /// </summary>
  public enum ToranChainId
  {
    /// <summary>
    /// These values are explicit and contiguous from zero, so default(ToranChainId) is Escaut.
    /// Renumbering changes the meaning of stored values.
    /// </summary>
    Escaut = 0,
    Dunkerque = 1,
    MancheEast = 2,
    BaieDeSeine = 3,
    Iroise = 4,
    SouthBretagne1665 = 5,
    SouthBretagne1967 = 6,
    EstuaireDeLaLoire = 7,
    Gascogne1631 = 8,
    Gascogne1916 = 9,
    WestMediterranee1709 = 10,
    WestMediterranee2034 = 11
  }
}
