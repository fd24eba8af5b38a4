/*
 * Builds, once, a square table that holds a conversion delegate for every ordered pair of
 * EfficiencyUnit values, and passes it to BaseConverter.Convert with the two units cast to integer
 * indices. The static field _ConversionFunctions gets its table from
 * InitializeConversionFunctions. Each off-diagonal cell calls PerformConversion with its row unit
 * as the source and its column unit as the target, and each diagonal cell is null.
 * PerformConversion splits both units into a distance unit, a volume unit and a kind. It then
 * chains DistanceConverter and VolumeConverter in the direction each kind needs, and takes a
 * reciprocal when the kind changes between distance per volume and volume per hundred distance.
 * Zero, negative and infinite inputs go to PerformSpecialValueConversion instead, which either
 * returns a fixed result or converts the positive magnitude and restores the sign.
 */
using System;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Internal {
  /// <summary>
  /// Converts <see cref="EfficiencyUnit"/> values.
  /// </summary>
  internal static class EfficiencyConverter
  {
    /// <summary>
    /// Entry point for efficiency conversions. It forwards the value and both units to
    /// BaseConverter.Convert, together with the table built at type initialization. The enum values
    /// serve as row and column indices: the source unit selects the row and the desired unit
    /// selects the column. The runtime runs the field initializer before _ConversionFunctions is
    /// first read, so the table is always complete by the time this method uses it.
    /// </summary>
    internal static double Convert(double originalValue, EfficiencyUnit originalUnit, EfficiencyUnit desiredUnit)
    {
      // The casts turn enum members into array indices, so the only cell reachable for a pair is
      // _ConversionFunctions[(int)originalUnit, (int)desiredUnit]. Passing the same unit twice
      // therefore reaches a null diagonal cell, not a delegate.
      return BaseConverter.Convert<EfficiencyUnit>(originalValue, (int)originalUnit, (int)desiredUnit, _ConversionFunctions);
    }
    #region Implementation

    /// <summary>
    /// Called only from the initializer of _ConversionFunctions. Every cell is assigned explicitly,
    /// row by row, in the order the local index variables are declared. Adding an EfficiencyUnit
    /// member needs a new local, a full new row and one new cell in each existing row. A member
    /// left out keeps the array's default null, the same value the diagonal stores, so nothing at
    /// build time flags the gap.
    /// </summary>
    private static BaseConverter.ConversionFunction[,] InitializeConversionFunctions()
    {
      // Sizes both dimensions by the number of values Enum.GetValues returns. The (int) casts
      // below stay in bounds only while the enum's values run from 0 to kinds - 1. A member whose
      // value is kinds or more would raise IndexOutOfRangeException during construction. Because
      // construction happens in a static field initializer, that exception would reach callers as
      // a TypeInitializationException on first use of the class.
      int kinds = Enum.GetValues(typeof(EfficiencyUnit)).Length;
      // A rectangular array of kinds rows by kinds columns. With the eighteen units listed below
      // that is 324 cells: 18 on the diagonal and 306 holding delegates. The first index is the
      // source unit and the second is the target unit.
      BaseConverter.ConversionFunction[,] conversionFunctions = new BaseConverter.ConversionFunction[kinds, kinds];
      // Integer copies of the enum members, used only as array indices so that each assignment
      // reads as [from, to]. The delegates do not use these locals: they pass EfficiencyUnit
      // members directly to PerformConversion. No local is captured by any closure, so each
      // delegate carries only its fixed pair of constants.
      int NauticalMilePerGallon = (int)EfficiencyUnit.NauticalMilePerGallon;
      int NauticalMilePerCanadianGallon = (int)EfficiencyUnit.NauticalMilePerCanadianGallon;
      int NauticalMilePerLiter = (int)EfficiencyUnit.NauticalMilePerLiter;
      int KilometerPerGallon = (int)EfficiencyUnit.KilometerPerGallon;
      int KilometerPerCanadianGallon = (int)EfficiencyUnit.KilometerPerCanadianGallon;
      int KilometerPerLiter = (int)EfficiencyUnit.KilometerPerLiter;
      int USMilePerGallon = (int)EfficiencyUnit.USMilePerGallon;
      int USMilePerCanadianGallon = (int)EfficiencyUnit.USMilePerCanadianGallon;
      int USMilePerLiter = (int)EfficiencyUnit.USMilePerLiter;
      int LiterPerHundredKilometer = (int)EfficiencyUnit.LiterPerHundredKilometer;
      int LiterPerHundredNauticalMile = (int)EfficiencyUnit.LiterPerHundredNauticalMile;
      int LiterPerHundredUSMile = (int)EfficiencyUnit.LiterPerHundredUSMile;
      int GallonPerHundredKilometer = (int)EfficiencyUnit.GallonPerHundredKilometer;
      int GallonPerHundredNauticalMile = (int)EfficiencyUnit.GallonPerHundredNauticalMile;
      int GallonPerHundredUSMile = (int)EfficiencyUnit.GallonPerHundredUSMile;
      int CanadianGallonPerHundredKilometer = (int)EfficiencyUnit.CanadianGallonPerHundredKilometer;
      int CanadianGallonPerHundredNauticalMile = (int)EfficiencyUnit.CanadianGallonPerHundredNauticalMile;
      int CanadianGallonPerHundredUSMile = (int)EfficiencyUnit.CanadianGallonPerHundredUSMile;
      // Same-unit cells get null instead of a delegate. This assignment and the other seventeen
      // like it only restate the array's default value. The table has no identity delegate, so
      // whatever reads a diagonal cell has to deal with null. Through this table,
      // PerformConversion is never called with from equal to to.
      conversionFunctions[NauticalMilePerGallon, NauticalMilePerGallon] = null;
      // Each off-diagonal cell wraps one fixed unit pair in an anonymous method that matches
      // BaseConverter.ConversionFunction, a function of one double. The delegate does no work
      // itself: PerformConversion looks up the kind, volume unit and distance unit of both units
      // on every call. Changing how a unit maps to its parts therefore changes every cell that
      // mentions it, without any edit to this table.
      conversionFunctions[NauticalMilePerGallon, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      // For a cell whose two units differ only in volume unit and both report DistancePerVolume,
      // only the volume step of PerformConversion changes the number. The distance step converts
      // between identical distance units.
      conversionFunctions[NauticalMilePerGallon, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[NauticalMilePerGallon, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[NauticalMilePerGallon, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[NauticalMilePerGallon, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.KilometerPerLiter); };
      // When source and target share a volume unit but differ in distance, the first branch of
      // PerformConversion scales by the distance factor alone. If one source distance unit equals
      // a target distance units, 10 becomes 10·a. Distance is in the numerator, so it is converted
      // forwards.
      conversionFunctions[NauticalMilePerGallon, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[NauticalMilePerGallon, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[NauticalMilePerGallon, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.USMilePerLiter); };
      // The remaining cells in this row pair the source with targets whose names put a volume over
      // a hundred distance units. If the source reports DistancePerVolume and a target reports
      // VolumePerHundredDistance, the cell takes the inverting branch. An input of 0 then returns
      // positive infinity through PerformSpecialValueConversion instead of reaching a division.
      conversionFunctions[NauticalMilePerGallon, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[NauticalMilePerGallon, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerGallon, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[NauticalMilePerGallon, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[NauticalMilePerGallon, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerGallon, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.GallonPerHundredUSMile); };
      // For a cell whose target differs in kind, distance unit and volume unit all at once, the
      // inverting branch applies the volume factor forwards and the distance factor backwards
      // between the reciprocal and the final scaling by 100.
      conversionFunctions[NauticalMilePerGallon, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[NauticalMilePerGallon, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerGallon, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerGallon, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row whose delegates all pass NauticalMilePerCanadianGallon as the source. Take a cell
      // where both units report DistancePerVolume and share a distance unit. If one target volume
      // unit holds c source volume units, 10 per source volume becomes 10·c per target volume,
      // because a larger container covers proportionally more distance.
      conversionFunctions[NauticalMilePerCanadianGallon, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.NauticalMilePerGallon); };
      // Another same-unit cell left null, consistent with every other diagonal cell.
      conversionFunctions[NauticalMilePerCanadianGallon, NauticalMilePerCanadianGallon] = null;
      conversionFunctions[NauticalMilePerCanadianGallon, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[NauticalMilePerCanadianGallon, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[NauticalMilePerCanadianGallon, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[NauticalMilePerCanadianGallon, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[NauticalMilePerCanadianGallon, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[NauticalMilePerCanadianGallon, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[NauticalMilePerCanadianGallon, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[NauticalMilePerCanadianGallon, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[NauticalMilePerCanadianGallon, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerCanadianGallon, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[NauticalMilePerCanadianGallon, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[NauticalMilePerCanadianGallon, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerCanadianGallon, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[NauticalMilePerCanadianGallon, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[NauticalMilePerCanadianGallon, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerCanadianGallon, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for NauticalMilePerLiter as the source. A negative input in any cell of this row is
      // not rejected. The special-value path converts its magnitude and negates the result, so -10
      // returns the negation of what 10 gives for the same cell.
      conversionFunctions[NauticalMilePerLiter, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[NauticalMilePerLiter, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[NauticalMilePerLiter, NauticalMilePerLiter] = null;
      conversionFunctions[NauticalMilePerLiter, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[NauticalMilePerLiter, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[NauticalMilePerLiter, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[NauticalMilePerLiter, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[NauticalMilePerLiter, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[NauticalMilePerLiter, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[NauticalMilePerLiter, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[NauticalMilePerLiter, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerLiter, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[NauticalMilePerLiter, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[NauticalMilePerLiter, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerLiter, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[NauticalMilePerLiter, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[NauticalMilePerLiter, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[NauticalMilePerLiter, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.NauticalMilePerLiter, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for KilometerPerGallon as the source. For a target of the same kind that differs in
      // both distance and volume, the distance step runs first and forwards, then the volume step
      // runs backwards. The two factors end up multiplied into a single result.
      conversionFunctions[KilometerPerGallon, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[KilometerPerGallon, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[KilometerPerGallon, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[KilometerPerGallon, KilometerPerGallon] = null;
      conversionFunctions[KilometerPerGallon, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[KilometerPerGallon, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[KilometerPerGallon, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[KilometerPerGallon, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[KilometerPerGallon, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[KilometerPerGallon, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[KilometerPerGallon, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[KilometerPerGallon, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[KilometerPerGallon, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[KilometerPerGallon, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[KilometerPerGallon, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[KilometerPerGallon, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[KilometerPerGallon, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[KilometerPerGallon, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerGallon, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for KilometerPerCanadianGallon as the source. Every cell here is built once during
      // construction and reused for every later conversion of the same pair. Cells do not depend
      // on one another, so the order of assignment within a row has no effect on results.
      conversionFunctions[KilometerPerCanadianGallon, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[KilometerPerCanadianGallon, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[KilometerPerCanadianGallon, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[KilometerPerCanadianGallon, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[KilometerPerCanadianGallon, KilometerPerCanadianGallon] = null;
      conversionFunctions[KilometerPerCanadianGallon, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[KilometerPerCanadianGallon, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[KilometerPerCanadianGallon, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[KilometerPerCanadianGallon, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[KilometerPerCanadianGallon, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[KilometerPerCanadianGallon, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[KilometerPerCanadianGallon, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[KilometerPerCanadianGallon, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[KilometerPerCanadianGallon, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[KilometerPerCanadianGallon, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[KilometerPerCanadianGallon, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[KilometerPerCanadianGallon, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[KilometerPerCanadianGallon, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for KilometerPerLiter as the source. Worked case for a target that reports
      // VolumePerHundredDistance and has the same distance and volume units as the source. 20
      // becomes 1/20 = 0.05 volume per distance, stays 0.05 through both converters, and is
      // multiplied by 100 to give 5.
      conversionFunctions[KilometerPerLiter, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[KilometerPerLiter, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[KilometerPerLiter, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[KilometerPerLiter, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[KilometerPerLiter, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[KilometerPerLiter, KilometerPerLiter] = null;
      conversionFunctions[KilometerPerLiter, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[KilometerPerLiter, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[KilometerPerLiter, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[KilometerPerLiter, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[KilometerPerLiter, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[KilometerPerLiter, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[KilometerPerLiter, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[KilometerPerLiter, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[KilometerPerLiter, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[KilometerPerLiter, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[KilometerPerLiter, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[KilometerPerLiter, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.KilometerPerLiter, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for USMilePerGallon as the source. An infinite input never reaches the arithmetic. For
      // a target of the same kind, either infinity is returned as is. For a target of the inverse
      // kind, positive infinity maps to zero and negative infinity maps to positive infinity.
      conversionFunctions[USMilePerGallon, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[USMilePerGallon, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[USMilePerGallon, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[USMilePerGallon, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[USMilePerGallon, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[USMilePerGallon, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[USMilePerGallon, USMilePerGallon] = null;
      conversionFunctions[USMilePerGallon, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[USMilePerGallon, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[USMilePerGallon, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[USMilePerGallon, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[USMilePerGallon, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[USMilePerGallon, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[USMilePerGallon, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[USMilePerGallon, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[USMilePerGallon, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[USMilePerGallon, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[USMilePerGallon, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerGallon, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for USMilePerCanadianGallon as the source. Zero also takes the special path, because
      // the check in PerformConversion tests value <= 0. A cell whose target has the same kind
      // returns 0 unchanged; a cell whose target has the inverse kind returns positive infinity.
      conversionFunctions[USMilePerCanadianGallon, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[USMilePerCanadianGallon, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[USMilePerCanadianGallon, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[USMilePerCanadianGallon, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[USMilePerCanadianGallon, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[USMilePerCanadianGallon, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[USMilePerCanadianGallon, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[USMilePerCanadianGallon, USMilePerCanadianGallon] = null;
      conversionFunctions[USMilePerCanadianGallon, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[USMilePerCanadianGallon, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[USMilePerCanadianGallon, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[USMilePerCanadianGallon, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[USMilePerCanadianGallon, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[USMilePerCanadianGallon, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[USMilePerCanadianGallon, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[USMilePerCanadianGallon, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[USMilePerCanadianGallon, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[USMilePerCanadianGallon, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerCanadianGallon, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for USMilePerLiter as the source. NaN is not caught by the special-value check: NaN <=
      // 0 is false and NaN is not infinite. A NaN input therefore goes through the ordinary
      // branches, where the reciprocal, the division and the multiplication by 100 all keep NaN as
      // NaN.
      conversionFunctions[USMilePerLiter, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[USMilePerLiter, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[USMilePerLiter, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[USMilePerLiter, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[USMilePerLiter, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[USMilePerLiter, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[USMilePerLiter, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[USMilePerLiter, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[USMilePerLiter, USMilePerLiter] = null;
      conversionFunctions[USMilePerLiter, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[USMilePerLiter, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[USMilePerLiter, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[USMilePerLiter, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[USMilePerLiter, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[USMilePerLiter, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[USMilePerLiter, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[USMilePerLiter, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[USMilePerLiter, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.USMilePerLiter, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for LiterPerHundredKilometer as the source. Take a target with the same
      // VolumePerHundredDistance kind but a different distance unit. The distance step runs
      // backwards, from the target unit to the source unit. If one target distance unit equals m
      // source units, 5 per hundred source units becomes 5·m per hundred target units.
      conversionFunctions[LiterPerHundredKilometer, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[LiterPerHundredKilometer, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[LiterPerHundredKilometer, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[LiterPerHundredKilometer, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[LiterPerHundredKilometer, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[LiterPerHundredKilometer, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[LiterPerHundredKilometer, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[LiterPerHundredKilometer, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[LiterPerHundredKilometer, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.USMilePerLiter); };
      // Diagonal again: a same-unit request for this kind finds null here, not a pass-through
      // delegate.
      conversionFunctions[LiterPerHundredKilometer, LiterPerHundredKilometer] = null;
      conversionFunctions[LiterPerHundredKilometer, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredKilometer, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[LiterPerHundredKilometer, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[LiterPerHundredKilometer, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredKilometer, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[LiterPerHundredKilometer, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[LiterPerHundredKilometer, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredKilometer, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for LiterPerHundredNauticalMile as the source. Worked case for a DistancePerVolume
      // target with matching distance and volume units: 5 stays 5 after the volume step, becomes 5
      // / 100 = 0.05 per single distance unit, stays 0.05 after the distance step, and inverts to
      // 1 / 0.05 = 20.
      conversionFunctions[LiterPerHundredNauticalMile, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[LiterPerHundredNauticalMile, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[LiterPerHundredNauticalMile, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[LiterPerHundredNauticalMile, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[LiterPerHundredNauticalMile, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[LiterPerHundredNauticalMile, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[LiterPerHundredNauticalMile, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[LiterPerHundredNauticalMile, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[LiterPerHundredNauticalMile, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[LiterPerHundredNauticalMile, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[LiterPerHundredNauticalMile, LiterPerHundredNauticalMile] = null;
      conversionFunctions[LiterPerHundredNauticalMile, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[LiterPerHundredNauticalMile, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[LiterPerHundredNauticalMile, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredNauticalMile, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[LiterPerHundredNauticalMile, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[LiterPerHundredNauticalMile, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredNauticalMile, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for LiterPerHundredUSMile as the source. For an inverse-kind target, zero input gives
      // positive infinity and positive infinity gives zero. Both directions are handled without a
      // division, so no division-by-zero infinity or NaN arises from these inputs.
      conversionFunctions[LiterPerHundredUSMile, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[LiterPerHundredUSMile, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[LiterPerHundredUSMile, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[LiterPerHundredUSMile, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[LiterPerHundredUSMile, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[LiterPerHundredUSMile, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[LiterPerHundredUSMile, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[LiterPerHundredUSMile, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[LiterPerHundredUSMile, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[LiterPerHundredUSMile, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[LiterPerHundredUSMile, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredUSMile, LiterPerHundredUSMile] = null;
      conversionFunctions[LiterPerHundredUSMile, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[LiterPerHundredUSMile, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredUSMile, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[LiterPerHundredUSMile, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[LiterPerHundredUSMile, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[LiterPerHundredUSMile, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.LiterPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for GallonPerHundredKilometer as the source. For a same-kind target that differs only
      // in volume unit, the value scales by the forward volume factor alone. With g target volume
      // units per source volume unit, 5 becomes 5·g, since volume is the numerator of this kind.
      conversionFunctions[GallonPerHundredKilometer, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[GallonPerHundredKilometer, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[GallonPerHundredKilometer, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[GallonPerHundredKilometer, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[GallonPerHundredKilometer, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[GallonPerHundredKilometer, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[GallonPerHundredKilometer, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[GallonPerHundredKilometer, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[GallonPerHundredKilometer, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[GallonPerHundredKilometer, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[GallonPerHundredKilometer, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredKilometer, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[GallonPerHundredKilometer, GallonPerHundredKilometer] = null;
      conversionFunctions[GallonPerHundredKilometer, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredKilometer, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[GallonPerHundredKilometer, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[GallonPerHundredKilometer, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredKilometer, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for GallonPerHundredNauticalMile as the source. A finite negative input to an
      // inverse-kind cell gives a negative result: -5 is negated to 5, converted by the fourth
      // branch, and negated again. Negative infinity does not follow this rule; it maps to
      // positive infinity.
      conversionFunctions[GallonPerHundredNauticalMile, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[GallonPerHundredNauticalMile, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[GallonPerHundredNauticalMile, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[GallonPerHundredNauticalMile, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[GallonPerHundredNauticalMile, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[GallonPerHundredNauticalMile, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[GallonPerHundredNauticalMile, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[GallonPerHundredNauticalMile, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[GallonPerHundredNauticalMile, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[GallonPerHundredNauticalMile, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[GallonPerHundredNauticalMile, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredNauticalMile, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[GallonPerHundredNauticalMile, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[GallonPerHundredNauticalMile, GallonPerHundredNauticalMile] = null;
      conversionFunctions[GallonPerHundredNauticalMile, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[GallonPerHundredNauticalMile, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[GallonPerHundredNauticalMile, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredNauticalMile, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for GallonPerHundredUSMile as the source. Each unit's kind is read on every call, so a
      // cell runs the branch set by its pair of kinds, not by its position in the table. Moving a
      // unit to another kind changes the branch used by all 34 cells that involve it.
      conversionFunctions[GallonPerHundredUSMile, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[GallonPerHundredUSMile, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[GallonPerHundredUSMile, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[GallonPerHundredUSMile, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[GallonPerHundredUSMile, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[GallonPerHundredUSMile, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[GallonPerHundredUSMile, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[GallonPerHundredUSMile, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[GallonPerHundredUSMile, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[GallonPerHundredUSMile, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[GallonPerHundredUSMile, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredUSMile, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[GallonPerHundredUSMile, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[GallonPerHundredUSMile, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredUSMile, GallonPerHundredUSMile] = null;
      conversionFunctions[GallonPerHundredUSMile, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[GallonPerHundredUSMile, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[GallonPerHundredUSMile, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.GallonPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for CanadianGallonPerHundredKilometer as the source. For an inverse-kind target with
      // different units, the volume step runs forwards, the division by 100 follows, the distance
      // step runs backwards, and only then is the reciprocal taken. As a result, both factors
      // appear inverted in the final distance-per-volume figure.
      conversionFunctions[CanadianGallonPerHundredKilometer, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[CanadianGallonPerHundredKilometer, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredKilometer, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[CanadianGallonPerHundredKilometer, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[CanadianGallonPerHundredKilometer, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredKilometer, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[CanadianGallonPerHundredKilometer, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[CanadianGallonPerHundredKilometer, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredKilometer, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[CanadianGallonPerHundredKilometer, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredKilometer, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredKilometer, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[CanadianGallonPerHundredKilometer, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredKilometer, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredKilometer, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[CanadianGallonPerHundredKilometer, CanadianGallonPerHundredKilometer] = null;
      conversionFunctions[CanadianGallonPerHundredKilometer, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredKilometer, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredKilometer, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Row for CanadianGallonPerHundredNauticalMile as the source. Like every other row, it sets
      // all eighteen cells, including the null on its diagonal. The array is therefore fully
      // written by explicit assignments, not left to defaults.
      conversionFunctions[CanadianGallonPerHundredNauticalMile, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredNauticalMile, CanadianGallonPerHundredNauticalMile] = null;
      conversionFunctions[CanadianGallonPerHundredNauticalMile, CanadianGallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredNauticalMile, EfficiencyUnit.CanadianGallonPerHundredUSMile); };
      // Last row, for CanadianGallonPerHundredUSMile as the source. After it, each of the 324
      // cells has exactly one assignment.
      conversionFunctions[CanadianGallonPerHundredUSMile, NauticalMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.NauticalMilePerGallon); };
      conversionFunctions[CanadianGallonPerHundredUSMile, NauticalMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.NauticalMilePerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredUSMile, NauticalMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.NauticalMilePerLiter); };
      conversionFunctions[CanadianGallonPerHundredUSMile, KilometerPerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.KilometerPerGallon); };
      conversionFunctions[CanadianGallonPerHundredUSMile, KilometerPerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.KilometerPerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredUSMile, KilometerPerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.KilometerPerLiter); };
      conversionFunctions[CanadianGallonPerHundredUSMile, USMilePerGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.USMilePerGallon); };
      conversionFunctions[CanadianGallonPerHundredUSMile, USMilePerCanadianGallon] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.USMilePerCanadianGallon); };
      conversionFunctions[CanadianGallonPerHundredUSMile, USMilePerLiter] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.USMilePerLiter); };
      conversionFunctions[CanadianGallonPerHundredUSMile, LiterPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.LiterPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredUSMile, LiterPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.LiterPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredUSMile, LiterPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.LiterPerHundredUSMile); };
      conversionFunctions[CanadianGallonPerHundredUSMile, GallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.GallonPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredUSMile, GallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.GallonPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredUSMile, GallonPerHundredUSMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.GallonPerHundredUSMile); };
      conversionFunctions[CanadianGallonPerHundredUSMile, CanadianGallonPerHundredKilometer] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredKilometer); };
      conversionFunctions[CanadianGallonPerHundredUSMile, CanadianGallonPerHundredNauticalMile] = delegate(double d) { return PerformConversion(d, EfficiencyUnit.CanadianGallonPerHundredUSMile, EfficiencyUnit.CanadianGallonPerHundredNauticalMile); };
      conversionFunctions[CanadianGallonPerHundredUSMile, CanadianGallonPerHundredUSMile] = null;
      // The returned array becomes the table stored in _ConversionFunctions. Nothing in this class
      // writes to its cells after construction.
      return conversionFunctions;
    }
    /// <summary>
    /// Converts one positive finite value between any two units. It splits each unit into a
    /// distance unit, a volume unit and a kind, then applies DistanceConverter and VolumeConverter
    /// in the directions the kinds require. Zero, negatives and infinities are redirected first.
    /// The four arithmetic branches therefore see only strictly positive finite input, so no
    /// reciprocal divides by a zero input.
    /// </summary>
    private static double PerformConversion(double value, EfficiencyUnit from, EfficiencyUnit to)
    {
      // value <= 0 catches zero of either sign and every negative number; IsInfinity catches both
      // infinities. NaN fails both tests and continues into the ordinary branches.
      if (value <= 0 || double.IsInfinity(value))
      {
        // The special path may call back into this method with the negated value, which is
        // positive and finite. That call goes straight through the arithmetic, so the recursion is
        // at most one level deep.
        return PerformSpecialValueConversion(value, from, to);
      }
      // All six lookups run before a branch is chosen. Every branch needs the volume and distance
      // units of both sides; the two kinds alone decide which formula applies.
      VolumeUnit fromVolumeUnit = from.GetRelatedVolumeUnit();
      DistanceUnit fromDistanceUnit = from.GetRelatedDistanceUnit();
      EfficiencyUnitKind fromKind = from.GetEfficiencyUnitKind();
      VolumeUnit toVolumeUnit = to.GetRelatedVolumeUnit();
      DistanceUnit toDistanceUnit = to.GetRelatedDistanceUnit();
      EfficiencyUnitKind toKind = to.GetEfficiencyUnitKind();
      // Both units are distance per volume. Distance is the numerator and is converted forwards,
      // from the source unit to the target unit. Volume is the denominator, so it is converted
      // backwards, from the target volume unit to the source one.
      if (fromKind == EfficiencyUnitKind.DistancePerVolume && toKind == EfficiencyUnitKind.DistancePerVolume)
      {
        value = DistanceConverter.Convert(value, fromDistanceUnit, toDistanceUnit);
        // Reading the value as an amount in the target volume unit and expressing it in the source
        // volume unit multiplies by c, where one target volume holds c source volumes. Example: 10
        // distance per source volume, distance unchanged, c = 2 gives 20 distance per target
        // volume.
        value = VolumeConverter.Convert(value, toVolumeUnit, fromVolumeUnit);
      }
      else if (fromKind == EfficiencyUnitKind.VolumePerHundredDistance && toKind == EfficiencyUnitKind.VolumePerHundredDistance)
      {
        // Both units are volume per hundred distance. Now volume is the numerator and is converted
        // forwards, while distance is the denominator and is converted backwards. The hundred
        // cancels because both sides count per hundred of their own distance unit, so this branch
        // does no scaling by 100.
        value = VolumeConverter.Convert(value, fromVolumeUnit, toVolumeUnit);
        // If one target distance unit equals m source distance units, 5 per hundred source units
        // becomes 5·m per hundred target units. Each target stretch is m times as long and uses m
        // times the volume.
        value = DistanceConverter.Convert(value, toDistanceUnit, fromDistanceUnit);
      }
      else if (fromKind == EfficiencyUnitKind.DistancePerVolume && toKind == EfficiencyUnitKind.VolumePerHundredDistance)
      {
        // Changing kind needs a reciprocal: distance per volume flipped gives volume per one
        // source distance unit. The input is positive and finite here, so the result is positive.
        // A subnormal input, though, can make the quotient overflow to positive infinity.
        value = 1 / value;
        // With the value now volume per distance, volume is the numerator, so this step runs
        // forwards from the source volume unit to the target's.
        value = VolumeConverter.Convert(value, fromVolumeUnit, toVolumeUnit);
        // Distance is now the denominator, so this step runs backwards, from the target unit to
        // the source unit, giving volume per one target distance unit.
        value = DistanceConverter.Convert(value, toDistanceUnit, fromDistanceUnit);
        // Scales from per one distance unit to per hundred. Full trace with matching units: 20 →
        // 0.05 → 0.05 → 0.05 → 5.
        value = 100 * value;
      }
      else if (fromKind == EfficiencyUnitKind.VolumePerHundredDistance && toKind == EfficiencyUnitKind.DistancePerVolume)
      {
        // In the opposite direction, volume is still the numerator and is converted first,
        // forwards, while the value is still per hundred distance.
        value = VolumeConverter.Convert(value, fromVolumeUnit, toVolumeUnit);
        // Brings the value to volume per one source distance unit; 5 becomes 0.05. This has to
        // happen before the reciprocal, because 1 / (v / 100) equals 100 / v. Skipping it would
        // make the result a hundred times too small.
        value = value / 100;
        // Distance is the denominator, so this step runs backwards and gives volume per one target
        // distance unit.
        value = DistanceConverter.Convert(value, toDistanceUnit, fromDistanceUnit);
        // The reciprocal yields target distance per target volume; 0.05 becomes 20. For an extreme
        // input the value could round to zero beforehand. Floating-point division then returns
        // positive infinity and does not throw.
        value = 1 / value;
      }
      else
      {
        // Reached only when at least one kind is neither DistancePerVolume nor
        // VolumePerHundredDistance. The reported parameter name is from even when only the
        // target's kind failed the tests.
        throw new ArgumentOutOfRangeException("from");
      }
      // Returns the result of the chosen branch's chain as is; no rounding or clamping is applied.
      return value;
    }
    /// <summary>
    /// Handles the zero, negative and infinite inputs that PerformConversion diverts here. Each of
    /// the four kind pairs has its own block. Within a block, every such input either gets a fixed
    /// result or has its sign removed, is converted as a positive number, and gets the sign back.
    /// Since all inputs arriving here fall into those cases, each block covers its pair completely,
    /// and the closing throw is reached only for another kind pair.
    /// </summary>
    private static double PerformSpecialValueConversion(double value, EfficiencyUnit from, EfficiencyUnit to)
    {
      // Only the units are passed in, so the kinds are looked up again here.
      EfficiencyUnitKind fromKind = from.GetEfficiencyUnitKind();
      EfficiencyUnitKind toKind = to.GetEfficiencyUnitKind();
      if (fromKind == EfficiencyUnitKind.VolumePerHundredDistance && toKind == EfficiencyUnitKind.VolumePerHundredDistance)
      {
        // Zero and both infinities come back unchanged, since scaling by positive factors keeps
        // zero at zero and infinity at infinity with the same sign. Negative zero compares equal
        // to 0 and is returned as negative zero.
        if (value == 0 || double.IsInfinity(value))
        {
          return value;
        }
        if (value < 0)
        {
          // Negates, converts the now positive finite value through the ordinary branch, and
          // negates the result, so -5 is handled as the negation of the conversion of 5. Negative
          // infinity never reaches this step because the check above returned it.
          return -PerformConversion(-value, from, to);
        }
      }
      // Going from volume per hundred distance to distance per volume is a reciprocal relation, so
      // zero and the infinities need fixed answers instead of a division.
      if (fromKind == EfficiencyUnitKind.VolumePerHundredDistance && toKind == EfficiencyUnitKind.DistancePerVolume)
      {
        if (value == 0)
        {
          // Zero consumption maps to unbounded distance per volume. Negative zero also equals 0
          // here, so it too gives positive infinity, not negative infinity.
          return double.PositiveInfinity;
        }
        if (double.IsPositiveInfinity(value))
        {
          // Unbounded consumption maps to no distance per volume. The literal +0 is the integer
          // zero converted to the double return type, so the result is positive zero.
          return +0;
        }
        if (double.IsNegativeInfinity(value))
        {
          // Negative infinity maps to positive infinity. Its sign is not carried across the way
          // the sign of a finite negative is carried in the next step.
          return double.PositiveInfinity;
        }
        if (value < 0)
        {
          // A finite negative keeps its sign: with matching units, -5 returns -(20) = -20.
          return -PerformConversion(-value, from, to);
        }
      }
      // Both units are distance per volume. The rules mirror those for two
      // volume-per-hundred-distance units, because this branch, too, only multiplies by positive
      // factors.
      if (fromKind == EfficiencyUnitKind.DistancePerVolume && toKind == EfficiencyUnitKind.DistancePerVolume)
      {
        if (value == 0 || double.IsInfinity(value))
        {
          // Zero and both infinities pass through with their sign, since no positive finite factor
          // can change them.
          return value;
        }
        if (value < 0)
        {
          // A finite negative is converted through its magnitude: -10 returns the negation of the
          // result for 10.
          return -PerformConversion(-value, from, to);
        }
      }
      // Distance per volume to volume per hundred distance uses the same fixed answers as the
      // opposite direction. Round trips follow from that: 0 goes to positive infinity and back to
      // 0, positive infinity goes to 0 and back to positive infinity, but negative infinity goes
      // to positive infinity and then to 0.
      if (fromKind == EfficiencyUnitKind.DistancePerVolume && toKind == EfficiencyUnitKind.VolumePerHundredDistance)
      {
        if (value == 0)
        {
          // No distance per volume means unbounded volume per hundred distance, whether the zero
          // is positive or negative.
          return double.PositiveInfinity;
        }
        if (double.IsPositiveInfinity(value))
        {
          // The integer literal becomes positive zero once returned as a double.
          return +0;
        }
        if (double.IsNegativeInfinity(value))
        {
          return double.PositiveInfinity;
        }
        if (value < 0)
        {
          // With matching units, -20 goes through the inverting branch as 20, gives 5, and returns
          // -5.
          return -PerformConversion(-value, from, to);
        }
      }
      // Reached only when the kind pair is none of the four checked above. It throws
      // BradeZoException with the ArgumentIsOutOfRange resource, a different type from the
      // ArgumentOutOfRangeException that PerformConversion throws for the same kind pair with
      // positive finite input. A caller catching one of these types will not catch the other.
      throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
    }

    /// <summary>
    /// Holds the table built by InitializeConversionFunctions; the runtime runs this initializer
    /// before Convert first reads the field. It is the class's only static field, so its position
    /// after the methods raises no question of initialization order. readonly fixes the array
    /// reference, not the cell contents. If construction throws, callers see a
    /// TypeInitializationException.
    /// </summary>
    private static readonly BaseConverter.ConversionFunction[,] _ConversionFunctions = InitializeConversionFunctions();
    #endregion
  } // class

} //BradeZo.AtomicTypes.Internal
