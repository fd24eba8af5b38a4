/*
 * Turns the raw double results of RawTriangle into Speed sides and Angle angles. Each public
 * factory unwraps its arguments through _Value, lets the matching RawTriangle method solve the
 * triangle, and hands the result to FromRaw. FromRaw feeds the private constructor, which rejects
 * angle sets not summing to π and wraps sides with Speed.FromKnot and angles with
 * Angle.FromRadian. The object cannot change once built.
 */
namespace BradeZo.AtomicTypes.CompositeData
{
	using System;
	using BradeZo.AtomicTypes.Data;
	using BradeZo.AtomicTypes.Internal;


	public sealed class SpeedTriangle
	{
		public Speed SideA { get; private set; }
		public Speed SideB { get; private set; }
		public Speed SideC { get; private set; }

		public Angle AngleAlpha { get; private set; }
		public Angle AngleBeta { get; private set; }
		public Angle AngleGamma { get; private set; }

		public bool IsRight { get; private set; }

		private SpeedTriangle(
			double sideA,
			double sideB,
			double sideC,
			double angleAlpha,
			double angleBeta,
			double angleGamma,
			bool isRight)
		{
			// The tolerance is 1e-4 rad. Example: a 3-4-5 right triangle has angles of about
			// 0.6435, 0.9273 and 1.5708, which sum to π within the tolerance; a set off by 0.001
			// throws ArgumentIsOutOfRange.
			if (Math.Abs(Math.PI - angleAlpha - angleBeta - angleGamma) > 0.0001)
			{
				throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
			}

			SideA = Speed.FromKnot(sideA);
			SideB = Speed.FromKnot(sideB);
			SideC = Speed.FromKnot(sideC);
			AngleAlpha = Angle.FromRadian(angleAlpha);
			AngleBeta = Angle.FromRadian(angleBeta);
			AngleGamma = Angle.FromRadian(angleGamma);
			IsRight = isRight;
		}

		/// <summary>
		/// No emptiness checks are made here. The raw values go straight to RawTriangle, leaving
		/// any validation to it and to the angle-sum check in the constructor.
		/// </summary>
		public static SpeedTriangle RightTriangleFromTwoSides(
			Speed sideA,
			Speed sideB)
		{
			return FromRaw(RawTriangle.RightTriangleFromTwoSides(sideA._Value, sideB._Value));
		}

		public static SpeedTriangle RightTriangleFromHypotenuseAndOneSide(
			Speed hypotenuse,
			Speed sideA)
		{
			return FromRaw(RawTriangle.RightTriangleFromHypotenuseAndOneSide(hypotenuse._Value, sideA._Value));
		}

		public static SpeedTriangle RightTriangleFromHypotenuseAndOneAngle(
			Speed hypotenuse,
			Angle angleAlpha)
		{
			return FromRaw(RawTriangle.RightTriangleFromHypotenuseAndOneAngle(hypotenuse._Value, angleAlpha._Value));
		}

		public static SpeedTriangle RightTriangleFromOneSideAndAdjacentAngle(
			Speed sideA,
			Angle angleBeta)
		{
			return FromRaw(RawTriangle.RightTriangleFromOneSideAndAdjacentAngle(sideA._Value, angleBeta._Value));
		}

		public static SpeedTriangle RightTriangleFromOneSideAndOppositeAngle(
			Speed sideA,
			Angle angleAlpha)
		{
			return FromRaw(RawTriangle.RightTriangleFromOneSideAndOppositeAngle(sideA._Value, angleAlpha._Value));
		}

		public static SpeedTriangle TriangleFromTwoSidesAndTheirAngle(
			Speed sideA,
			Speed sideB,
			Angle angleGamma)
		{
			return FromRaw(RawTriangle.TriangleFromTwoSidesAndTheirAngle(sideA._Value, sideB._Value, angleGamma._Value));
		}

		public static SpeedTriangle TriangleFromOneSideItsOppositeAngleAndAnotherSide(
			Speed sideA,
			Angle angleAlpha,
			Speed sideB)
		{
			return FromRaw(RawTriangle.TriangleFromOneSideItsOppositeAngleAndAnotherSide(sideA._Value, angleAlpha._Value, sideB._Value));
		}

		public static SpeedTriangle TriangleFromOneSideAndItsTwoAdjacentAngles(
			Speed sideA,
			Angle angleBeta,
			Angle angleGamma)
		{
			return FromRaw(RawTriangle.TriangleFromOneSideAndItsTwoAdjacentAngles(sideA._Value, angleBeta._Value, angleGamma._Value));
		}

		public static SpeedTriangle TriangleFromOneSideItsOppositeAngleAndAnotherAngle(
			Speed sideA,
			Angle angleAlpha,
			Angle angleBeta)
		{
			return FromRaw(RawTriangle.TriangleFromOneSideItsOppositeAngleAndAnotherAngle(sideA._Value, angleAlpha._Value, angleBeta._Value));
		}

		/// <summary>
		/// Copies all seven raw values, including IsRight exactly as RawTriangle reports it.
		/// </summary>
		private static SpeedTriangle FromRaw(RawTriangle rawTriangle)
		{
			return new SpeedTriangle(rawTriangle.SideA, rawTriangle.SideB, rawTriangle.SideC, rawTriangle.AngleAlpha, rawTriangle.AngleBeta, rawTriangle.AngleGamma, rawTriangle.IsRight);
		}
	}
}
