/*
 * Converts an atomic data value to a user unit and supplies what its display needs: unit labels,
 * alternate units for a main unit, peculiar-value details, an optional culture modification and a
 * per-unit IDoubleFormatter. GetPeculiarValueInformation takes the value already expressed in the
 * user unit, so a caller converts with ConvertValueToSpecifiedUnit first.
 */
using System;
using System.Collections.Generic;

using BradeZo.AtomicTypes.Data;

namespace BradeZo.Globalization.Internal
{
   internal interface
      IAtomicDataConverter<TAtomicData,TUnitEnum>
      where TAtomicData : struct , IAtomicData
      where TUnitEnum : struct, IComparable , IFormattable
   {
      TUnitEnum UserUnit { get; }

      string GetUnitString( TUnitEnum unit );

      double
         ConvertValueToSpecifiedUnit( TAtomicData atomicData
                                    , TUnitEnum userUnit );
      CultureModification? RequestedCultureModification { get; }
      IList<AlternateUnitInformation<TUnitEnum>>
         GetAlternateUnitInformation( TUnitEnum mainUnit );
      PeculiarValueInformation<TUnitEnum>
         GetPeculiarValueInformation( double valueInUserUnit
                                    , TUnitEnum userUnit );
      IDoubleFormatter GetFormatter( TUnitEnum userUnit );
   }
}
