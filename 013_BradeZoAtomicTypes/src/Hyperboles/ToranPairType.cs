namespace BradeZo.AtomicTypes.Hyperboles
{
  /// <summary>
  /// Pair type A or B, based on http://en.wikipedia.org/wiki/Decca#Toran
  /// </summary>
  public enum ToranPairType
  {
    /// <summary>
    /// Values are implicit, A being 0 and B being 1. Reordering the members changes them.
    /// </summary>
    A,

    B
  }
}
