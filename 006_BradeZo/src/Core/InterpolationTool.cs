/*
 * Blends float values and angles linearly between two or four neighbouring samples, treating any
 * value within 0.00001 of a caller-chosen empty value as missing. The four-value methods first
 * blend the top pair and the bottom pair with coefficientX, then blend those two results with
 * coefficientY, so a missing corner simply yields its row partner. Angles are blended the short
 * way round the circle in degrees; radian inputs are converted to degrees, blended by the same
 * routine and converted back.
 */
using System;

namespace BradeZo.Core
{
    public static class InterpolationTool
    {
        /// <summary>
        /// Interpole a <see cref="float"/> value.
        /// Linear interpolation for a single value.
        /// </summary>
        /// <param name="before">Value at low limit.</param>
        /// <param name="after">Value at high limit.</param>
        /// <param name="coefficient">Factor of interpolation between 0 and 1.</param>
        /// <returns>The interpolated value. </returns>
        public static float InterpoleFloat(float before, float after, float coefficient,float emptyValue)
        {
            // When one side is missing the other is returned whatever the coefficient; the blend
            // is computed only when both are present. The coefficient is not clamped, so values
            // outside 0..1 extrapolate.
            if (IsAlmostEqual(before, emptyValue))
            {
                if (IsAlmostEqual(after, emptyValue))
                    return emptyValue;
                return after;
            }

            if (IsAlmostEqual(after, emptyValue))
                return before;

            return (before * (1 - coefficient) + (after * coefficient));
        }

        /// <summary>
        /// Example: topLeft empty, topRight 4, bottomLeft 2, bottomRight 6, both coefficients 0.5.
        /// The top row gives 4, the bottom row gives 4, and the final blend gives 4.
        /// </summary>
        public static float ComputeInterpolatedFloatData(float topLeft, float topRight, float coefficientX, float bottomLeft, float bottomRight, float coefficientY, float noData)
        {
            float interpolatedTop = InterpolationTool.InterpoleFloat(topLeft, topRight, coefficientX,noData);
            float interpolatedBottom = InterpolationTool.InterpoleFloat(bottomLeft, bottomRight, coefficientX, noData);
            float interpolatedIndex = InterpolationTool.InterpoleFloat(interpolatedTop, interpolatedBottom, coefficientY, noData);
            return interpolatedIndex;
        }


        private const float ConversionRadianToDegres = 57.295776f;
        private const float ConversionDegresToRadian = 0.017453292f;
        public static float InterpoleAngleInRadian(float beforeInRadian, float afterInRadian, float coefficient, float emptyValue)
        {
            if (IsAlmostEqual(beforeInRadian, emptyValue))
            {
                if (IsAlmostEqual(afterInRadian, emptyValue))
                    return emptyValue;
                return afterInRadian;
            }

            if (IsAlmostEqual(afterInRadian, emptyValue))
                return beforeInRadian;

            // Equal angles return an input unchanged, as do coefficients near 0 or 1. These cases
            // skip the round trip through degrees and its float rounding.
            if (IsAlmostEqual(afterInRadian, beforeInRadian)) return afterInRadian;

            if (IsAlmostEqual(coefficient, 0)) return beforeInRadian;
            if (IsAlmostEqual(coefficient, 1)) return afterInRadian;

            var angle =ComputeAngleInRadian(beforeInRadian, afterInRadian, coefficient);
            return angle;
        }

        static float ComputeAngleInRadian(float beforeInRadian, float afterInRadian, float coefficient)
        {
            var beforeInDegrees = beforeInRadian * ConversionRadianToDegres;
            var afterInDegrees = afterInRadian * ConversionRadianToDegres;
            var angleInDegrees = ComputeAngleInDegreesBis(beforeInDegrees, afterInDegrees, coefficient);
            var angleInRad = angleInDegrees * ConversionDegresToRadian;
            return angleInRad;
        }



        public static float ComputeInterpoledAngleInDegrees(float topLeft, float topRight, float coefficientX, float bottomLeft, float bottomRight, float coefficientY, float noValue)
        {
            float interpolatedTop =InterpoleAngleInDegrees(topLeft, topRight, coefficientX, noValue);
            float interpolatedBottom = InterpoleAngleInDegrees(bottomLeft, bottomRight, coefficientX, noValue);
            float interpolatedAngle = InterpoleAngleInDegrees(interpolatedTop, interpolatedBottom, coefficientY, noValue);
            return interpolatedAngle;
        }

        public static float ComputeInterpoledAngleInRadian(float topLeft, float topRight, float coefficientX, float bottomLeft, float bottomRight, float coefficientY, float noValue)
        {
            float interpolatedTop = InterpoleAngleInRadian(topLeft, topRight, coefficientX, noValue);
            float interpolatedBottom = InterpoleAngleInRadian(bottomLeft, bottomRight, coefficientX, noValue);
            float interpolatedAngle = InterpoleAngleInRadian(interpolatedTop, interpolatedBottom, coefficientY, noValue);
            return interpolatedAngle;
        }

        public static float InterpoleAngleInDegrees(float before, float after, float coefficient, float emptyValue)
        {
            if (IsAlmostEqual(before, emptyValue))
            {
                if (IsAlmostEqual(after, emptyValue))
                    return emptyValue;
                return after;
            }

            if (IsAlmostEqual(after, emptyValue))
                return before;

            if (IsAlmostEqual(after, before)) return after;

            if (IsAlmostEqual(coefficient, 0)) return before;
            if (IsAlmostEqual(coefficient, 1)) return after;
            var angle = ComputeAngleInDegreesBis(before, after, coefficient);
            return angle;
        }

        /// <summary>
        /// Orders the pair so leftAngle is the smaller one, and flips the coefficient so it still
        /// measures progress from before toward after. A gap of at most 180 degrees is blended
        /// directly; a larger gap is crossed the other way, through 0/360.
        /// </summary>
        static float ComputeAngleInDegreesBis(float before, float after, float coefficient)
        {
            float leftAngle, rightAngle;
            if (after < before)
            {
                leftAngle = after;
                rightAngle = before;
                coefficient = 1 - coefficient;
            }
            else
            {
                leftAngle = before;
                rightAngle = after;
            }
            var diff = rightAngle - leftAngle;
            if (diff <= 180f)
                return leftAngle + (coefficient * diff);

            // Trace: before 350, after 10, coefficient 0.25. The swap gives left 10, right 350,
            // coefficient 0.75 and a gap of 340. Here left becomes -10, right 10, coefficient 0.25
            // and the gap 20, so the blend is -10 + 5 = -5, which the wrap below turns into 355.
            var tmp = leftAngle;
            leftAngle = rightAngle - 360;
            rightAngle = tmp;
            coefficient = 1 - coefficient;

            diff = 360 - diff;

            var temp = leftAngle + (coefficient * diff);
            // Only the wrap-around branch is brought back into 0..360, by a single shift of 360;
            // the direct branch returns its blend as it is.
            if (temp > 360)
                temp -= 360;
            else if (temp < 0)
                temp += 360;

            return temp;
        }

        /// <summary>
        /// Absolute tolerance of 0.00001, also used to recognise the empty value and coefficients
        /// of 0 and 1.
        /// </summary>
        static bool IsAlmostEqual(float value1, float value2)
        {
            var diff = Math.Abs(value1 - value2);
            return diff < 0.00001;
        }
    }
}
