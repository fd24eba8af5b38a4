/*
 * Solves a triangle from a partial set of sides and angles and stores all three sides, each with
 * the angle in radians opposite it. Every public static builder first checks its inputs with
 * IsNegativeOrNaN and upper angle limits. It then computes the missing values with the Pythagorean
 * theorem, trigonometry, the law of cosines or the law of sines, and hands the full set to
 * PrivateBuildRightTriangle or PrivateBuildNonRightTriangle. Those two apply their own checks
 * before calling the private constructor, which compares the angle sum with π. Each rejection
 * throws BradeZoException with ArgumentIsOutOfRange.
 */
using System;

namespace BradeZo.AtomicTypes.Internal
{
    internal sealed class RawTriangle
    {
        #region Constructor

        private RawTriangle(double sideA, double sideB, double sideC, double angleAlpha, double angleBeta, double angleGamma, bool isRight)
        {
            // The constructor checks only the angle sum, not the sides. The 0.0001 rad tolerance
            // absorbs rounding: angles 0.5, 1.0 and π − 1.5 pass, while 0.6, 1.0 and π − 1.5 miss
            // π by 0.1 and throw.
            if (Math.Abs(Math.PI - angleAlpha - angleBeta - angleGamma) > 0.0001)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            this.SideA = sideA;
            this.SideB = sideB;
            this.SideC = sideC;
            this.AngleAlpha = angleAlpha;
            this.AngleBeta = angleBeta;
            this.AngleGamma = angleGamma;
            this.IsRight = isRight;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// For instances from the right-triangle builders, SideC is the hypotenuse.
        /// </summary>
        public double SideA { get; private set; }
        public double SideB { get; private set; }
        public double SideC { get; private set; }

        /// <summary>
        /// Angles are in radians, and each lies opposite the side with the same letter: AngleAlpha
        /// faces SideA and AngleBeta faces SideB.
        /// </summary>
        public double AngleAlpha { get; private set; }
        public double AngleBeta { get; private set; }

        // <!> C peut être un angle droit pour considérer A et B comme hypothénuse
        public double AngleGamma { get; private set; }

        /// <summary>
        /// This is true only for instances from PrivateBuildRightTriangle, where AngleGamma is π/2.
        /// The general builders set false even for a right angle.
        /// </summary>
        public bool IsRight { get; private set; }

        #endregion

        #region Static builders

        /// <summary>
        /// The two legs give h = √(a² + b²). For example, 3 and 4 give h = 5, alpha = asin(3/5) ≈
        /// 0.6435 and beta = asin(4/5) ≈ 0.9273. A zero leg is rejected later.
        /// </summary>
        public static RawTriangle RightTriangleFromTwoSides(double sideA, double sideB)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(sideB))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Côtés
            double a = sideA;
            double b = sideB;

            // Hypothénuse
            double h = Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));

            return PrivateBuildRightTriangle(a, b, h);
        }

        /// <summary>
        /// The missing leg is √(h² − a²); for example, h = 5 and a = 3 give b = 4.
        /// </summary>
        public static RawTriangle RightTriangleFromHypotenuseAndOneSide(double hypotenuse, double sideA)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(hypotenuse) || IsNegativeOrNaN(sideA))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            double h = hypotenuse;
            double a = sideA;

            // Côté restant
            double b = Math.Sqrt(Math.Pow(h, 2) - Math.Pow(a, 2));

            return PrivateBuildRightTriangle(a, b, h);
        }

        /// <summary>
        /// Alpha faces leg a, b = h·cos(alpha) is the adjacent leg, and a follows from Pythagoras.
        /// For example, h = 2 and alpha = π/6 give b ≈ 1.732 and a = 1. A zero alpha or hypotenuse
        /// leaves a zero leg, which is rejected further on.
        /// </summary>
        public static RawTriangle RightTriangleFromHypotenuseAndOneAngle(double hypotenuse, double angleAlpha)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(hypotenuse) || IsNegativeOrNaN(angleAlpha) || angleAlpha >= Math.PI / 2)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            double h = hypotenuse;

            // Côtés restants
            double b = h * Math.Cos(angleAlpha);
            double a = Math.Sqrt(Math.Pow(h, 2) - Math.Pow(b, 2));

            return PrivateBuildRightTriangle(a, b, h);
        }

        /// <summary>
        /// Beta lies at leg a and faces leg b, so b = a·tan(beta). For example, a = 1 and beta =
        /// π/4 give b ≈ 1 and h ≈ √2.
        /// </summary>
        public static RawTriangle RightTriangleFromOneSideAndAdjacentAngle(double sideA, double angleBeta)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(angleBeta) || angleBeta >= Math.PI / 2)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            double a = sideA;

            // Côté & hypothénuse
            double b = a * Math.Tan(angleBeta);
            double h = Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));

            return PrivateBuildRightTriangle(a, b, h);
        }

        /// <summary>
        /// Alpha faces leg a, so the other leg is a / tan(alpha). For example, a = 1 and alpha =
        /// π/3 give b ≈ 0.577 and h ≈ 1.155.
        /// </summary>
        public static RawTriangle RightTriangleFromOneSideAndOppositeAngle(double sideA, double angleAlpha)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(angleAlpha) || angleAlpha >= Math.PI / 2)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            double a = sideA;

            // Côté & hypothénuse
            double b = a / Math.Tan(angleAlpha);
            double h = Math.Sqrt(Math.Pow(a, 2) + Math.Pow(b, 2));

            return PrivateBuildRightTriangle(a, b, h);
        }

        /// <summary>
        /// The two sides enclose angleGamma, and c comes from the law of cosines. For example, 3
        /// and 4 around π/2 give c = 5, alpha ≈ 0.6435 and beta ≈ 0.9273, with IsRight still false.
        /// </summary>
        public static RawTriangle TriangleFromTwoSidesAndTheirAngle(double sideA, double sideB, double angleGamma)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(sideB) || IsNegativeOrNaN(angleGamma) || angleGamma >= Math.PI)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            #region Coefficients remarquables

            // WikiPedia.fr - Résolution de Triangle
            // http://fr.wikipedia.org/wiki/R%C3%A9solution_de_triangle#Avec_deux_c.C3.B4t.C3.A9s_et_leur_angle_inclus

            // Côtés
            double a = sideA;
            double b = sideB;
            double g = angleGamma; // Angle en radiant

            // Troisième côté
            double c = Math.Sqrt(
                     Math.Pow(a, 2) +
                     Math.Pow(b, 2) -
                     2 * a * b * Math.Cos(g)
                     );

            // Angles restants
            double alpha = Math.Acos((Math.Pow(b, 2) + Math.Pow(c, 2) - Math.Pow(a, 2)) / (2 * b * c));
            // With any zero side, the other two come out equal, so at least one Acos receives 0/0
            // and returns NaN. PrivateBuildNonRightTriangle then throws on that NaN.
            double beta = Math.Acos((Math.Pow(a, 2) + Math.Pow(c, 2) - Math.Pow(b, 2)) / (2 * a * c));

            #endregion

            if (double.IsInfinity(alpha) || double.IsInfinity(beta))
            {
                return PrivateBuildNonRightTriangle(0, 0, 0,
                    0, 0, Math.PI);
            }
            else
            {
                return PrivateBuildNonRightTriangle(a, b, c,
                    alpha, beta, g);
            }
        }

        public static RawTriangle TriangleFromOneSideItsOppositeAngleAndAnotherSide(double sideA, double angleAlpha, double sideB)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(sideB) || IsNegativeOrNaN(angleAlpha) || angleAlpha >= Math.PI)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            #region Coefficients remarquables

            // WikiPedia.fr - Résolution de Triangle
            // http://fr.wikipedia.org/wiki/R%C3%A9solution_de_triangle#Avec_deux_c.C3.B4t.C3.A9s_et_leur_angle_inclus

            // Côtés
            double a = sideA;
            double b = sideB;
            // Math.Asin never returns more than π/2, so when two triangles fit these inputs, the
            // one with the acute beta is built. If sin(alpha)·b/a exceeds 1, Asin returns NaN and
            // PrivateBuildNonRightTriangle throws.
            double alpha = angleAlpha; // En radiant

            // Angles restants
            double beta = Math.Asin(Math.Sin(alpha) * b / a);
            // Subtracting from π makes the angle sum exact. For example, a = 2, alpha = π/6 and b
            // = 1 give beta = asin(0.25) ≈ 0.2527, gamma ≈ 2.3653 and c ≈ 2.8025.
            double gamma = Math.PI - (alpha + beta);

            // Troisième côté
            double c = Math.Sqrt(
                     Math.Pow(a, 2) +
                     Math.Pow(b, 2) -
                     2 * a * b * Math.Cos(gamma)
                     );

            #endregion

            return PrivateBuildNonRightTriangle(a, b, c,
                alpha, beta, gamma);
        }

        /// <summary>
        /// The two angles sit at the ends of sideA, alpha is what remains of π, and b and c come
        /// from the law of sines. For example, a = 1 with beta = gamma = π/3 gives b = c ≈ 1.
        /// </summary>
        public static RawTriangle TriangleFromOneSideAndItsTwoAdjacentAngles(double sideA, double angleBeta, double angleGamma)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(angleBeta) || IsNegativeOrNaN(angleGamma) || angleBeta >= Math.PI || angleGamma >= Math.PI)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            #region Coefficients remarquables

            // WikiPedia.fr - Résolution de Triangle
            // http://fr.wikipedia.org/wiki/R%C3%A9solution_de_triangle#Avec_deux_c.C3.B4t.C3.A9s_et_leur_angle_inclus

            // (A(c), B(c), C)
            double a = sideA;
            // For positive a, a beta + gamma above π makes alpha and its sine negative. This turns
            // b and c negative, so PrivateBuildNonRightTriangle throws.
            double beta = angleBeta; // En radiant
            double gamma = angleGamma; // En radiant

            // Angles restants
            double alpha = Math.PI - (beta + gamma);

            // Côtés restants
            double b = a * Math.Sin(beta) / Math.Sin(alpha);
            double c = a * Math.Sin(gamma) / Math.Sin(alpha);

            #endregion

            return PrivateBuildNonRightTriangle(a, b, c,
                alpha, beta, gamma);
        }

        /// <summary>
        /// For example, a = 1, alpha = π/2 and beta = π/4 give gamma = π/4 and b = c ≈ 0.7071.
        /// </summary>
        public static RawTriangle TriangleFromOneSideItsOppositeAngleAndAnotherAngle(double sideA, double angleAlpha, double angleBeta)
        {
            // Vérification des paramètres
            if (IsNegativeOrNaN(sideA) || IsNegativeOrNaN(angleAlpha) || IsNegativeOrNaN(angleBeta) || angleAlpha >= Math.PI || angleBeta >= Math.PI)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            #region Coefficients remarquables

            // WikiPedia.fr - Résolution de Triangle
            // http://fr.wikipedia.org/wiki/R%C3%A9solution_de_triangle#Avec_deux_c.C3.B4t.C3.A9s_et_leur_angle_inclus

            // (A(c), b, b)
            double a = sideA;
            // For positive a, an alpha + beta above π gives a negative gamma and a negative c,
            // which PrivateBuildNonRightTriangle rejects.
            double alpha = angleAlpha; // En radiant
            double beta = angleBeta; // En radiant

            // Angles restants
            double gamma = Math.PI - (alpha + beta);

            // Côtés restants
            double b = a * Math.Sin(beta) / Math.Sin(alpha);
            double c = a * Math.Sin(gamma) / Math.Sin(alpha);

            #endregion

            return PrivateBuildNonRightTriangle(a, b, c,
                alpha, beta, gamma);
        }

        #endregion

        #region Private methods - General procedures

        /// <summary>
        /// Each caller derives one of a, b and h from the other two through a² + b² = h². Then
        /// asin(a/h) + asin(b/h) = π/2, and with gamma fixed at π/2 the constructor's sum check
        /// holds.
        /// </summary>
        private static RawTriangle PrivateBuildRightTriangle(double a, double b, double h)
        {
            // Côtés positifs ou nuls
            if (a < 0 || b < 0 || h < 0)
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Pas de triangle de surface nulle
            if (a == 0 || b == 0)
            {
                // A zero leg with a non-zero hypotenuse, as in 0, 4, 4, has no area and throws.
                // All-zero input passes here, but its angles sum to π/2, so the constructor
                // throws.
                if (h != 0)
                {
                    throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
                }
            }

            // alpha + beta + gamma = PI

            double alpha = (h == 0) ? 0 : Math.Asin(a / h);
            double beta = (h == 0) ? 0 : Math.Asin(b / h);
            double gamma = Math.PI / 2;

            return new RawTriangle(a, b, h,
                alpha, beta, gamma, true);
        }

        /// <summary>
        /// This is the step where NaNs from Sqrt, Acos or Asin in the general builders become an
        /// exception. IsRight is always false here.
        /// </summary>
        private static RawTriangle PrivateBuildNonRightTriangle(double a, double b, double c, double A, double B, double C)
        {
            // Côtés positifs ou nuls
            if (a < 0 || b < 0 || c < 0)
            {
                // NaN compares false with 0, so NaN sides pass this check and are caught by the
                // NaN check further down.
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // Pas de triangle de surface nulle
            if ((a == 0) && (b != c))
            {
                // A zero side is allowed only when the other two are equal: 0, 2, 2 passes, but 0,
                // 2, 3 throws.
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            if ((b == 0) && (a != c))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }
            if ((c == 0) && (a != b))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            // NaNs non admis
            if (double.IsNaN(a) || double.IsNaN(b) || double.IsNaN(c) || double.IsNaN(A) || double.IsNaN(B) || double.IsNaN(C))
            {
                throw new BradeZoException(ExceptionResource.ArgumentIsOutOfRange);
            }

            return new RawTriangle(a, b, c,
                A, B, C, false);
        }

        #endregion

        #region Private methods - Unity / Mathematicial tools

        /// <summary>
        /// Math.Sign throws ArithmeticException for NaN, and the catch turns that into true. Both
        /// −0.0 and positive infinity count as not negative.
        /// </summary>
        private static bool IsNegativeOrNaN(double value)
        {
            try
            {
                return (Math.Sign(value) < 0);
            }
            catch (ArithmeticException)
            {
                // NaN
                return true;
            }
        }

        #endregion
    }
}
