using System;
using System.Globalization;
using BradeZo.AtomicTypes.Data;
using BradeZo.AtomicTypes.Services;
using BradeZo.AtomicTypes.Unit;
using BradeZo.Core;
using BradeZo.Core.Drawing;
using BradeZo.Tide.BusinessObjects;

namespace BradeZo.Tide
{
    /// <summary>
    /// TideAndCurrentHelper
    /// </summary>
    public static class TideAndCurrentHelper
    {
        /// <summary>
        /// Speeds are clamped to 0.1-5 kn before they are turned into a colour percentage.
        /// </summary>
        private const float MAX_SPEED_IN_KNOT = 5.0f;
        private const float MIN_SPEED_IN_KNOT = 0.1f;

        /// <summary>
        /// Gets the tide icon.
        /// </summary>
        /// <param name="tidePercent">The current percent.</param>
        /// <param name="tideDirection">The tide direction.</param>
        /// <param name="computed">if set to <c>true</c> [computed].</param>
        /// <returns></returns>
        public static string GetTideIcon(int tidePercent, TideDirection tideDirection, bool computed)
        {
            // Flat icons are used when no calculated value is available.
            var result = "TIDEFLAT5";//icone plat by default
            if (computed)
            {
                var slackState = CartoTideItem.GetSlackState(tidePercent);
                if (slackState == SlackState.SlackHigh)
                {
                    result = "TIDEFLAT9";
                }
                else if(slackState == SlackState.SlackLow)
                {
                    result = "TIDEFLAT1";
                }
                else
                {
                    // The index runs from 0 to 10 in steps of ten percent, for example 47% gives
                    // TIDEUP5 or TIDEDOWN5.
                    var index = (int)Math.Round(tidePercent/10.0);
                    if (tideDirection == TideDirection.Raising)
                    {
                        result = string.Format(CultureInfo.InvariantCulture, "TIDEUP{0}", index);
                    }
                    else
                    {
                        result = string.Format(CultureInfo.InvariantCulture, "TIDEDOWN{0}", index);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Gets the color of the current.
        /// </summary>
        /// <param name="currentSpeed">The current speed.</param>
        /// <returns></returns>
        public static MxColor GetCurrentColor(Speed currentSpeed)
        {
            if (currentSpeed.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("currentSpeed");
            }
            var currentPercent = GetCurrentPercent(currentSpeed);
            return GetCurrentColor(currentPercent);
        }

        /// <summary>
        /// Gets the color of the current.
        /// </summary>
        /// <param name="currentSpeedInKnot">The current speed in knot.</param>
        /// <returns></returns>
        public static MxColor GetCurrentColor(float currentSpeedInKnot)
        {
            if (currentSpeedInKnot < MIN_SPEED_IN_KNOT)
            {
                currentSpeedInKnot = MIN_SPEED_IN_KNOT;
            }
            if (currentSpeedInKnot > MAX_SPEED_IN_KNOT)
            {
                currentSpeedInKnot = MAX_SPEED_IN_KNOT;
            }
            // Example: 2.5 kn gives 50; the clamp keeps the result between 2 and 100, so the sbyte
            // cast cannot overflow.
            var currentPercent = (sbyte)Math.Round(100 * (currentSpeedInKnot / MAX_SPEED_IN_KNOT));
            return GetCurrentColor(currentPercent);
        }

        /// <summary>
        /// Gets the current percent.
        /// </summary>
        /// <param name="currentSpeed"></param>
        /// <returns></returns>
        public static int GetCurrentPercent(Speed currentSpeed)
        {
            if (currentSpeed.IsEmpty)
            {
                throw new ArgumentOutOfRangeException("currentSpeed");
            }
            var speedToConvert = DataConverter.ConvertToSpecifiedUnit(currentSpeed, SpeedUnit.Knot);
            if (speedToConvert < MIN_SPEED_IN_KNOT)
            {
                speedToConvert = MIN_SPEED_IN_KNOT;
            }
            if (speedToConvert > MAX_SPEED_IN_KNOT)
            {
                speedToConvert = MAX_SPEED_IN_KNOT;
            }
            var currentPercent = (sbyte)Math.Round(100 * (speedToConvert / MAX_SPEED_IN_KNOT));
            return currentPercent;
        }

        /// <summary>
        /// Gets the current icon name.
        /// </summary>
        /// <param name="currentSpeedInKnot">The current speed in knot.</param>
        /// <returns></returns>
        public static string GetCurrentIconName(Speed currentSpeedInKnot)
        {
            var speedToCompare = DataConverter.ConvertToSpecifiedUnit(currentSpeedInKnot, SpeedUnit.Knot);
            return GetCurrentIconName(speedToCompare);
        }

        /// <summary>
        /// Gets the current icon name.
        /// </summary>
        /// <param name="speedInKnot">The current speed in knot.</param>
        /// <returns></returns>
        public static string GetCurrentIconName(double speedInKnot)
        {
            // The threshold is the same 0.1 kn used as the minimum speed for colours.
            if (speedInKnot < 0.1)
            {
                return "NOCURRENT";
            }
            else
            {
                return "CURRENT";
            }
        }

        /// <summary>
        /// Check if the speed is significant for current display
        /// </summary>
        /// <param name="currentSpeedInKnot">speed in knot</param>
        /// <returns>true if speed is significant</returns>
        public static bool SignifiantCurrent(Speed currentSpeedInKnot)
        {
            // Strictly above 0.1 kn, while the icon shows CURRENT from exactly 0.1 kn upwards.
            return currentSpeedInKnot > Speed.FromKnot(0.1);
        }

        private static MxColor GetCurrentColor(int currentPercent)
        {
            int red = 0xff;
            // Red stays at full while green falls with the percentage: 0% is yellow and 100% is
            // red.
            int green = (int)(0xff - (0xff * Math.Abs(currentPercent) / 100.0F));
            int blue = 0x00;
            return MxColor.FromArgb(red, green, blue);
        }
    }
}
