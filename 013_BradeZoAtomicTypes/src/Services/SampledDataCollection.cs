using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Services
{
  /// <summary>
  /// Provides a collection for sampled data. This data are calculated with a minimum value, a maximum value and an unit.
  /// </summary>
  /// <typeparam name="TAtomicData">Type of atomic data</typeparam>
  /// <typeparam name="TUnitEnum">Unit of the atomic data</typeparam>
  public sealed class SampledDataCollection<TAtomicData, TUnitEnum>
    : ReadOnlyCollection<SampledData<TAtomicData>>
    where TAtomicData : struct, IAtomicData
    where TUnitEnum : struct, IComparable, IFormattable
  {
    /// <summary>
    /// Creates a sampled collection
    /// </summary>
    /// <param name="minValue">Minimum boundary</param>
    /// <param name="maxValue">Maximum boundary</param>
    /// <param name="unit">The unit</param>
    /// <param name="roundValues">A list of value (sorted value) to round</param>
    /// <param name="desiredSampledDataCount">Desired sampled data count</param>
    public SampledDataCollection(TAtomicData minValue, TAtomicData maxValue, TUnitEnum unit, IList<double> roundValues, int desiredSampledDataCount, SampledDataStepType desiredStepType)
      : this(minValue, maxValue, unit, roundValues, desiredSampledDataCount, int.MaxValue, desiredStepType)
    { }

    /// <summary>
    /// Creates a sampled collection
    /// </summary>
    /// <param name="minValue">Minimum boundary</param>
    /// <param name="maxValue">Maximum boundary</param>
    /// <param name="unit">The unit</param>
    /// <param name="roundValues">A list of value (sorted value)  to round</param>
    /// <param name="desiredSampledDataCount">Desired sampled data count</param>
    /// <param name="maximalSampledDataCount">Maximal sampled data count</param>
    public SampledDataCollection(TAtomicData minValue, TAtomicData maxValue, TUnitEnum unit, IList<double> roundValues, int desiredSampledDataCount, int maximalSampledDataCount, SampledDataStepType desiredStepType)
      : base(Sampler.ComputeSampledData<TAtomicData, TUnitEnum>(minValue, maxValue, unit, roundValues, desiredSampledDataCount, maximalSampledDataCount, desiredStepType))
    { }
  }
}
