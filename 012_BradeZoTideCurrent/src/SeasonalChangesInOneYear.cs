/*
 * Holds twelve monthly adjustment values and a change type, and interpolates linearly between
 * consecutive months for a fractional month number.
 */
using System;

namespace BradeZo.TideCurrent
{
    sealed class SeasonalChangesInOneYear
    {
        public SeasonalChangeType Type { get; set; }

        public float AdjustmentJanuary { get; set; }

        public float AdjustmentFebruary { get; set; }

        public float AdjustmentMarch { get; set; }

        public float AdjustmentApril { get; set; }

        public float AdjustmentMay { get; set; }

        public float AdjustmentJune { get; set; }

        public float AdjustmentJuly { get; set; }

        public float AdjustmentAugust { get; set; }

        public float AdjustmentSeptember { get; set; }

        public float AdjustmentOctober { get; set; }

        public float AdjustmentNovember { get; set; }

        public float AdjustmentDecember { get; set; }

        /// <summary>
        /// The integer part of monthDecimal picks the month (1 = January) and the fractional part
        /// weighs that month's value toward the next month's value; for example 3.25 gives March +
        /// 0.25 × (April − March).
        /// </summary>
        public float GetAdjustment(double monthDecimal)
        {
            // The cast truncates toward zero, so any value below 1, or at or above 13, falls to
            // the default case and yields 0.
            int month = (int)monthDecimal;
            double percent = monthDecimal - month;

            double first;
            double second;
            switch (month)
            {
                case 1:
                    first = AdjustmentJanuary;
                    second = AdjustmentFebruary;
                    break;
                case 2:
                    first = AdjustmentFebruary;
                    second = AdjustmentMarch;
                    break;
                case 3:
                    first = AdjustmentMarch;
                    second = AdjustmentApril;
                    break;
                case 4:
                    first = AdjustmentApril;
                    second = AdjustmentMay;
                    break;
                case 5:
                    first = AdjustmentMay;
                    second = AdjustmentJune;
                    break;
                case 6:
                    first = AdjustmentJune;
                    second = AdjustmentJuly;
                    break;
                case 7:
                    first = AdjustmentJuly;
                    second = AdjustmentAugust;
                    break;
                case 8:
                    first = AdjustmentAugust;
                    second = AdjustmentSeptember;
                    break;
                case 9:
                    first = AdjustmentSeptember;
                    second = AdjustmentOctober;
                    break;
                case 10:
                    first = AdjustmentOctober;
                    second = AdjustmentNovember;
                    break;
                case 11:
                    first = AdjustmentNovember;
                    second = AdjustmentDecember;
                    break;
                // December pairs with January so the curve wraps across the year end; 12.5 gives
                // the midpoint of the December and January values.
                case 12:
                    first = AdjustmentDecember;
                    second = AdjustmentJanuary;
                    break;
                // Out-of-range months set both ends to 0, so the result is 0 whatever the
                // fraction.
                default:
                    first = 0;
                    second = 0;
                    break;
            }
            // The blend is done in double and narrowed to float only on return.
            return (float)(first + (second - first) * percent);
        }
    }
}
