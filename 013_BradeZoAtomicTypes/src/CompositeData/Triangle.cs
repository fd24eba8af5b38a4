using System;
using System.Linq;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Internal;

namespace BradeZo.AtomicTypes.CompositeData
{
    /// <summary>
    /// Represents a triangle with his three known data.
    /// </summary>
    public sealed class Triangle
    {
        #region Private constructors

        /// <summary>
        /// This is the only constructor, and it is private. Every instance goes through FromRaw, so
        /// each one has passed the angle-sum check and all seven properties are set exactly once.
        /// </summary>
        private Triangle(double sideA, double sideB, double sideC, double angleAlpha, double angleBeta, double angleGamma, bool isRight)
        {
            // The three angles must sum to a half turn within 1e-4 radians; otherwise the data
            // cannot form a plane triangle. For example, 0.5 + 1.0 + 1.6416 gives a gap of about
            // 0.00001, which passes, but 0.5 + 1.0 + 1.65 gives a gap of about 0.0084 and throws.
            if (Math.Abs(Math.PI - angleAlpha - angleBeta - angleGamma) > 1e-4)
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);

            // Sides come in as raw doubles in the same unit the factories read from _Value, so
            // they are rebuilt with FromRadian. Any other factory here would change their scale.
            this.SideA = Distance.FromRadian(sideA);
            this.SideB = Distance.FromRadian(sideB);
            this.SideC = Distance.FromRadian(sideC);

            // Angles are raw radians, matching the unit the sum check above uses. They must be
            // wrapped only after that check passes.
            this.AngleAlpha = Angle.FromRadian(angleAlpha);
            this.AngleBeta = Angle.FromRadian(angleBeta);
            this.AngleGamma = Angle.FromRadian(angleGamma);

            // IsRight is copied from the raw result rather than derived from the angles, so a
            // near-right triangle built by a general factory keeps whatever flag the raw builder
            // set.
            this.IsRight = isRight;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Length of the triangle's side A of opposite angle is alpha.
        /// </summary>
        public Distance SideA { get; private set; }

        /// <summary>
        /// Length of the triangle's side B of opposite angle is beta.
        /// </summary>
        public Distance SideB { get; private set; }

        /// <summary>
        /// Length of the triangle's side C of opposite angle is gamma.
        /// </summary>
        public Distance SideC { get; private set; }

        /// <summary>
        /// Amplitude of the angle alpha, that is the angle at vertex opposite side A.
        /// </summary>
        public Angle AngleAlpha { get; private set; }

        /// <summary>
        /// Amplitude of the angle beta, that is the angle at vertex opposite side B.
        /// </summary>
        public Angle AngleBeta { get; private set; }

        /// <summary>
        /// Amplitude of the angle gamma, that is the angle at vertex opposite side C.
        /// </summary>
        public Angle AngleGamma { get; private set; }

        /// <summary>
        /// Gets true if the triangle is a right triangle, false otherwise.
        /// </summary>
        public bool IsRight { get; private set; }

        #endregion

        #region Public static methods

        /// <summary>
        /// Initializes a right triangle from its two perpendicular sides.
        /// </summary>
        /// <param name="sideA">The triangle's side A. Must be not empty.</param>
        /// <param name="sideB">The triangle's side B. Must be not empty.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle RightTriangleFromTwoSides(Distance sideA, Distance sideB)
        {
            // The two legs become sides A and B, with the right angle at gamma. All solving is
            // done on raw doubles by RawTriangle, and this class only wraps the result.
            return FromRaw(RawTriangle.RightTriangleFromTwoSides(sideA._Value, sideB._Value));
        }

        /// <summary>
        /// Initializes a right triangle from its hypotenuse side and one of the two others.
        /// </summary>
        /// <param name="hypotenuse">The triangle's hypotenuse side. Must be not empty.</param>
        /// <param name="sideA">The triangle's side A. Must be not empty.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle RightTriangleFromHypotenuseAndOneSide(Distance hypotenuse, Distance sideA)
        {
            // Any check that the hypotenuse is longer than the given side is left to RawTriangle.
            // An impossible pair must fail there or at the angle-sum check.
            return FromRaw(RawTriangle.RightTriangleFromHypotenuseAndOneSide(hypotenuse._Value, sideA._Value));
        }

        /// <summary>
        /// Initializes a right triangle from its hypotenuse side and one of the two acute angles.
        /// </summary>
        /// <param name="hypotenuse">The triangle's hypotenuse side. Must be not empty.</param>
        /// <param name="angleAlpha">The angle of side A. Must be not empty.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle RightTriangleFromHypotenuseAndOneAngle(Distance hypotenuse, Angle angleAlpha)
        {
            return FromRaw(RawTriangle.RightTriangleFromHypotenuseAndOneAngle(hypotenuse._Value, angleAlpha._Value));
        }

        /// <summary>
        /// Initializes a right triangle from one right-angle side and one of the two acute angles.
        /// </summary>
        /// <param name="sideA">The triangle side A. Must be not empty.</param>
        /// <param name="angleBeta">The angle nor aligned to side A in the acute angle at the vertex of side B. Must be not empty and must be less than 90°.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle RightTriangleFromOneSideAndAdjacentAngle(Distance sideA, Angle angleBeta)
        {
            // The given angle beta lies next to side A. Passing alpha here instead would solve a
            // different triangle without raising an error.
            return FromRaw(RawTriangle.RightTriangleFromOneSideAndAdjacentAngle(sideA._Value, angleBeta._Value));
        }

        /// <summary>
        /// Initializes a right triangle from one right-angle side and one of the two acute angles.
        /// </summary>
        /// <param name="sideA">The triangle side A. Must be not empty.</param>
        /// <param name="angleAlpha">The angle aligned to side A in the acute angle. Must be not empty and must be less than 90°.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle RightTriangleFromOneSideAndOppositeAngle(Distance sideA, Angle angleAlpha)
        {
            // Unlike the adjacent-angle factory above, here the given angle is opposite side A.
            return FromRaw(RawTriangle.RightTriangleFromOneSideAndOppositeAngle(sideA._Value, angleAlpha._Value));
        }

        /// <summary>
        /// Initializes a triangle from two triangle sides and the included angle.
        /// </summary>
        /// <param name="sideA">The triangle side A. Must be not empty.</param>
        /// <param name="sideB">The triangle side B. Must be not empty.</param>
        /// <param name="angleGamma">The angle between sides A and B, which is angle that goes at the vertex of the side C. Must be not empty and must be less of 180°.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle TriangleFromTwoSidesAndTheirAngle(Distance sideA, Distance sideB, Angle angleGamma)
        {
            return FromRaw(RawTriangle.TriangleFromTwoSidesAndTheirAngle(sideA._Value, sideB._Value, angleGamma._Value));
        }

        /// <summary>
        /// Initializes a triangle from a side, its opposite angle and the length of another side.
        /// </summary>
        /// <param name="sideA">The side opposite to the given angle. Must be not empty.</param>
        /// <param name="angleAlpha">The angle opposite to the given side. Must be not empty.</param>
        /// <param name="sideB">The side to use for infer the triangle, neighborhood of given angle. Must be not empty.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle TriangleFromOneSideItsOppositeAngleAndAnotherSide(Distance sideA, Angle angleAlpha, Distance sideB)
        {
            // Side, opposite angle and another side can admit two triangles. This returns the
            // single solution RawTriangle picks.
            return FromRaw(RawTriangle.TriangleFromOneSideItsOppositeAngleAndAnotherSide(sideA._Value, angleAlpha._Value, sideB._Value));
        }

        /// <summary>
        /// Initializes a triangle from one side and its two adjacent angles.
        /// </summary>
        /// <param name="sideA">The triangle's side A. Must be not empty.</param>
        /// <param name="angleBeta">The angle at the vertex of side B. Must be not empty.</param>
        /// <param name="angleGamma">The angle at the vertex of side C. Must be not empty.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle TriangleFromOneSideAndItsTwoAdjacentAngles(Distance sideA, Angle angleBeta, Angle angleGamma)
        {
            return FromRaw(RawTriangle.TriangleFromOneSideAndItsTwoAdjacentAngles(sideA._Value, angleBeta._Value, angleGamma._Value));
        }

        /// <summary>
        /// Initializes a triangle from a side, its opposite angle and another angle.
        /// </summary>
        /// <param name="sideA">The triangle's side A. Must be not empty.</param>
        /// <param name="angleAlpha">The angle opposite a side provided. Must be not empty.</param>
        /// <param name="angleBeta">The angle at the vertex of side B. Must be not empty and must be less than 180°.</param>
        /// <returns>A new <see cref="Triangle" /> instance.</returns>
        public static Triangle TriangleFromOneSideItsOppositeAngleAndAnotherAngle(Distance sideA, Angle angleAlpha, Angle angleBeta)
        {
            // Alpha plus beta must stay below a half turn, or the derived gamma leaves the sum
            // check failing.
            return FromRaw(RawTriangle.TriangleFromOneSideItsOppositeAngleAndAnotherAngle(sideA._Value, angleAlpha._Value, angleBeta._Value));
        }

        #endregion

        #region Private static methods

        /// <summary>
        /// This is the single place where a raw result becomes a Triangle. It copies all seven
        /// fields in constructor order, so that order must match the constructor's parameters.
        /// </summary>
        private static Triangle FromRaw(RawTriangle rawTriangle)
        {
            return new Triangle(rawTriangle.SideA, rawTriangle.SideB, rawTriangle.SideC, rawTriangle.AngleAlpha, rawTriangle.AngleBeta, rawTriangle.AngleGamma, rawTriangle.IsRight);
        }

        #endregion
    }
}
