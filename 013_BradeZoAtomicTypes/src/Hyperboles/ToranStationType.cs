namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// Station type A1, A2, B1 or B2, based on http://en.wikipedia.org/wiki/Decca#Toran
  /// </summary>
  public enum ToranStationType
  {
    /// <summary>
    /// Values are implicit and follow declaration order, from A1 = 0 to B2 = 3.
    /// </summary>
    A1,

    A2,

    B1,

    B2
  }
}
