using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Internal
{
  /// <summary>
  /// Implementers round-trip through their internal unit. FromInternalValue(x).InternalValue should
  /// give back x, so conversions can go through the internal value.
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", Justification = "'T' prefix is used for type-parameters in template/generic classes")]
  internal interface IDoubleConvertibleData<TatomicData> where TatomicData : struct, IAtomicData
  {
    /// <summary>
    /// Gets the value of the structure in its internal unit.
    /// </summary>
    double InternalValue { get; }

    /// <summary>
    /// Returns a 'TatomicData' data type from the internal value.
    /// </summary>
    /// <param name="internalValue">Internal value.</param>
    /// <returns>A new atomic value.</returns>
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "From", Justification = ".NET pattern: 'TypeName.From(...)'")]
    TatomicData FromInternalValue(double internalValue);
  }
}
