namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// List of station type, based on http://en.wikipedia.org/wiki/Loran-C#List_of_stations_and_chains
  /// </summary>
  public enum LoranCStationType
  {
    /// <summary>
    /// Master is zero, so default(LoranCStationType) means Master and never means unknown.
    /// </summary>
    Master = 0,
    Victor = 1,
    Whiskey = 2,
    XRay = 3,
    Yankee = 4,
    Zulu = 5
  }
}
