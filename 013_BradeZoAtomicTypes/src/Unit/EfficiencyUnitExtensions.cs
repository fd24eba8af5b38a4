/*
 * Maps each efficiency unit to its kind, its volume unit, its distance unit and its inverse unit,
 * and lists the units of each kind. The eighteen units fall into two groups of nine: distance per
 * volume and volume per hundred distance. GetEfficiencyUnit builds on both: it takes a kind's list
 * and checks each member against the volume and distance switches to find the unit for a given
 * pair. Every method throws BradeZoException with ArgumentIsOutOfRange for a value its switch does
 * not list. Adding a unit therefore means updating every switch and the matching list together, or
 * the lookups disagree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BradeZo.AtomicTypes.Unit
{
    /// <summary>Utility methods for EfficiencyUnit.</summary>
    public static class EfficiencyUnitExtensions
    {
        /// <summary>
        /// Holds the nine distance-per-volume units, grouped by distance unit and then by gallon,
        /// Canadian gallon and liter. Its members must match the DistancePerVolume cases in
        /// GetEfficiencyUnitKind. The ReadOnlyCollection wrapper lets GetEfficiencyUnits hand out
        /// this single shared instance as an IList while refusing changes to it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly ReadOnlyCollection<EfficiencyUnit> DistancePerVolumeUnits =
            new ReadOnlyCollection<EfficiencyUnit>(
                new[]
                {
                    EfficiencyUnit.NauticalMilePerGallon,
                    EfficiencyUnit.NauticalMilePerCanadianGallon,
                    EfficiencyUnit.NauticalMilePerLiter,
                    EfficiencyUnit.KilometerPerGallon,
                    EfficiencyUnit.KilometerPerCanadianGallon,
                    EfficiencyUnit.KilometerPerLiter,
                    EfficiencyUnit.USMilePerGallon,
                    EfficiencyUnit.USMilePerCanadianGallon,
                    EfficiencyUnit.USMilePerLiter,
                });

        /// <summary>
        /// Holds the nine volume-per-hundred-distance units, grouped by volume unit rather than by
        /// distance unit. Its members must match the VolumePerHundredDistance cases in
        /// GetEfficiencyUnitKind. The order does not change lookup results, because each distance
        /// and volume pair occurs only once in the list.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static readonly ReadOnlyCollection<EfficiencyUnit> VolumePerHundredDistanceUnits =
            new ReadOnlyCollection<EfficiencyUnit>(
                new[]
                {
                    EfficiencyUnit.LiterPerHundredKilometer,
                    EfficiencyUnit.LiterPerHundredNauticalMile,
                    EfficiencyUnit.LiterPerHundredUSMile,
                    EfficiencyUnit.GallonPerHundredKilometer,
                    EfficiencyUnit.GallonPerHundredNauticalMile,
                    EfficiencyUnit.GallonPerHundredUSMile,
                    EfficiencyUnit.CanadianGallonPerHundredKilometer,
                    EfficiencyUnit.CanadianGallonPerHundredNauticalMile,
                    EfficiencyUnit.CanadianGallonPerHundredUSMile,
                });

        /// <summary>Gets the efficiency unit kind depending of the efficiency unit.</summary>
        public static EfficiencyUnitKind GetEfficiencyUnitKind(this EfficiencyUnit instance)
        {
            // Picks the kind from the unit alone. The default branch catches any value the cases
            // do not name, such as an integer cast to EfficiencyUnit that has no named member.
            switch (instance)
            {
                // These nine cases must stay in step with DistancePerVolumeUnits, since
                // GetEfficiencyUnit searches that list.
                case EfficiencyUnit.NauticalMilePerGallon:
                case EfficiencyUnit.NauticalMilePerCanadianGallon:
                case EfficiencyUnit.NauticalMilePerLiter:
                case EfficiencyUnit.KilometerPerGallon:
                case EfficiencyUnit.KilometerPerCanadianGallon:
                case EfficiencyUnit.KilometerPerLiter:
                case EfficiencyUnit.USMilePerGallon:
                case EfficiencyUnit.USMilePerCanadianGallon:
                case EfficiencyUnit.USMilePerLiter:
                    return EfficiencyUnitKind.DistancePerVolume;
                // These nine cases must stay in step with VolumePerHundredDistanceUnits.
                case EfficiencyUnit.LiterPerHundredKilometer:
                case EfficiencyUnit.LiterPerHundredNauticalMile:
                case EfficiencyUnit.LiterPerHundredUSMile:
                case EfficiencyUnit.GallonPerHundredKilometer:
                case EfficiencyUnit.GallonPerHundredNauticalMile:
                case EfficiencyUnit.GallonPerHundredUSMile:
                case EfficiencyUnit.CanadianGallonPerHundredKilometer:
                case EfficiencyUnit.CanadianGallonPerHundredNauticalMile:
                case EfficiencyUnit.CanadianGallonPerHundredUSMile:
                    return EfficiencyUnitKind.VolumePerHundredDistance;
                default:
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("instance"));
            }
        }

        /// <summary>Gets the volume unit corresponding to the efficiency unit.</summary>
        /// <param name="instance">The efficiency unit.</param>
        /// <returns>Returns the volume unit of the efficiency field unit.</returns>
        public static VolumeUnit GetRelatedVolumeUnit(this EfficiencyUnit instance)
        {
            // Chooses by the volume part of the unit only, whatever its kind. Each volume unit
            // therefore covers six units, three of each kind. For example, KilometerPerGallon and
            // GallonPerHundredKilometer both give Gallon.
            switch (instance)
            {
                case EfficiencyUnit.NauticalMilePerGallon:
                case EfficiencyUnit.KilometerPerGallon:
                case EfficiencyUnit.USMilePerGallon:
                case EfficiencyUnit.GallonPerHundredKilometer:
                case EfficiencyUnit.GallonPerHundredNauticalMile:
                case EfficiencyUnit.GallonPerHundredUSMile:
                    return VolumeUnit.Gallon;
                case EfficiencyUnit.NauticalMilePerCanadianGallon:
                case EfficiencyUnit.KilometerPerCanadianGallon:
                case EfficiencyUnit.USMilePerCanadianGallon:
                case EfficiencyUnit.CanadianGallonPerHundredKilometer:
                case EfficiencyUnit.CanadianGallonPerHundredNauticalMile:
                case EfficiencyUnit.CanadianGallonPerHundredUSMile:
                    return VolumeUnit.CanadianGallon;
                case EfficiencyUnit.NauticalMilePerLiter:
                case EfficiencyUnit.KilometerPerLiter:
                case EfficiencyUnit.USMilePerLiter:
                case EfficiencyUnit.LiterPerHundredKilometer:
                case EfficiencyUnit.LiterPerHundredNauticalMile:
                case EfficiencyUnit.LiterPerHundredUSMile:
                    return VolumeUnit.Liter;
                default:
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("instance"));
            }
        }

        /// <summary>Gets the distance unit corresponding to the efficiency unit.</summary>
        /// <param name="instance">The efficiency unit.</param>
        /// <returns>Returns the distance unit of the efficiency field unit.</returns>
        public static DistanceUnit GetRelatedDistanceUnit(this EfficiencyUnit instance)
        {
            // Chooses by the distance part of the unit only, whatever its kind. Each distance unit
            // covers six units. For example, KilometerPerLiter and LiterPerHundredKilometer both
            // give Kilometer.
            switch (instance)
            {
                case EfficiencyUnit.NauticalMilePerGallon:
                case EfficiencyUnit.NauticalMilePerCanadianGallon:
                case EfficiencyUnit.NauticalMilePerLiter:
                case EfficiencyUnit.LiterPerHundredNauticalMile:
                case EfficiencyUnit.GallonPerHundredNauticalMile:
                case EfficiencyUnit.CanadianGallonPerHundredNauticalMile:
                    return DistanceUnit.NauticalMile;
                case EfficiencyUnit.KilometerPerGallon:
                case EfficiencyUnit.KilometerPerCanadianGallon:
                case EfficiencyUnit.KilometerPerLiter:
                case EfficiencyUnit.LiterPerHundredKilometer:
                case EfficiencyUnit.GallonPerHundredKilometer:
                case EfficiencyUnit.CanadianGallonPerHundredKilometer:
                    return DistanceUnit.Kilometer;
                case EfficiencyUnit.USMilePerGallon:
                case EfficiencyUnit.USMilePerCanadianGallon:
                case EfficiencyUnit.USMilePerLiter:
                case EfficiencyUnit.LiterPerHundredUSMile:
                case EfficiencyUnit.GallonPerHundredUSMile:
                case EfficiencyUnit.CanadianGallonPerHundredUSMile:
                    return DistanceUnit.USMile;
                default:
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("instance"));
            }
        }

        /// <summary>Gets the inverse unit corresponding to the efficiency unit.</summary>
        /// <remarks>volume / distance &lt;-&gt; distance / volume</remarks>
        /// <param name="instance">The efficiency unit.</param>
        /// <returns>Returns the inverse unit of the efficiency field unit.</returns>
        public static EfficiencyUnit GetInverseUnit(this EfficiencyUnit instance)
        {
            // Swaps the kind but keeps the same distance and volume units, so applying it twice
            // returns the starting unit. For example, KilometerPerLiter gives
            // LiterPerHundredKilometer, which gives KilometerPerLiter again. Only the unit is
            // mapped here; no numeric value is converted.
            switch (instance)
            {
                case EfficiencyUnit.NauticalMilePerGallon:
                    return EfficiencyUnit.GallonPerHundredNauticalMile;
                case EfficiencyUnit.NauticalMilePerCanadianGallon:
                    return EfficiencyUnit.CanadianGallonPerHundredNauticalMile;
                case EfficiencyUnit.NauticalMilePerLiter:
                    return EfficiencyUnit.LiterPerHundredNauticalMile;
                case EfficiencyUnit.KilometerPerGallon:
                    return EfficiencyUnit.GallonPerHundredKilometer;
                case EfficiencyUnit.KilometerPerCanadianGallon:
                    return EfficiencyUnit.CanadianGallonPerHundredKilometer;
                case EfficiencyUnit.KilometerPerLiter:
                    return EfficiencyUnit.LiterPerHundredKilometer;
                case EfficiencyUnit.USMilePerGallon:
                    return EfficiencyUnit.GallonPerHundredUSMile;
                case EfficiencyUnit.USMilePerCanadianGallon:
                    return EfficiencyUnit.CanadianGallonPerHundredUSMile;
                case EfficiencyUnit.USMilePerLiter:
                    return EfficiencyUnit.LiterPerHundredUSMile;
                case EfficiencyUnit.LiterPerHundredKilometer:
                    return EfficiencyUnit.KilometerPerLiter;
                case EfficiencyUnit.LiterPerHundredNauticalMile:
                    return EfficiencyUnit.NauticalMilePerLiter;
                case EfficiencyUnit.LiterPerHundredUSMile:
                    return EfficiencyUnit.USMilePerLiter;
                case EfficiencyUnit.GallonPerHundredKilometer:
                    return EfficiencyUnit.KilometerPerGallon;
                case EfficiencyUnit.GallonPerHundredNauticalMile:
                    return EfficiencyUnit.NauticalMilePerGallon;
                case EfficiencyUnit.GallonPerHundredUSMile:
                    return EfficiencyUnit.USMilePerGallon;
                case EfficiencyUnit.CanadianGallonPerHundredKilometer:
                    return EfficiencyUnit.KilometerPerCanadianGallon;
                case EfficiencyUnit.CanadianGallonPerHundredNauticalMile:
                    return EfficiencyUnit.NauticalMilePerCanadianGallon;
                case EfficiencyUnit.CanadianGallonPerHundredUSMile:
                    return EfficiencyUnit.USMilePerCanadianGallon;
                default:
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("instance"));
            }
        }

        /// <summary>Get all EfficiencyUnit given EfficiencyUnitKind.</summary>
        /// <param name="instance">EfficiencyUnitKind.</param>
        public static IList<EfficiencyUnit> GetEfficiencyUnits(this EfficiencyUnitKind instance)
        {
            // Returns the shared read-only list itself, so the same instance comes back on every
            // call for a kind. Callers can enumerate it, but any attempt to modify it fails.
            switch (instance)
            {
                case  EfficiencyUnitKind.DistancePerVolume:
                    return DistancePerVolumeUnits;
                case EfficiencyUnitKind.VolumePerHundredDistance:
                    return VolumePerHundredDistanceUnits;
                default:
                    throw new BradeZoException(
                        ExceptionResource.ArgumentIsOutOfRange,
                        new ArgumentOutOfRangeException("instance"));
            }
        }

        /// <summary>Gets an EfficiencyUnit from specific DistanceUnit and VolumeUnit.</summary>
        public static EfficiencyUnit GetEfficiencyUnit(
            this EfficiencyUnitKind instance,
            DistanceUnit distanceUnit,
            VolumeUnit volumeUnit)
        {
            // The catch clauses are ordered so that a BradeZoException is rethrown as it is. Any
            // other exception is wrapped, so callers only have to handle BradeZoException.
            try
            {
                // Scans the kind's nine units and returns the first one whose distance and volume
                // parts both match. For example, VolumePerHundredDistance with Kilometer and Liter
                // yields LiterPerHundredKilometer. Each pair appears at most once per kind, so
                // First finds a single match. A distance or volume unit used by no efficiency unit
                // leaves no match, and First then throws InvalidOperationException. An unlisted
                // kind fails earlier, inside GetEfficiencyUnits.
                return GetEfficiencyUnits(instance).First(u => GetRelatedDistanceUnit(u) == distanceUnit && GetRelatedVolumeUnit(u) == volumeUnit);
            }
            catch (BradeZoException)
            {
                // A BradeZoException here comes from GetEfficiencyUnits or from a related-unit
                // switch. It is rethrown without wrapping so the caller gets the original
                // exception and stack trace, not a second BradeZoException with
                // ClrCatchedRethrown.
                throw;
            }
            catch (Exception ex)
            {
                // Any other runtime exception, such as an unmatched pair, is wrapped so that
                // callers only ever see BradeZoException.
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }
        }
    }
}
