using System;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Unit;

namespace BradeZo.AtomicTypes.Services
{
    /// <summary>
    /// Mathematics services.
    /// </summary>
    public static class Mathematics
    {

        #region Constants & Readonly Fields

        /// <summary>
        /// Default rounding is to nearest.
        /// </summary>
        const RoundingMode _DefaultRounding = RoundingMode.ToNearest;

        #endregion


        #region Public Methods

        #region Trigonometry

        /// <summary>
        /// Returns the angle whose cosine is the specified number.
        /// </summary>
        /// <param name="value">A number representing a cosine, where value must be greater than or equal to -1, but less
        /// than or equal to 1. </param>
        /// <returns>
        /// An Angle object representing the angle whose cosine is value. It expresses a value in the range from 0 
        /// to pi.
        /// </returns>
        public static Angle Acos(double value)
        {
            // Math.Acos returns NaN outside -1..1, and that is reported as Angle.Empty instead of
            // an angle.
            value = Math.Acos(value);
            if (!double.IsNaN(value))
                return Angle.FromRadian(value);
            return Angle.Empty; 
        }

        /// <summary>
        /// Returns the angle whose sine is the specified number.
        /// </summary>
        /// <param name="value"> A number representing a sine, where value must be greater than or equal to -1, but less
        /// than or equal to 1.
        /// </param>
        /// <returns>
        /// An Angle object representing the angle whose sine is value. It expresses a value in the range from -pi/2 to
        /// pi/2.
        /// </returns>
        public static Angle Asin(double value)
        {
            // Math.Asin returns NaN outside -1..1, and that is reported as Angle.Empty.
            value = Math.Asin(value);
            if (!double.IsNaN(value))
                return Angle.FromRadian(value);
            return Angle.Empty;
        }

        /// <summary>
        /// Returns the angle whose tangent is the specified number.
        /// </summary>
        /// <param name="value">
        /// A number representing a tangent. </param>
        /// <returns>
        /// An Angle object representing the angle whose tangent is value. It expresses a value in the range from -pi/2 to
        /// pi/2.
        /// </returns>
        public static Angle Atan(double value)
        {
            // Math.Atan is NaN only for a NaN input, which maps to Angle.Empty.
            value = Math.Atan(value);
            if (!double.IsNaN(value))
                return Angle.FromRadian(value);
            return Angle.Empty;
        }

        /// <summary>
        /// Returns the angle whose tangent is the quotient of the two specified double numbers. 
        /// </summary>
        /// <param name="y">
        /// The y coordinate of a point.
        /// </param>
        /// <param name="x">
        /// The x coordinate of a point.
        /// </param>
        /// <returns>
        /// An Angle object representing the angle θ such that θ is defined by Tan(θ) = (y / x) and -pi ≤ θ ≤ pi. 
        /// </returns>
        public static Angle Atan2(Double y, Double x)
        {
            // There is no emptiness check here. Math.Atan2 keeps the quadrant from the signs of y
            // and x, so (1, -1) gives 3π/4.
            return Angle.FromRadian(Math.Atan2(y, x));
        }

        /// <summary>
        /// Returns the angle whose tangent is the quotient of the two specified distances. 
        /// </summary>
        /// <param name="y">
        /// The y coordinate of a point.
        /// </param>
        /// <param name="x">
        /// The x coordinate of a point.
        /// </param>
        /// <returns>
        /// An Angle object representing the angle θ such that θ is defined by Tan(θ) = (y / x) and -pi ≤ θ ≤ pi. 
        /// </returns>
        public static Angle Atan2(Distance y, Distance x)
        {
            // Both raw internal values are used. The angle depends only on their ratio and signs,
            // so the same internal unit on both sides is enough.
            return Angle.FromRadian(Math.Atan2(y._Value, x._Value));
        }

        /// <summary>
        /// Returns the angle whose tangent is the quotient of the two specified speeds. 
        /// </summary>
        /// <param name="y">
        /// The y coordinate of a point.
        /// </param>
        /// <param name="x">
        /// The x coordinate of a point.
        /// </param>
        /// <returns>
        /// An Angle object representing the angle θ such that θ is defined by Tan(θ) = (y / x) and -pi ≤ θ ≤ pi. 
        /// </returns>
        public static Angle Atan2(Speed y, Speed x)
        {
            return Angle.FromRadian(Math.Atan2(y._Value, x._Value));
        }

        /// <summary>
        /// Returns the hypotenuse of a triangle defined with two sides.
        /// </summary>
        /// <param name="firstSide">First side.</param>
        /// <param name="secondSide">Second side.</param>
        /// <returns>Length of hypotenuse.</returns>
        public static Distance Hypotenuse(Distance firstSide, Distance secondSide)
        {
            // If either side is empty, the result is Empty rather than a number built from an
            // undefined value.
            if (firstSide.IsEmpty || secondSide.IsEmpty)
                return Distance.Empty;
            // The result is computed from internal values and rebuilt in the internal unit. For
            // example, 3 and 4 give 5.
            return Distance.FromSpecifiedUnit(Math.Sqrt(Math.Pow(firstSide._Value, 2) + Math.Pow(secondSide._Value, 2)), 
                                              Distance.InternalUnit);
        }

        /// <summary>
        /// Returns the hypotenuse of a triangle defined with two sides.
        /// </summary>
        /// <param name="firstSide">First side.</param>
        /// <param name="secondSide">Second side.</param>
        /// <returns>Length of hypotenuse.</returns>
        public static Speed Hypotenuse(Speed firstSide, Speed secondSide)
        {
            // If either side is empty, the result is Empty.
            if (firstSide.IsEmpty || secondSide.IsEmpty)
                return Speed.Empty;
            return Speed.FromSpecifiedUnit(Math.Sqrt(Math.Pow(firstSide._Value, 2) + Math.Pow(secondSide._Value, 2)),
                                           Speed.InternalUnit);
        }

        /// <summary>
        /// Returns the cosine of the specified angle.
        /// </summary>
        /// <param name="angle">
        /// An <see cref="Angle"/> that represents an angle measured in radians. 
        /// </param>
        /// <returns>
        /// The cosine of a.
        /// </returns>
        public static double Cos(Angle angle)
        {
            // An empty angle gives NaN rather than an exception.
            if (!angle.IsEmpty)
                return Math.Cos(angle._Value);
            return double.NaN;
        }

        /// <summary>
        /// Returns the hyperbolic cosine of the specified angle.
        /// </summary>
        /// <param name="angle">
        /// An <see cref="Angle"/> that represents an angle measured in radians. 
        /// </param>
        /// <returns>
        /// The hyperbolic cosine of a.
        /// </returns>
        public static double Cosh(Angle angle)
        {
            if (!angle.IsEmpty)
                return Math.Cosh(angle._Value);
            return double.NaN;
        }

        /// <summary>
        /// Returns the sine of the specified angle.
        /// </summary>
        /// <param name="angle">
        /// An <see cref="Angle"/> that represents an angle measured in radians. 
        /// </param>
        /// <returns>
        /// The sine of a.
        /// </returns>
        public static double Sin(Angle angle)
        {
            if (!angle.IsEmpty)
                return Math.Sin(angle._Value);
            return double.NaN;
        }

        /// <summary>
        /// Returns the hyperbolic sine of the specified angle.
        /// </summary>
        /// <param name="angle">
        /// An <see cref="Angle"/> that represents an angle measured in radians. 
        /// </param>
        /// <returns>
        /// The hyperbolic sine of a.
        /// </returns>
        public static double Sinh(Angle angle)
        {
            if (!angle.IsEmpty)
                return Math.Sinh(angle._Value);
            return double.NaN;
        }

        /// <summary>
        /// Returns the tangent of the specified angle.
        /// </summary>
        /// <param name="angle">
        /// An <see cref="Angle"/> that represents an angle measured in radians. 
        /// </param>
        /// <returns>
        /// The tangent of a.
        /// </returns>
        public static double Tan(Angle angle)
        {
            if (!angle.IsEmpty)
                return Math.Tan(angle._Value);
            return double.NaN;
        }

        /// <summary>
        /// Returns the hyperbolic tangent of the specified angle.
        /// </summary>
        /// <param name="angle">
        /// An <see cref="Angle"/> that represents an angle measured in radians. 
        /// </param>
        /// <returns>
        /// The hyperbolic tangent of a.
        /// </returns>
        public static double Tanh(Angle angle)
        {
            if (!angle.IsEmpty)
                return Math.Tanh(angle._Value);
            return double.NaN;
        }

        #endregion

        #region Abs

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Acceleration Abs(Acceleration value)
        {
            return Acceleration.FromSpecifiedUnit(Math.Abs(value._Value), Acceleration.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Angle Abs(Angle value)
        {
            return Angle.FromSpecifiedUnit(Math.Abs(value._Value), Angle.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static AngularSpeed Abs(AngularSpeed value)
        {
            return AngularSpeed.FromSpecifiedUnit(Math.Abs(value._Value), AngularSpeed.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Distance Abs(Distance value)
        {
            return Distance.FromRadian(Math.Abs(value._Value));
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Duration Abs(Duration value)
        {
            return value.AbsoluteDuration;
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Efficiency Abs(Efficiency value)
        {
            return Efficiency.FromSpecifiedUnit(Math.Abs(value._Value), Efficiency.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static ElectricCurrent Abs(ElectricCurrent value)
        {
            return ElectricCurrent.FromSpecifiedUnit(Math.Abs(value._Value), ElectricCurrent.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static ElectricalResistance Abs(ElectricalResistance value)
        {
            return ElectricalResistance.FromSpecifiedUnit(Math.Abs(value._Value), ElectricalResistance.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Flow Abs(Flow value)
        {
            return Flow.FromSpecifiedUnit(Math.Abs(value._Value), Flow.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Frequency Abs(Frequency value)
        {
            return Frequency.FromSpecifiedUnit(Math.Abs(value._Value), Frequency.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Mass Abs(Mass value)
        {
            return Mass.FromSpecifiedUnit(Math.Abs(value._Value), Mass.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Percentage Abs(Percentage value)
        {
            return Percentage.FromSpecifiedReference(Math.Abs(value._Value), Percentage.InternalReference);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Power Abs(Power value)
        {
            return Power.FromSpecifiedUnit(Math.Abs(value._Value), Power.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Pressure Abs(Pressure value)
        {
            return Pressure.FromSpecifiedUnit(Math.Abs(value._Value), Pressure.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Speed Abs(Speed value)
        {
            return Speed.FromSpecifiedUnit(Math.Abs(value._Value), Speed.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static TemperatureDelta Abs(TemperatureDelta value)
        {
            return TemperatureDelta.FromSpecifiedUnit(Math.Abs(value._Value), TemperatureDelta.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Voltage Abs(Voltage value)
        {
            return Voltage.FromSpecifiedUnit(Math.Abs(value._Value), Voltage.InternalUnit);
        }

        /// <summary>
        /// Value's absolute value.
        /// </summary>
        /// <param name="value">Value.</param>
        /// <returns>Value's absolute value.</returns>
        public static Volume Abs(Volume value)
        {
            return Volume.FromSpecifiedUnit(Math.Abs(value._Value), Volume.InternalUnit);
        }

        #endregion

        #region Sign

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Acceleration value)
        {
            // An empty value throws rather than returning 0. A result of 0 always means a real
            // zero.
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Angle value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(AngularSpeed value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Distance value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Duration value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            // The sign comes from comparing with Duration.Zero: 0 when equal, otherwise 1 or -1.
            int comparison = value.CompareTo(Duration.Zero);
            if (comparison == 0)
                return 0;
            return comparison > 0 ? 1 : -1;
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Efficiency value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(ElectricCurrent value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(ElectricalResistance value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Flow value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Frequency value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Mass value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Percentage value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Pressure value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Power value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Speed value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(TemperatureDelta value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Voltage value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        /// <summary>
        /// +1 If it is strictly positive.
        /// 0 If it is 0.
        /// -1 if it is strictly negative.
        /// </summary>
        /// <param name="value">Value to sign.</param>
        /// <returns>+1 on positive value, -1 on negative value and 0 on null value. 
        /// </returns>
        public static int Sign(Volume value)
        {
            if (value.IsEmpty)
                throw new BradeZoException(ExceptionResource.ArgumentIsEmpty);
            return Math.Sign(value._Value);
        }

        #endregion

        #region Max

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Acceleration"/>. 
        /// <c>Acceleration.Empty</c> on empty sequences.</returns>
        public static Acceleration Max(params Acceleration[] values)
        {
            Acceleration maximum = Acceleration.Empty;
            // A null or zero-length array returns Empty. Otherwise the type's default ordering
            // picks the largest item. OrderByDescending is stable, so among equal maxima the first
            // given is returned.
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="AngularSpeed"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="AngularSpeed"/>. 
        /// <c>AngularSpeed.Empty</c> on empty sequences.</returns>
        public static AngularSpeed Max(params AngularSpeed[] values)
        {
            AngularSpeed maximum = AngularSpeed.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Date"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Date"/>. 
        /// <c>Date.Empty</c> on empty sequences.</returns>
        public static Date Max(params Date[] values)
        {
            Date maximum = Date.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Distance"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Distance"/>. 
        /// <c>Distance.Empty</c> on empty sequences.</returns>
        public static Distance Max(params Distance[] values)
        {
            Distance maximum = Distance.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Duration"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Duration"/>. 
        /// <c>Duration.Empty</c> on empty sequences.</returns>
        public static Duration Max(params Duration[] values)
        {
            Duration maximum = Duration.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Efficiency"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Efficiency"/>. 
        /// <c>Efficiency.Empty</c> on empty sequences.</returns>
        public static Efficiency Max(params Efficiency[] values)
        {
            Efficiency maximum = Efficiency.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="ElectricCurrent"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="ElectricCurrent"/>. 
        /// <c>ElectricCurrent.Empty</c> on empty sequences.</returns>
        public static ElectricCurrent Max(params ElectricCurrent[] values)
        {
            ElectricCurrent maximum = ElectricCurrent.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="ElectricalResistance"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="ElectricalResistance"/>. 
        /// <c>ElectricalResistance.Empty</c> on empty sequences.</returns>
        public static ElectricalResistance Max(params ElectricalResistance[] values)
        {
            ElectricalResistance maximum = ElectricalResistance.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Flow"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Flow"/>. 
        /// <c>Flow.Empty</c> on empty sequences.</returns>
        public static Flow Max(params Flow[] values)
        {
            Flow maximum = Flow.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Frequency"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Frequency"/>. 
        /// <c>Frequency.Empty</c> on empty sequences.</returns>
        public static Frequency Max(params Frequency[] values)
        {
            Frequency maximum = Frequency.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Mass"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Mass"/>. 
        /// <c>Mass.Empty</c> on empty sequences.</returns>
        public static Mass Max(params Mass[] values)
        {
            Mass maximum = Mass.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Power"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Power"/>. 
        /// <c>Power.Empty</c> on empty sequences.</returns>
        public static Power Max(params Power[] values)
        {
            Power maximum = Power.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Pressure"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Pressure"/>. 
        /// <c>Pressure.Empty</c> on empty sequences.</returns>
        public static Pressure Max(params Pressure[] values)
        {
            Pressure maximum = Pressure.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Percentage"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Percentage"/>. 
        /// <c>Percentage.Empty</c> on empty sequences.</returns>
        public static Percentage Max(params Percentage[] values)
        {
            Percentage maximum = Percentage.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Speed"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Speed"/>. 
        /// <c>Speed.Empty</c> on empty sequences.</returns>
        public static Speed Max(params Speed[] values)
        {
            Speed maximum = Speed.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Temperature"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Temperature"/>. 
        /// <c>Temperature.Empty</c> on empty sequences.</returns>
        public static Temperature Max(params Temperature[] values)
        {
            Temperature maximum = Temperature.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="TemperatureDelta"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="TemperatureDelta"/>. 
        /// <c>TemperatureDelta.Empty</c> on empty sequences.</returns>
        public static TemperatureDelta Max(params TemperatureDelta[] values)
        {
            TemperatureDelta maximum = TemperatureDelta.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Voltage"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Voltage"/>. 
        /// <c>Voltage.Empty</c> on empty sequences.</returns>
        public static Voltage Max(params Voltage[] values)
        {
            Voltage maximum = Voltage.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        /// <summary>
        /// Returns the maximum value in a sequence of <see cref="Volume"/>.
        /// </summary>
        /// <param name="values">Values on which search for maximum.</param>
        /// <returns>Maximum value on a sequence of <see cref="Volume"/>. 
        /// <c>Volume.Empty</c> on empty sequences.</returns>
        public static Volume Max(params Volume[] values)
        {
            Volume maximum = Volume.Empty;
            if (values != null && values.Length > 0)
                maximum = values.OrderByDescending(item => item).First();
            return maximum;
        }

        #endregion

        #region Min

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Acceleration"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Acceleration"/>. 
        /// <c>Acceleration.Empty</c> on empty sequences.</returns>
        public static Acceleration Min(params Acceleration[] values)
        {
            Acceleration minimum = Acceleration.Empty;
            // A null or zero-length array returns Empty. Otherwise the type's default ordering
            // picks the smallest item, and the first of equal minima is kept.
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="AngularSpeed"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="AngularSpeed"/>. 
        /// <c>AngularSpeed.Empty</c> on empty sequences.</returns>
        public static AngularSpeed Min(params AngularSpeed[] values)
        {
            AngularSpeed minimum = AngularSpeed.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Date"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Date"/>. 
        /// <c>Date.Empty</c> on empty sequences.</returns>
        public static Date Min(params Date[] values)
        {
            Date minimum = Date.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Distance"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Distance"/>. 
        /// <c>Distance.Empty</c> on empty sequences.</returns>
        public static Distance Min(params Distance[] values)
        {
            Distance minimum = Distance.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Duration"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Duration"/>. 
        /// <c>Duration.Empty</c> on empty sequences.</returns>
        public static Duration Min(params Duration[] values)
        {
            Duration minimum = Duration.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Efficiency"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Efficiency"/>. 
        /// <c>Efficiency.Empty</c> on empty sequences.</returns>
        public static Efficiency Min(params Efficiency[] values)
        {
            Efficiency minimum = Efficiency.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="ElectricCurrent"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="ElectricCurrent"/>. 
        /// <c>ElectricCurrent.Empty</c> on empty sequences.</returns>
        public static ElectricCurrent Min(params ElectricCurrent[] values)
        {
            ElectricCurrent minimum = ElectricCurrent.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="ElectricalResistance"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="ElectricalResistance"/>. 
        /// <c>ElectricalResistance.Empty</c> on empty sequences.</returns>
        public static ElectricalResistance Min(params ElectricalResistance[] values)
        {
            ElectricalResistance minimum = ElectricalResistance.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Flow"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Flow"/>. 
        /// <c>Flow.Empty</c> on empty sequences.</returns>
        public static Flow Min(params Flow[] values)
        {
            Flow minimum = Flow.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Frequency"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Frequency"/>. 
        /// <c>Frequency.Empty</c> on empty sequences.</returns>
        public static Frequency Min(params Frequency[] values)
        {
            Frequency minimum = Frequency.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Mass"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Mass"/>. 
        /// <c>Mass.Empty</c> on empty sequences.</returns>
        public static Mass Min(params Mass[] values)
        {
            Mass minimum = Mass.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Percentage"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Percentage"/>. 
        /// <c>Percentage.Empty</c> on empty sequences.</returns>
        public static Percentage Min(params Percentage[] values)
        {
            Percentage minimum = Percentage.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Power"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Power"/>. 
        /// <c>Power.Empty</c> on empty sequences.</returns>
        public static Power Min(params Power[] values)
        {
            Power minimum = Power.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Pressure"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Pressure"/>. 
        /// <c>Pressure.Empty</c> on empty sequences.</returns>
        public static Pressure Min(params Pressure[] values)
        {
            Pressure minimum = Pressure.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Speed"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Speed"/>. 
        /// <c>Speed.Empty</c> on empty sequences.</returns>
        public static Speed Min(params Speed[] values)
        {
            Speed minimum = Speed.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Temperature"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Temperature"/>. 
        /// <c>Temperature.Empty</c> on empty sequences.</returns>
        public static Temperature Min(params Temperature[] values)
        {
            Temperature minimum = Temperature.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="TemperatureDelta"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="TemperatureDelta"/>. 
        /// <c>TemperatureDelta.Empty</c> on empty sequences.</returns>
        public static TemperatureDelta Min(params TemperatureDelta[] values)
        {
            TemperatureDelta minimum = TemperatureDelta.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Voltage"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Voltage"/>. 
        /// <c>Voltage.Empty</c> on empty sequences.</returns>
        public static Voltage Min(params Voltage[] values)
        {
            Voltage minimum = Voltage.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        /// <summary>
        /// Returns the minimum value in a sequence of <see cref="Volume"/>.
        /// </summary>
        /// <param name="values">Values on which search for minimum.</param>
        /// <returns>Minimum value on a sequence of <see cref="Volume"/>. 
        /// <c>Volume.Empty</c> on empty sequences.</returns>
        public static Volume Min(params Volume[] values)
        {
            Volume minimum = Volume.Empty;
            if (values != null && values.Length > 0)
                minimum = values.OrderBy(item => item).First();
            return minimum;
        }

        #endregion

        #region Round

        /// <summary>
        /// Round an Acceleration.
        /// </summary>
        /// <param name="value">Acceleration instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Acceleration Round(Acceleration value, AccelerationUnit unit, int digits)
        {
            // This overload always uses ToNearest, which rounds ties away from zero.
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Acceleration.
        /// </summary>
        /// <param name="value">Acceleration instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Acceleration Round(Acceleration value, AccelerationUnit unit, int digits, RoundingMode mode)
        {
            // An empty value is returned as is. Otherwise it is read in the requested unit,
            // rounded there, and rebuilt in that unit, so the digits apply to that unit and not to
            // the internal one.
            if (!value.IsEmpty)
                return Acceleration.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Angle.
        /// </summary>
        /// <param name="value">Angle instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Angle Round(Angle value, AngleUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Angle.
        /// </summary>
        /// <param name="value">Angle instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Angle Round(Angle value, AngleUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Angle.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an AngularSpeed.
        /// </summary>
        /// <param name="value">AngularSpeed instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static AngularSpeed Round(AngularSpeed value, AngularSpeedUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an AngularSpeed.
        /// </summary>
        /// <param name="value">AngularSpeed instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static AngularSpeed Round(AngularSpeed value, AngularSpeedUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return AngularSpeed.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Date.
        /// </summary>
        /// <param name="value">Date instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Date Round(Date value, DurationUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Date.
        /// </summary>
        /// <param name="value">Date instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Date Round(Date value, DurationUnit unit, int digits, RoundingMode mode)
        {
            // Only the time of day is rounded, then added back to the date of day. For example,
            // 23:59:40 rounded to minutes with 0 digits gives a 24-hour duration added to the
            // date.
            if (!value._IsEmpty)
                return (value.DateOfDay + PrivateRoundDuration(value.TimeOfDay, unit, digits, mode));
            return value;
        }
      
        /// <summary>
        /// Round an Distance.
        /// </summary>
        /// <param name="value">Distance instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Distance Round(Distance value, DistanceUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Distance.
        /// </summary>
        /// <param name="value">Distance instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Distance Round(Distance value, DistanceUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Distance.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Duration.
        /// </summary>
        /// <param name="value">Duration instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Duration Round(Duration value, DurationUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Duration.
        /// </summary>
        /// <param name="value">Duration instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Duration Round(Duration value, DurationUnit unit, int digits, RoundingMode mode)
        {
            // An empty duration is returned unchanged rather than rounded.
            if (!value._IsEmpty)
                return PrivateRoundDuration(value, unit, digits, mode);
            return value;
        }

        /// <summary>
        /// Round an Efficiency.
        /// </summary>
        /// <param name="value">Efficiency instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Efficiency Round(Efficiency value, EfficiencyUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Efficiency.
        /// </summary>
        /// <param name="value">Efficiency instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Efficiency Round(Efficiency value, EfficiencyUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Efficiency.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an ElectricCurrent.
        /// </summary>
        /// <param name="value">ElectricCurrent instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static ElectricCurrent Round(ElectricCurrent value, ElectricCurrentUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an ElectricCurrent.
        /// </summary>
        /// <param name="value">ElectricCurrent instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static ElectricCurrent Round(ElectricCurrent value, ElectricCurrentUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return ElectricCurrent.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an ElectricalResistance.
        /// </summary>
        /// <param name="value">ElectricalResistance instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static ElectricalResistance Round(ElectricalResistance value, ElectricalResistanceUnit unit, 
                                                 int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an ElectricalResistance.
        /// </summary>
        /// <param name="value">ElectricalResistance instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static ElectricalResistance Round(ElectricalResistance value, ElectricalResistanceUnit unit, 
                                                 int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return ElectricalResistance.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, 
                                                              mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Flow.
        /// </summary>
        /// <param name="value">Flow instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Flow Round(Flow value, FlowUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Flow.
        /// </summary>
        /// <param name="value">Flow instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Flow Round(Flow value, FlowUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Flow.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Frequency.
        /// </summary>
        /// <param name="value">Frequency instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Frequency Round(Frequency value, FrequencyUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Frequency.
        /// </summary>
        /// <param name="value">Frequency instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Frequency Round(Frequency value, FrequencyUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Frequency.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Mass.
        /// </summary>
        /// <param name="value">Mass instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Mass Round(Mass value, MassUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Mass.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Percentage.
        /// </summary>
        /// <param name="value">Percentage instance.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Percentage Round(Percentage value, int digits)
        {
            return Round(value, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Percentage.
        /// </summary>
        /// <param name="value">Percentage instance.</param>
        /// <param name="mode">Rounding mode</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Percentage Round(Percentage value, int digits, RoundingMode mode)
        {
            // Percentages are always rounded in the OneHundred reference. With 1 digit, 12.34
            // percent becomes 12.3 percent, whatever reference the value was created in.
            if (!value.IsEmpty)
                return Percentage.FromSpecifiedReference(RoundNumericValue(value.GetValueInReference(
                                                         PercentageReference.OneHundred), digits, mode),
                                                         PercentageReference.OneHundred);
            return value;
        }

        /// <summary>
        /// Round an Pressure.
        /// </summary>
        /// <param name="value">Pressure instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Pressure Round(Pressure value, PressureUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Pressure.
        /// </summary>
        /// <param name="value">Pressure instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Pressure Round(Pressure value, PressureUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Pressure.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Power.
        /// </summary>
        /// <param name="value">Power instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Power Round(Power value, PowerUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Power.
        /// </summary>
        /// <param name="value">Power instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Power Round(Power value, PowerUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Power.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Speed.
        /// </summary>
        /// <param name="value">Speed instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Speed Round(Speed value, SpeedUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Speed.
        /// </summary>
        /// <param name="value">Speed instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Speed Round(Speed value, SpeedUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Speed.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Temperature.
        /// </summary>
        /// <param name="value">Temperature instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Temperature Round(Temperature value, TemperatureUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Temperature.
        /// </summary>
        /// <param name="value">Temperature instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Temperature Round(Temperature value, TemperatureUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Temperature.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode),
                                                     unit);
            return value;
        }

        /// <summary>
        /// Round an TemperatureDelta.
        /// </summary>
        /// <param name="value">TemperatureDelta instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static TemperatureDelta Round(TemperatureDelta value, TemperatureUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an TemperatureDelta.
        /// </summary>
        /// <param name="value">TemperatureDelta instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static TemperatureDelta Round(TemperatureDelta value, TemperatureUnit unit, int digits, 
                                             RoundingMode mode)
        {
            if (!value.IsEmpty)
                return TemperatureDelta.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), 
                                             unit);
            return value;
        }

        /// <summary>
        /// Round an Voltage.
        /// </summary>
        /// <param name="value">Voltage instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Voltage Round(Voltage value, VoltageUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Voltage.
        /// </summary>
        /// <param name="value">Voltage instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Voltage Round(Voltage value, VoltageUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Voltage.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }

        /// <summary>
        /// Round an Volume.
        /// </summary>
        /// <param name="value">Volume instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Volume Round(Volume value, VolumeUnit unit, int digits)
        {
            return Round(value, unit, digits, RoundingMode.ToNearest);
        }

        /// <summary>
        /// Round an Volume.
        /// </summary>
        /// <param name="value">Volume instance.</param>
        /// <param name="unit">Unit of measurement.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>rounded value on the corresponding digit level
        /// </returns>
        public static Volume Round(Volume value, VolumeUnit unit, int digits, RoundingMode mode)
        {
            if (!value.IsEmpty)
                return Volume.FromSpecifiedUnit(RoundNumericValue(value.GetValueInUnit(unit), digits, mode), unit);
            return value;
        }


        #endregion

        #endregion

        #region Internal Methods

        /// <summary>
        /// Basic round operation.
        /// </summary>
        /// <param name="value">Value to round.</param>
        /// <param name="digits">Requested number of decimal digits (round to N decimal digits).</param>
        /// <param name="mode">Rounding mode.</param>
        /// <returns>Rounded value.</returns>
        internal static double Round(double value, int digits, RoundingMode mode)
        {
            // NaN is returned before rounding, so it never reaches RoundNumericValue.
            if (Double.IsNaN(value))
                return Double.NaN;
            else return RoundNumericValue(value, digits, mode);
        }

        /// <summary>
        /// Maximum value on two angles.
        /// </summary>
        /// <param name="val1">First value to confront.</param>
        /// <param name="val2">Second value to confront.</param>
        /// <returns>Maximum value.</returns>
        internal static Angle Max(Angle val1, Angle val2)
        {
            // Raw internal values are compared without an emptiness check.
            return Angle.FromRadian(Math.Max(val1._Value, val2._Value));
        }

        /// <summary>
        /// Minimum value on two angles.
        /// </summary>
        /// <param name="val1">First value to confront.</param>
        /// <param name="val2">Second value to confront.</param>
        /// <returns>Minimum value.</returns>
        internal static Angle Min(Angle val1, Angle val2)
        {
            return Angle.FromRadian(Math.Min(val1._Value, val2._Value));
        }

        /// <summary>
        /// Round a value to a multiple specified value.
        /// </summary>
        /// <param name="value">Value to round.</param>
        /// <param name="subMultiple">Sub multiple value. Round is carried out on the first available digit
        /// after the candidate submultiple.</param>
        /// <param name="mode">Rounding mode</param>
        /// <returns>Rounded value to a multiple value.</returns>
        internal static double RoundToAMultiple(double value, double subMultiple, RoundingMode mode)
        {
            // The value is first rounded to as many decimals as the step has. Multiplying by the
            // same power of ten then gives whole numbers, and the ulong casts below cut off
            // nothing of value.
            int digits = Mathematics.CountDecimalDigits(subMultiple);
            value = Round(value, digits, mode);
            // The sign is captured after rounding. A value that rounds to 0 gives sign 0, and the
            // final multiply then returns 0 whatever the step.
            int sign = Math.Sign(value);
            if (sign < 0)
            {
                // The modulus below works on unsigned integers, so the work is done on the
                // magnitude. ToLower and ToUpper are swapped so the result still moves the same
                // way on the number line. For example, -7.3 ToLower with step 0.5 becomes 7.3
                // ToUpper, which gives 7.5, and the sign makes it -7.5.
                value = Math.Abs(value); // Let's work on positive numbers
            
                // In function of the rounding mode symmetrical value of complementary mode must be applied
                // +-------------------+-------------+
                // | INITIAL|  RESULT  |COMPLEMENTARY|
                // +--------+----------+-------------+
                // | Lower  | Higher   | Lower       |
                // +--------+----------+-------------+
                // | Higher | Lower    | Higher      |
                // +--------+----------+-------------+
                // | Nearest| Nearest  | Nearest     |
                // +--------+----------+-------------+
                mode = mode == RoundingMode.ToLower ? RoundingMode.ToUpper :
                       mode == RoundingMode.ToUpper ? RoundingMode.ToLower : RoundingMode.ToNearest;
            }

            // Multiply to discard the digits specified by sub-multiple and convert to integer
            // (member: ".0") to apply only modulus (reminder of division).
            double magnitude = Math.Pow(10, digits);
            // Worked numbers: value 7.3 with step 0.5 gives digits 1 and magnitude 10, so
            // fullValue is 73, subMult is 5 and remaining is 3.
            ulong fullValue = (ulong)(value * magnitude);        // Value to integer
            ulong subMult = (ulong)(subMultiple * magnitude);    // Sub-multiple to integer

            // Do the round. Switch on rounding mode.
            ulong remaining = fullValue % subMult; 
            // A remaining of 0 means the value already sits on a multiple, so no mode is applied.
            // An unknown mode therefore throws only for values that are off a multiple.
            if (remaining != 0)
                switch (mode)
                {
                    // Continuing the example, 73 - 3 = 70, which gives 7.0.
                    case RoundingMode.ToLower:
                        fullValue -= remaining;
                        break;

                    // Continuing the example, 73 + (5 - 3) = 75, which gives 7.5.
                    case RoundingMode.ToUpper:
                        fullValue += (subMult - remaining);
                        break;
    
                    case RoundingMode.ToNearest:
                        // An exact half goes to the upper multiple. After the sign is restored, a
                        // tie therefore moves away from zero for negative values too.
                        if (remaining < (subMult - remaining))
                            fullValue -= remaining;       // Closest limit is inferior
                        else
                            fullValue += (subMult - remaining); // Closest limit is superior
                        break;

                    default:
                        throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }
            // The division is done in decimal so the result becomes 7.5 rather than a binary
            // approximation of 75 / 10.
            value = (double)((decimal)fullValue / (decimal)magnitude);

            // Let's restore the sign
            value *= sign;
            return value;
        }

        /// <summary>
        /// Verify if given value is a multiple of specified value.
        /// </summary>
        /// <param name="value">Value to verify.</param>
        /// <param name="candidateSubmultiple">Candidate sub multiple.</param>
        /// <returns>True if value is multiple of specified value, false if it isn't.</returns>
        internal static bool IsMultipleOf(double value, double candidateSubmultiple)
        {
            // The magnitude is on one more decimal digit than submultiple.
            // If the conversion lose somethings during the process the "% operator" 
            // won't found such remaining.
            // If candidateSubmultiple is 1 then magnitude is 10 not 100
            double magnitude = Math.Pow(10, CountDecimalDigits(candidateSubmultiple) + 1);
            // Math.Abs lets negative values be tested too, since the ulong cast needs a
            // non-negative number. For example, step 0.5 gives magnitude 100: 2.5 gives 250 % 50 =
            // 0, which is a multiple, while 2.55 gives 255 % 50 = 5, which is not.
            ulong fullValue = (ulong)(Math.Abs(value) * magnitude);           // Multiple to integers
            ulong subMult = (ulong)(candidateSubmultiple * magnitude);        // idem
            return (fullValue % subMult) == 0;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Basic round operation.
        /// </summary>
        /// <param name="value">Value to round.</param>
        /// <param name="digits">Requested number of decimal digits (round to N decimal digits).</param>
        /// <param name="mode">Rounding mode.</param>
        /// <returns>Rounded value.</returns>
        private static double RoundNumericValue(double value, int digits, RoundingMode mode)
        {
            // Any failure other than BradeZoException is wrapped in BradeZoException with
            // ClrCatchedRethrown; BradeZoException passes through unchanged, so it is never
            // wrapped twice.
            try
            {
                // Digits are clamped to -15..15 before use. The final Math.Round only accepts 0 to
                // 15 digits and would throw outside that range.
                digits = SetRoundingDigitsInValidRange(digits);      // Normalize digits (limits: -15 to 15)
                // A non-negative digits value keeps that many decimals. For example, 2.345 with 2
                // digits is scaled to about 234.5, rounded, then scaled back.
                if (digits >= 0)   // Round ooperation on "normal" numbers
                {
                    // Calculate the magnitude: 10, 100, 1000....
                    double magnitude = Math.Pow(10, digits);
                    // After scaling, Ceiling, Floor and the nearest-value test all work on whole
                    // units of the last kept digit.
                    value *= magnitude;

                    switch (mode)
                    {
                        case RoundingMode.ToUpper:
                            value = Math.Ceiling(value);
                            break;

                        case RoundingMode.ToLower:
                            value = Math.Floor(value);
                            break;
    
                        // A tie goes away from zero. For example, with 0 digits, 2.5 becomes 3 and
                        // -2.5 becomes -3; without the tie branch, an exact half would always fall
                        // to floor.
                        case RoundingMode.ToNearest:
                            double ceiling = Math.Ceiling(value);
                            double floor = Math.Floor(value);
                            double deltaCeiling = ceiling - value;
                            double deltaFloor = value - floor;
                            // A value already on an integer has both deltas equal to zero. The tie
                            // branch then picks ceiling or floor, which are the same number, so it
                            // stays unchanged.
                            if (deltaCeiling < deltaFloor)
                                value = ceiling;        // Closest limit is superior
                            else if (deltaFloor < deltaCeiling)
                                value = floor;   // Closest limit is inferior
                            else
                            {
                                // Manage the case in wich complementaries delta are equals
                                // Always rounds to superior for positive numbers, and inferior for negative numbers.
                                value = Math.Sign(value) >= 0 ? ceiling : floor;
                            }
                            break;
    
                        default:
                            throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                    }

                    // Recalculate value restoring magnitude ratio and rounding the number
                    value = Math.Round(value / magnitude, digits);
                    return value;
                }

                // Case for numbers with digits < 0
                {
                    // A negative digits value rounds to the left of the decimal point. The value
                    // is shifted right, rounded to an integer, then shifted back. For example,
                    // 1234 with -2 gives 12.34, then 12, then 1200, and 1250 with ToNearest gives
                    // 1300.
                    double magnitude = Math.Pow(10, -digits);
                    // The recursive call uses 0 digits, so it always takes the non-negative branch
                    // and never recurses again.
                    value = RoundNumericValue(value / magnitude, 0, mode);
                    return (value * magnitude);
                }
            }
            catch (BradeZoException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
            }
        }

        /// <summary>
        /// Count the number of decimal digits in given value.
        /// </summary>
        /// <param name="value">Value on which count decimal digits.</param>
        /// <returns>Number of decimal digits present.</returns>
        private static int CountDecimalDigits(double value)
        {
            // The decimal conversion gives a base-ten scale. The scale byte sits in bits 16-23 of
            // the fourth int.
            int[] bits = Decimal.GetBits((decimal)value);
            int digits = bits[3] >> 16;
            long identifier = (bits[0] | ((bits[1] >> 8)));
            // Trailing zeros in the coefficient do not count as decimals. For example, a
            // coefficient of 50 with scale 2 is stripped to 5 with scale 1, so the count for 0.50
            // is 1.
            while (identifier != 0 && identifier % 10 == 0)
            {
                identifier /= 10;
                digits--;
            }
            return digits;
        }

        /// <summary>
        /// Duration rounding.
        /// </summary>
        /// <param name="duration">Duration to round.</param>
        /// <param name="unit">DurationUnit requested for rounding operation.</param>
        /// <param name="digits">Number of decimal digits or:
        /// - if ==  0 then no fractional part.
        /// - if ==  1 then closest value ending by multiple of 10,
        /// - if == -1 then closest value ending by multiple of 0.1,
        /// - if >= n (>0) then rounds n-1 digits to the left of the decimal point.
        /// </param>
        /// <param name="mode">Rounding mode.</param>
        /// <returns>New duration.</returns>
        private static Duration PrivateRoundDuration(Duration duration, DurationUnit unit,
                                                     int digits, RoundingMode mode)
        {
            {
                try
                {
                    // This may change both the unit and the digits. Each step between units is
                    // treated as two decimal digits. For example, Hour with 2 digits becomes
                    // Minute with 0 digits. Hour with 3 digits becomes Minute with 1, then Second
                    // with -1. Minute with -2 becomes Hour with 0.
                    CheckDurationRoundingParameters(ref unit, ref digits);
                    double doubleValue = double.NaN;
                    switch (unit)
                    {
                        case DurationUnit.Day:
                            doubleValue = duration.TotalDays;
                            break;

                        case DurationUnit.Hour:
                            doubleValue = duration.TotalHours;
                            break;
                        case DurationUnit.Minute:
                            doubleValue = duration.TotalMinutes;
                            break;
                        case DurationUnit.Second:
                            doubleValue = duration.TotalSeconds;
                            break;
                        case DurationUnit.Millisecond:
                            doubleValue = duration.TotalMilliseconds;
                            break;
                    }
                    // Rounding happens on the total in the chosen unit. The result is rebuilt in
                    // that same unit, so 90.6 seconds with 0 digits becomes 91 seconds.
                    doubleValue = Mathematics.RoundNumericValue(doubleValue, digits, mode);
                    return Duration.FromSpecifiedUnit(doubleValue, unit);
                }
                catch (BradeZoException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new BradeZoException(ExceptionResource.ClrCatchedRethrown, ex);
                }
            }
        }

        /// <summary>
        /// Sets the digits  values in range -15 to 15.
        /// </summary>
        /// <param name="digits">Number of digits.</param>
        /// <returns>Set digits value.</returns>
        private static int SetRoundingDigitsInValidRange(int digits)
        {
            return Math.Max(-15, Math.Min(15, digits));
        }

        /// <summary>
        /// Check the duration round paramaters and normalize them if necessary.
        /// </summary>
        /// <param name="unit">Duration unit to modify if necessary.</param>
        /// <param name="digits">Number of digits to modify if necessary.</param>
        private static void CheckDurationRoundingParameters(ref DurationUnit unit, ref int digits)
        {
            // The loop always ends. Positive digits walk toward Millisecond, where any digits of
            // -2 or more exit. Digits below -1 walk toward Day, where any digits of 0 or less
            // exit.
            bool exit = false;
            do
            {
                // Day has no greater unit, so any digits of 0 or less are kept as they are there.
                // Rounding then happens to the left of the decimal point in days.
                if (unit == DurationUnit.Day && digits <= 0)
                    exit = true;
                else if (unit == DurationUnit.Millisecond && digits >= -2)
                    exit = true;
                else if (digits == -1 || digits == 0)
                    exit = true;
                else if (digits > 0)
                {
                    unit = GetNextSmallerUnit(unit);
                    digits -= 2;
                }
                else
                {
                    unit = GetNextGreaterUnit(unit);
                    digits += 2;
                }
            } while (!exit);
            // Clamping happens after the unit walk, because the walk can still leave large values
            // at Day or Millisecond.
            digits = SetRoundingDigitsInValidRange(digits);
        }

        /// <summary>
        /// Get next lower duration unit.
        /// </summary>
        /// <param name="unit">Reference unit.</param>
        /// <returns>First lower unit.</returns>
        private static DurationUnit GetNextSmallerUnit(DurationUnit unit)
        {
            // Only Day, Hour, Minute and Second have a smaller unit. Any other value throws
            // ArgumentIsOutOfRange.
            switch (unit)
            {
                case DurationUnit.Day:
                    return DurationUnit.Hour;


                case DurationUnit.Hour:
                    return DurationUnit.Minute;


                case DurationUnit.Minute:
                    return DurationUnit.Second;


                case DurationUnit.Second:
                    return DurationUnit.Millisecond;


                default:
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
        }

        /// <summary>
        /// Get next higher duration unit.
        /// </summary>
        /// <param name="unit">Reference unit.</param>
        /// <returns>First higher unit.</returns>
        private static DurationUnit GetNextGreaterUnit(DurationUnit unit)
        {
            // Day has no greater unit, and it throws like any unknown value.
            // CheckDurationRoundingParameters exits before Day could be passed here.
            switch (unit)
            {

                case DurationUnit.Hour:
                    return DurationUnit.Day;

                case DurationUnit.Minute:
                    return DurationUnit.Hour;

                case DurationUnit.Second:
                    return DurationUnit.Minute;

                case DurationUnit.Millisecond:
                    return DurationUnit.Second;

                default:
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
        }
     
        #endregion
    }
}
