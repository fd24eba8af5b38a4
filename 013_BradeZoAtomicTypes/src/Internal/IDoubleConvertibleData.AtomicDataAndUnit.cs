using System;
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Internal
{
  /// <summary>
  /// TunitEnum is constrained to a struct implementing IComparable and IFormattable, which lets
  /// enums through. Because this is a constraint, not an enum check, other structs such as int also
  /// satisfy it.
  /// </summary>
  [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", Justification = "'T' prefix is used for type-parameters in template/generic classes")]
  internal interface IDoubleConvertibleData<TatomicData, TunitEnum> where TatomicData : struct, IAtomicData where TunitEnum : struct, IComparable, IFormattable
  {
    /// <summary>
    /// Gets the atomic value to the specified unit.
    /// </summary>
    /// <param name="unit">Destination unit.</param>
    /// <returns>A value in the specified unit.</returns>
    double ToSpecifiedUnit(TunitEnum unit);

    /// <summary>
    /// From double value in a specified unit, generates an atomic value.
    /// </summary>
    /// <param name="valueInSpecifiedUnit">Value in specified unit.</param>
    /// <param name="unit">Unit of value. </param>
    /// <returns>An atomic value.</returns>
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "From", Justification = ".NET pattern: 'TypeName.From(...)'")]
    TatomicData FromSpecifiedUnit(double valueInSpecifiedUnit, TunitEnum unit);
  }
}
