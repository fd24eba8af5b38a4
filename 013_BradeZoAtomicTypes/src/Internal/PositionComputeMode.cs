namespace BradeZo.AtomicTypes.Internal
{
  /// <summary>
  /// Orthodromic is zero, so an unset mode means great-circle computation.
  /// </summary>
  internal enum PositionComputeMode
  {
    /// <summary>
    /// represents the smallest distance between two points, on a spherical earth, as expressed by a great circle.
    /// </summary>
    Orthodromic,

    /// <summary>
    /// represents a line crossing all meridians at the same angle.
    /// </summary>
    Loxodromic
  }
}
