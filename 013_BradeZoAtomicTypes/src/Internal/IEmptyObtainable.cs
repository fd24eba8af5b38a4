/*
 * Generic contract for obtaining an empty TatomicData value, where TatomicData must be a struct
 * that implements IAtomicData.
 */
using System.Diagnostics.CodeAnalysis;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.AtomicTypes.Internal
{
  [SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix", Justification = "'T' prefix is used for type-parameters in template/generic classes")]
  internal interface IEmptyObtainable<TatomicData> where TatomicData : struct, IAtomicData
  {
    /// <summary>
    /// Get an empty instance.
    /// </summary>
    TatomicData Empty { get; }
  }
}
