namespace BradeZo.AtomicTypes.Internal
{
  /// <summary>
  /// This is the non-generic view, for code that reads a raw value without knowing the concrete
  /// struct type.
  /// </summary>
  internal interface IDoubleConvertibleData
  {
    /// <summary>
    /// Gets the value of the structure in its internal unit.
    /// </summary>
    double InternalValue { get; }
  }
}
