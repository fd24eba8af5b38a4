using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Xml.Serialization;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Data
{
    public partial struct AngularSpeed : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData<AngularSpeed, AngularSpeedUnit>
    {
        #region Destructors And Finalizers

        #endregion

        #region Internal Static Members
        /// <summary>
        /// Provides informations on AngularSpeed internal unit
        /// </summary>
        internal static AngularSpeedUnit InternalUnit
        {
            // All stored values are in radian per second; conversions to and from other units go
            // through this unit.
            get { return AngularSpeedUnit.RadianPerSecond; }
        }
        #endregion

        #region Internal Instance Members

        /// <summary>
        /// Provides informations about the actual internal
        /// Value (object <see cref="Double"/>) and the <see cref="AngularSpeedUnit"/> the value is stored in
        /// </summary>
        double IDoubleConvertibleData.InternalValue
        {
            get { return _Value; }
        }

        /// <summary>
        /// Provides informations about the actual internal
        /// Value (object <see cref="Double"/>) and the <see cref="AngularSpeedUnit"/> the value is stored in
        /// </summary>
        double IDoubleConvertibleData<AngularSpeed>.InternalValue
        {
            get { return _Value; }
        }

        AngularSpeed IDoubleConvertibleData<AngularSpeed>.FromInternalValue(double internalValue)
        {
            // The value passes through the converter from the internal unit to itself, so it is
            // taken as radian per second.
            return FromSpecifiedUnit(internalValue, InternalUnit);
        }

        double IDoubleConvertibleData<AngularSpeed, AngularSpeedUnit>.ToSpecifiedUnit(AngularSpeedUnit unit)
        {
            return AngularSpeedConverter.Convert(this._Value, AngularSpeed.InternalUnit, unit);
        }

        AngularSpeed IDoubleConvertibleData<AngularSpeed, AngularSpeedUnit>.FromSpecifiedUnit(double valueInSpecifiedUnit, AngularSpeedUnit unit)
        {
            return FromSpecifiedUnit(valueInSpecifiedUnit, unit);
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        AngularSpeed IEmptyObtainable<AngularSpeed>.Empty
        {
            get { return AngularSpeed.Empty; }
        }
        #endregion

        #region Internal Instance Functions Members

        internal bool IsZero
        {
            // Uses the == operator, so both +0 and -0 count as zero.
            get { return this == AngularSpeed.Zero; }
        }

        /// <summary>
        /// Gets the speed value expressed in the given unit
        /// </summary>
        /// <param name="unit">The unit</param>
        /// <returns>The speed value expressed in the given unit</returns>
        internal double GetValueInUnit(AngularSpeedUnit unit)
        {
            // Skips the converter when the internal unit is asked for, returning the stored value
            // exactly.
            if (unit == AngularSpeed.InternalUnit) return this._Value;
            return AngularSpeedConverter.Convert(this._Value, AngularSpeed.InternalUnit, unit);
        }
        #endregion

        #region Internal Static Function Members

        #endregion
    }
}
