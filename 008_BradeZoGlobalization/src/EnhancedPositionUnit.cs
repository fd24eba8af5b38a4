using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Specifies the available sub unit of a position unit.
    /// </summary>
    /// <threadsafety static="true" instance="true"/>
    public sealed class EnhancedPositionUnit : IComparable
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedPositionUnit"/> class.
        /// </summary>
        /// <param name="resource">The resource.</param>
        /// <param name="positionUnit">The position unit.</param>
        /// <param name="latLonUnit">The lat lon unit.</param>
        /// <param name="latLonPositionDecimalPrecision">The lat lon position decimal precision.</param>
        private EnhancedPositionUnit(string resource, PositionUnit positionUnit, LatLonUnit? latLonUnit = null, int? latLonPositionDecimalPrecision = null)
        {
            // The resource string is the display name returned by ToString and the first field
            // CompareTo checks; a null resource makes CompareTo never return zero, not even
            // against itself.
            _Resource = resource;
            
            // Non-LatLon entries pass no LatLon unit or precision, so both stay null; Match and
            // ApplyTo read their Value only when the position unit is LatLon.
            _PositionUnit = positionUnit;

            _LatLonUnit = latLonUnit;
            _LatLonPositionDecimalPrecision = latLonPositionDecimalPrecision;
        }

        /// <summary>
        /// Determines whether the specified setting belongs from this instance.
        /// </summary>
        /// <param name="settings">The setting to process.</param>
        /// <returns>
        ///		<c>true</c> if the specified setting belongs from this instance; otherwise, <c>false</c>.
        /// </returns>
        public bool Match(UnitSettings settings)
        {
            // A null setting matches nothing rather than throwing.
            if (settings == null)
                return false;
            else if (settings.PositionUnit != PositionUnit)
                return false;
            else if (settings.PositionUnit == PositionUnit.LatLon)
            {
                // Reaching here means this instance is a LatLon entry, so LatLonUnit and its
                // precision are expected to be set; a LatLon entry built without them would throw
                // InvalidOperationException on .Value.
                if (settings.LatLonPositionUnit != LatLonUnit.Value)
                    return false;
                else if (settings.LatLonPositionDecimalPrecision != LatLonPositionDecimalPrecision.Value)
                    return false;
            }

            // For non-LatLon units only the position unit is compared, so any LatLon sub-settings
            // in the object are ignored.
            return true;
        }

        /// <summary>
        /// Applies the current instance to the specified unit settings.
        /// </summary>
        /// <param name="settings">The specified unit settings.</param>
        public void ApplyTo(UnitSettings settings)
        {
            if (settings != null)
            {
                // The position unit is always written; for non-LatLon units the existing LatLon
                // unit and precision are left untouched, so switching back to LatLon later
                // restores the old sub-settings.
                settings.PositionUnit = this.PositionUnit;

                if (this.PositionUnit == PositionUnit.LatLon)
                {
                    settings.LatLonPositionUnit = LatLonUnit.Value;
                    settings.LatLonPositionDecimalPrecision = LatLonPositionDecimalPrecision.Value;
                }
            }
        }

        #region IComparable Members

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared.
        /// The return value has the following meanings:
        /// - Less than zero: This instance is less than <c>obj</c>.
        /// - Zero: This instance is equal to <c>obj</c>.
        /// - Greater than zero: This instance is greater than <c>obj</c>.
        /// </returns>
        public int CompareTo(object obj)
        {
            // Only equality is defined: unequal or non-matching objects always give -1, so the
            // result is not symmetric and is unsuitable for sorting.
            int result = -1;
            EnhancedPositionUnit value = obj as EnhancedPositionUnit;

            if (value != null)
            {
                // Equal only when every field matches; for example, the two
                // DegreesAndDecimalMinutes entries with precisions 4 and 3 compare as -1.
                if ((this._Resource != null && this._Resource.Equals(value._Resource))
                    && (this._PositionUnit == value._PositionUnit)
                    && (this._LatLonUnit == value._LatLonUnit)
                    && (this.LatLonPositionDecimalPrecision == value.LatLonPositionDecimalPrecision))
                {
                    result = 0;
                }
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of <see cref="EnhancedPositionUnit"/> from a specified unit settings.
        /// </summary>
        /// <param name="settings">The specified unit settings.</param>
        /// <returns>A new instance of <see cref="EnhancedPositionUnit"/> from a specified unit settings if found; otherwise, <c>null</c>.</returns>
        public static EnhancedPositionUnit GetFrom(UnitSettings settings)
        {
            // Null is returned for a null setting, for no match, and for more than one match.
            EnhancedPositionUnit result = null;

            if (settings != null)
            {
                // Narrowing is done in stages: position unit first, then for LatLon the sub-unit
                // and finally the precision.
                List<EnhancedPositionUnit> foundedList = AvailableUnits.Where(item => item.PositionUnit == settings.PositionUnit).ToList();

                if (foundedList.Count > 0)
                {
                    if (settings.PositionUnit == PositionUnit.LatLon)
                    {
                        // Entries without a LatLon unit are skipped explicitly so .Value is never
                        // read on a null value.
                        foundedList = foundedList.Where(item => (item._LatLonUnit != null) && (item._LatLonUnit.Value == settings.LatLonPositionUnit)).ToList();
                        // Precision is what tells apart the three DegreesAndDecimalMinutes entries
                        // (4, 3 and 2 digits).
                        foundedList = foundedList.Where(item => (item.LatLonPositionDecimalPrecision != null) && (item.LatLonPositionDecimalPrecision.Value == settings.LatLonPositionDecimalPrecision)).ToList();
                    }
                }

                // Exactly one entry must remain; a LatLon setting with an unlisted precision, such
                // as DecimalDegrees with 3, leaves zero and gives null.
                if (foundedList.Count == 1)
                    result = foundedList[0];
            }

            return result;
        }

        /// <summary>
        /// Gets the available unit list.
        /// </summary>
        /// <value>The available unit list.</value>
        public static ReadOnlyCollection<EnhancedPositionUnit> AvailableUnits { get { return _ApplicationAvailableUnits; } }

        /// <summary>
        /// Gets the display name of the specified position unit.
        /// </summary>
        /// <returns>The display name of the specified position unit.</returns>
        public override string ToString() { return _Resource; }

        /// <summary>
        /// Gets the position unit.
        /// </summary>
        /// <value>The position unit.</value>
        public PositionUnit PositionUnit { get { return _PositionUnit; } }

        /// <summary>
        /// Gets the lat lon unit.
        /// </summary>
        /// <value>The lat lon unit.</value>
        public LatLonUnit? LatLonUnit { get { return _LatLonUnit; } }

        /// <summary>
        /// Gets the lat lon position decimal precision.
        /// </summary>
        /// <value>The lat lon position decimal precision.</value>
        public int? LatLonPositionDecimalPrecision { get { return _LatLonPositionDecimalPrecision; } }

        #region Private Fields

        private readonly string _Resource;
        private readonly PositionUnit _PositionUnit;
        private readonly LatLonUnit? _LatLonUnit;
        private readonly int? _LatLonPositionDecimalPrecision;

        #endregion

        #region Private Methods

        /// <summary>
        /// Each non-LatLon position unit appears once, so matching on the position unit alone is
        /// enough to single it out.
        /// </summary>
        private static ReadOnlyCollection<EnhancedPositionUnit> InitializeAvailableUnits()
        {
            return new ReadOnlyCollection<EnhancedPositionUnit>(
                new List<EnhancedPositionUnit>
                {
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.LatLon_DDD_MM_mmmm, PositionUnit.LatLon, Globalization.LatLonUnit.DegreesAndDecimalMinutes, 4),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.LatLon_DDD_MM_mmm, PositionUnit.LatLon, Globalization.LatLonUnit.DegreesAndDecimalMinutes, 3),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.LatLon_DDD_MM_mm, PositionUnit.LatLon, Globalization.LatLonUnit.DegreesAndDecimalMinutes, 2),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.LatLon_DDD_MM_SS_ss, PositionUnit.LatLon, Globalization.LatLonUnit.DegreesMinutesAndDecimalSeconds, 2),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.LatLon_DDD_dddddd, PositionUnit.LatLon, Globalization.LatLonUnit.DecimalDegrees, 6),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.Loran_C, PositionUnit.LoranC),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.Loran_A, PositionUnit.LoranA),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.Decca, PositionUnit.Decca),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.Mgrs, PositionUnit.Mgrs),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.Toran, PositionUnit.Toran),
                    new EnhancedPositionUnit(Globalization.Internal.PositionUnitStrings.Utm, PositionUnit.Utm)
                });
        }

        #endregion

        #region Private Static Fields

        /// <summary>
        /// Built once during static initialization; the read-only wrapper keeps callers from adding
        /// or removing entries.
        /// </summary>
        private static readonly ReadOnlyCollection<EnhancedPositionUnit> _ApplicationAvailableUnits = InitializeAvailableUnits();

        #endregion
    }
}
