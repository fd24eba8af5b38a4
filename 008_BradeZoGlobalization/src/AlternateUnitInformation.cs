using System;
using System.Diagnostics;

namespace BradeZo.Globalization
{
    /// <summary>
    /// Defines a unit and a method to determine whether we should use or not this unit from a reference value.
    /// </summary>
    /// <typeparam name="TUnitEnum">Type of the enumeration defining units.</typeparam>
    public sealed class AlternateUnitInformation<TUnitEnum> where TUnitEnum : struct, IComparable, IFormattable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly TUnitEnum _AlternateUnit;
        /// <summary>
        /// The mode decides which comparison ShouldUseAlternateUnit applies against the threshold.
        /// </summary>
        private readonly UnitSwitchingMode _SwitchingMode;
        private readonly double _Threshold;

        /// <summary>
        /// Defines an alternate unit.
        /// </summary>
        /// <param name="alternateUnit">Unit to use as an alternative.</param>
        /// <param name="threshold">Threshold used by the chosen UnitSwitchMode.</param>
        /// <param name="switchingMode">Switching mode.</param>
        public AlternateUnitInformation(TUnitEnum alternateUnit, double threshold, UnitSwitchingMode switchingMode)
        {
            _AlternateUnit = alternateUnit;
            _Threshold = threshold;
            _SwitchingMode = switchingMode;
        }

        /// <summary>
        /// Gets the alternate unit.
        /// </summary>
        public TUnitEnum AlternateUnit { get { return _AlternateUnit; } }

        /// <summary>
        /// Determines whether the alternate unit should be used.
        /// </summary>
        /// <param name="value">Reference value.</param>
        /// <returns>Whether the alternate is applicable.</returns>
        public bool ShouldUseAlternateUnit(double value)
        {
            // Both the value and the threshold are compared by magnitude, so the sign of either
            // never matters. For example, a threshold of -0.5 with AbsoluteValueIsLowerThan
            // selects the alternate unit for -0.3 and for 0.3.
            switch (_SwitchingMode)
            {
                case UnitSwitchingMode.AbsoluteValueIsLowerThan:
                    return Math.Abs(value) < Math.Abs(_Threshold);
                case UnitSwitchingMode.AbsoluteValueIsLowerThanOrEqualTo:
                    return Math.Abs(value) <= Math.Abs(_Threshold);
                case UnitSwitchingMode.AbsoluteValueIsGreaterThan:
                    return Math.Abs(value) > Math.Abs(_Threshold);
                case UnitSwitchingMode.AbsoluteValueIsGreaterThanOrEqualTo:
                    return Math.Abs(value) >= Math.Abs(_Threshold);
                // An unrecognised switching mode never selects the alternate unit.
                default:
                    return false;
            }
        }
    }
}
