using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using BradeZo.AtomicTypes.Internal;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Data
{
    /// <summary>
    /// Represents an <see cref="AngularSpeed"/>
    /// </summary>
    [DataContract]
    public partial struct AngularSpeed : IAtomicData, IXmlSerializable, IAtomicSerializable, IDoubleConvertibleData<AngularSpeed, AngularSpeedUnit>,
        IDoubleConvertibleData, IDoubleConvertibleData<AngularSpeed>, IEmptyObtainable<AngularSpeed>,
        IComparable<AngularSpeed>, IComparable, IEquatable<AngularSpeed>,
        IAdditionable<AngularSpeed, AngularSpeed>, ISubtractible<AngularSpeed, AngularSpeed>, INegatable<AngularSpeed>,
        IMultipliable<double, AngularSpeed>, IMultipliable<Percentage, AngularSpeed>, IMultipliable<Duration, Angle>,
        IDivisible<AngularSpeed, double>, IDivisible<double, AngularSpeed>
    {
        #region Global Static Members

        /// <summary>
        /// An empty <see cref="AngularSpeed"/> (not a number AngularSpeed)
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly AngularSpeed Empty = new AngularSpeed(double.NaN);

        /// <summary>
        /// A 0 <see cref="AngularSpeed"/>
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Collapsed)]
        public static readonly AngularSpeed Zero = new AngularSpeed(0.0);
        #endregion

        #region Global Static Constructors

        /// <summary>
        /// Creates a <see cref="AngularSpeed"/> with a length value expressed in the specified unit
        /// </summary>
        /// <param name="valueInSpecifiedUnit">A length value expressed in the specified "unit"</param>
        /// <param name="unit">The unit the given "valueInSpecifiedUnit" is expressed in</param>
        /// <returns>A <see cref="AngularSpeed"/> with the value specified in the given unit</returns>
        public static AngularSpeed FromSpecifiedUnit(double valueInSpecifiedUnit, AngularSpeedUnit unit)
        {
            // The value is converted once into the internal unit, radian per second, so every
            // operator below works on one unit and needs no conversion.
            return new AngularSpeed(AngularSpeedConverter.Convert(valueInSpecifiedUnit, unit, AngularSpeed.InternalUnit));
        }

        /// <summary>
        /// Creates a <see cref="AngularSpeed"/> with a angular speed value expressed in degree per minute
        /// </summary>
        /// <param name="valueInDegreePerMinute">A angular speed value expressed in degree per minute</param>
        /// <returns>A <see cref="AngularSpeed"/> with the value specified in degree per minute</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed FromDegreePerMinute(double valueInDegreePerMinute)
        {
            return FromSpecifiedUnit(valueInDegreePerMinute, AngularSpeedUnit.DegreePerMinute);
        }

        /// <summary>
        /// Creates a <see cref="AngularSpeed"/> with a angular speed value expressed in degree per second
        /// </summary>
        /// <param name="valueInDegreePerSecond">A angular speed value expressed in degree per second</param>
        /// <returns>A <see cref="AngularSpeed"/> with the value specified in degree per second</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed FromDegreePerSecond(double valueInDegreePerSecond)
        {
            return FromSpecifiedUnit(valueInDegreePerSecond, AngularSpeedUnit.DegreePerSecond);
        }

        /// <summary>
        /// Creates a <see cref="AngularSpeed"/> with a angular speed value expressed in radian per second
        /// </summary>
        /// <param name="valueInRadianPerSecond">A angular speed value expressed in radian per second</param>
        /// <returns>A <see cref="AngularSpeed"/> with the value specified in radian per second</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed FromRadianPerSecond(double valueInRadianPerSecond)
        {
            return FromSpecifiedUnit(valueInRadianPerSecond, AngularSpeedUnit.RadianPerSecond);
        }

        /// <summary>
        /// Creates a <see cref="AngularSpeed"/> with a angular speed value expressed in revolution per minute
        /// </summary>
        /// <param name="valueInRevolutionPerMinute">A length value expressed in revolution per minute</param>
        /// <returns>A <see cref="AngularSpeed"/> with the value specified in revolution per minute</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed FromRevolutionPerMinute(double valueInRevolutionPerMinute)
        {
            return FromSpecifiedUnit(valueInRevolutionPerMinute, AngularSpeedUnit.RevolutionPerMinute);
        }
        #endregion

        #region Global Static Conversion Operators

        #endregion

        #region Global Static Comparison Operators

        /// <summary>
        /// Returns a value indicating whether the two instances are equal
        /// </summary>
        /// <param name="first">The first (left) instance to compare</param>
        /// <param name="second">The second (right) instance to compare</param>
        /// <returns>True if the both instances have the same value, False otherwise</returns>
        public static bool operator ==(AngularSpeed first, AngularSpeed second)
        {
            // Double.Equals treats NaN as equal to NaN, unlike ==, so two empty speeds compare
            // equal here and Empty == Empty is true.
            return first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Returns a value indicating whether the two instances are not equal
        /// </summary>
        /// <param name="first">The first (left) instance to compare</param>
        /// <param name="second">The second (right) instance to compare</param>
        /// <returns>True if the both instances do not have the same value, False otherwise</returns>
        public static bool operator !=(AngularSpeed first, AngularSpeed second)
        {
            return !first._Value.Equals(second._Value);
        }

        /// <summary>
        /// Returns a value indicating whether the first instance is superior than the second
        /// </summary>
        /// <param name="first">The first (left) instance to compare</param>
        /// <param name="second">The second (right) instance to compare</param>
        /// <returns>True if the first instance is superior than the second, False otherwise</returns>
        public static bool operator >(AngularSpeed first, AngularSpeed second)
        {
            // The empty (NaN) value sorts below every number, so an empty speed is never greater
            // than anything and any number is greater than an empty one.
            double firstValue = first._Value;
            double secondValue = second._Value;

            // Equality is tested first with Double.Equals so that two NaN values count as equal
            // and return false before the NaN checks run.
            if (firstValue.Equals(secondValue)) return false;
            if (double.IsNaN(firstValue)) return false;
            if (double.IsNaN(secondValue)) return true;

            return firstValue > secondValue;
        }

        /// <summary>
        /// Returns a value indicating whether the first instance is superior than the second
        /// </summary>
        /// <param name="first">The first (left) instance to compare</param>
        /// <param name="second">The second (right) instance to compare</param>
        /// <returns>True if the first instance is superior or equal than the second, False otherwise</returns>
        public static bool operator >=(AngularSpeed first, AngularSpeed second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            // Two empty speeds count as equal here, so Empty >= Empty is true.
            if (firstValue.Equals(secondValue)) return true;
            if (double.IsNaN(firstValue)) return false;
            if (double.IsNaN(secondValue)) return true;

            return firstValue >= secondValue;
        }

        /// <summary>
        /// Returns a value indicating whether the first instance is inferior than the second
        /// </summary>
        /// <param name="first">The first (left) instance to compare</param>
        /// <param name="second">The second (right) instance to compare</param>
        /// <returns>True if the first instance is inferior than the second, False otherwise</returns>
        public static bool operator <(AngularSpeed first, AngularSpeed second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            if (firstValue.Equals(secondValue)) return false;
            // An empty first value sorts lowest, so it is less than any non-empty second value.
            if (double.IsNaN(firstValue)) return true;
            if (double.IsNaN(secondValue)) return false;

            return firstValue < secondValue;


        }

        /// <summary>
        /// Returns a value indicating whether the first instance is inferior than the second
        /// </summary>
        /// <param name="first">The first (left) instance to compare</param>
        /// <param name="second">The second (right) instance to compare</param>
        /// <returns>True if the first instance is inferior or equal than the second, False otherwise</returns>
        public static bool operator <=(AngularSpeed first, AngularSpeed second)
        {
            double firstValue = first._Value;
            double secondValue = second._Value;

            // Two empty speeds are equal, and an empty first value sorts lowest, so both cases
            // return true.
            if (firstValue.Equals(secondValue)) return true;
            if (double.IsNaN(firstValue)) return true;
            if (double.IsNaN(secondValue)) return false;

            return firstValue <= secondValue;
        }
        #endregion

        #region Global Static Arithmethic Operators

        /// <summary>
        /// Provides the sum of the two given instances
        /// </summary>
        /// <param name="first">The first instance to add</param>
        /// <param name="second">The second instance to add</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the sum of the two <see cref="AngularSpeed"/> instances</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator +(AngularSpeed first, AngularSpeed second)
        {
            // A NaN sum arises when either operand is empty or when adding +infinity to -infinity;
            // both throw instead of returning Empty.
            double resultInternalValue = first._Value + second._Value;

            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Provides the difference of the two given instances
        /// </summary>
        /// <param name="first">The first instance to subtract</param>
        /// <param name="second">The second instance to subtract</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the difference of the two <see cref="AngularSpeed"/> instances</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator -(AngularSpeed first, AngularSpeed second)
        {
            double resultInternalValue = first._Value - second._Value;

            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Negates the given <see cref="AngularSpeed"/>
        /// </summary>
        /// <param name="value">The instance to negate</param>
        /// <returns>An <see cref="AngularSpeed"/> representing the negation value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator -(AngularSpeed value)
        {
            // Negating an empty speed throws rather than returning Empty, matching the other
            // arithmetic operators.
            double resultInternalValue = value._Value;
            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(-resultInternalValue);
        }

        /// <summary>
        /// Multiply this <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="first">The first instance to multiply by a number</param>
        /// <param name="second">The number to multiply with</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance multiplied by a value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator *(AngularSpeed first, double second)
        {
            // NaN comes from an empty speed or from 0 times infinity; infinity alone from overflow
            // passes through.
            double resultInternalValue = first._Value * second;

            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Multiply a <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="first">The number to multiply with </param>
        /// <param name="second">The first instance to multiply by a number</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance multiplied by a value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator *(double first, AngularSpeed second)
        {
            double resultInternalValue = first * second._Value;

            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Multiply this <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="first">The first instance to multiply by a number</param>
        /// <param name="second">The number to multiply with</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance multiplied by a value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator *(AngularSpeed first, Percentage second)
        {
            // The Percentage is multiplied as a double through its own conversion, so the factor
            // is whatever that conversion yields.
            double resultInternalValue = first._Value * second;

            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Multiply a <see cref="Percentage"/> instance by a given <see cref="AngularSpeed"/>
        /// </summary>
        /// <param name="first">The Percentage by which speed is to be multiplied</param>
        /// <param name="second">The AngularSpeed to multiply</param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance multiplied by a Percentage</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator *(Percentage first, AngularSpeed second)
        {
            // Here the Percentage raw field is used directly, which may differ from the conversion
            // used by the reversed-operand overload above.
            double resultInternalValue = first._Value * second._Value;

            if (double.IsNaN(resultInternalValue)) throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Returns the angle traveled with the given speed during the period specified
        /// </summary>
        /// <param name="first">The angular speed traveled</param>
        /// <param name="second">The length of time during which the speed is traveled</param>
        /// <returns>An <see cref="Angle"/></returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static Angle operator *(AngularSpeed first, Duration second)
        {
            // Throw exception if any instance is empty
            if (first.IsEmpty || second._IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);

            // Doing internals calculus
            double angularSpeedValueInMetersPerSeconds = first.GetValueInUnit(AngularSpeedUnit.RadianPerSecond);
            // Radians per second times seconds gives radians, e.g. 0.5 rad/s over 4 s gives 2 rad.
            double durationInSeconds = second.TotalSeconds;

            // Returning result
            return Angle.FromRadian(angularSpeedValueInMetersPerSeconds * durationInSeconds);
        }


        /// <summary>
        /// Divides this <see cref="AngularSpeed"/> instance by a given number
        /// </summary>
        /// <param name="first">The first instance to divide by a number</param>
        /// <param name="second">The number to divide with </param>
        /// <returns>A <see cref="AngularSpeed"/> representing the instance divided by a value</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static AngularSpeed operator /(AngularSpeed first, double second)
        {
            // The zero check sits beside the NaN check because x / 0 yields infinity, not NaN, and
            // would otherwise pass.
            double resultInternalValue = first._Value / second;

            if (second == 0 || double.IsNaN(resultInternalValue))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return new AngularSpeed(resultInternalValue);
        }

        /// <summary>
        /// Divides this <see cref="AngularSpeed"/> instance by an other <see cref="AngularSpeed"/> instance
        /// </summary>
        /// <param name="first">The <see cref="AngularSpeed"/> instance to divide</param>
        /// <param name="second">The <see cref="AngularSpeed"/> instance divisor </param>
        /// <returns>A 'double' representing the instance divided by an other instance</returns>
        /// <exception cref="BradeZoException">
        /// An exception raised when argument is uncompatible with the <see cref="AngularSpeed"/>
        /// </exception>
        public static double operator /(AngularSpeed first, AngularSpeed second)
        {
            // A zero divisor gives infinity or NaN; the explicit check makes both cases throw.
            // Both operands share the internal unit, so the ratio has no unit.
            double quotient = first._Value / second._Value;

            if (second._Value == 0 || double.IsNaN(quotient))
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            return quotient;
        }
        #endregion 
    }
}
