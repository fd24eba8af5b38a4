/*
 * Maps the BasicColors enumeration onto two color representations: directly onto MxColor values,
 * and onto NN3Color palette keys. It also maps NN3Color back to BasicColors. Each method is one
 * switch that starts from a fallback value and overwrites it when the input matches a case, so an
 * unmatched input returns the fallback. ColorTable uses ConvertToNN3Color to look up palette
 * entries, which lets a BasicColors choice be drawn with the table's palette.
 * ConvertToColorNoDayDuskNight skips the palette and returns fixed colors.
 */
using System;
using BradeZo.Core.Drawing;

namespace BradeZo.Framework
{
    /// <summary>
    /// Tool doing conversion on BasicColors and NN3Color
    /// </summary>
    public static class BasicColorTool
    {
        /// <summary>
        /// Convert BasicColors to MxColor, assuming only day colors are used
        /// </summary>
        /// <param name="basicColor">The basic color to convert</param>
        public static MxColor ConvertToColorNoDayDuskNight(BasicColors basicColor)
        {
            // Fallback returned for any BasicColors value that matches no case below.
            MxColor color = MxColor.Empty;
            switch (basicColor)
            {
                // None and BlackOrWhite both give Black, so the result cannot tell these two
                // inputs apart.
                case BasicColors.None:
                    color = MxColor.Black;
                    break;
                case BasicColors.Red:
                    color = MxColor.Red;
                    break;
                case BasicColors.Green:
                    color = MxColor.Green;
                    break;
                case BasicColors.Blue:
                    color = MxColor.Blue;
                    break;
                case BasicColors.Cyan:
                    color = MxColor.Cyan;
                    break;
                case BasicColors.Magenta:
                    color = MxColor.Magenta;
                    break;
                case BasicColors.BlackOrWhite:
                    color = MxColor.Black;
                    break;
                case BasicColors.Pink:
                    color = MxColor.Pink;
                    break;
                case BasicColors.LightGreen:
                    color = MxColor.LightGreen;
                    break;
                case BasicColors.Yellow:
                    color = MxColor.Yellow;
                    break;
                case BasicColors.DarkBlue:
                    color = MxColor.DarkBlue;
                    break;
                case BasicColors.Orange:
                    color = MxColor.Orange;
                    break;
                case BasicColors.LightBlue:
                    color = MxColor.LightBlue;
                    break;
                // LightOrange and LightMaroon are built with FromArgb from three component values
                // instead of a named MxColor.
                case BasicColors.LightOrange:
                    color = MxColor.FromArgb(255, 212, 140);
                    break;
                // The names differ between the two types here: DarkPurple yields DarkViolet.
                case BasicColors.DarkPurple:
                    color = MxColor.DarkViolet;
                    break;
                case BasicColors.LightMaroon:
                    color = MxColor.FromArgb(127, 93, 93);
                    break;
                case BasicColors.DarkMaroon:
                    color = MxColor.Maroon;
                    break;
                case BasicColors.LightGrey:
                    color = MxColor.LightGray;
                    break;
                case BasicColors.DarkGrey:
                    color = MxColor.DarkGray;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Convert BasicColors to NN3Color
        /// </summary>
        /// <param name="basicColor">The basic color to convert</param>
        internal static NN3Color ConvertToNN3Color(BasicColors basicColor)
        {
            // CHBLK is the result for any BasicColors value that matches no case below.
            NN3Color color = NN3Color.CHBLK;
            switch (basicColor)
            {
                // None maps to Black, but ConvertFromNN3Color has no Black case, so Black converts
                // back to None. None therefore survives a round trip through both methods.
                case BasicColors.None:
                    color = NN3Color.Black;
                    break;
                case BasicColors.Red:
                    color = NN3Color.Red;
                    break;
                case BasicColors.Green:
                    color = NN3Color.Green;
                    break;
                case BasicColors.Blue:
                    color = NN3Color.Blue;
                    break;
                case BasicColors.Cyan:
                    color = NN3Color.Cyan;
                    break;
                case BasicColors.Magenta:
                    color = NN3Color.Magenta;
                    break;
                // Unlike in ConvertToColorNoDayDuskNight, BlackOrWhite keeps its own palette key,
                // so the ColorTable entry for that key decides how it is drawn.
                case BasicColors.BlackOrWhite:
                    color = NN3Color.BlackOrWhite;
                    break;
                case BasicColors.Pink:
                    color = NN3Color.Pink;
                    break;
                case BasicColors.LightGreen:
                    color = NN3Color.LightGreen;
                    break;
                case BasicColors.Yellow:
                    color = NN3Color.Yellow;
                    break;
                case BasicColors.DarkBlue:
                    color = NN3Color.DarkBlue;
                    break;
                case BasicColors.Orange:
                    color = NN3Color.Orange;
                    break;
                case BasicColors.LightBlue:
                    color = NN3Color.LightBlue;
                    break;
                case BasicColors.LightOrange:
                    color = NN3Color.LightOrange;
                    break;
                // Names differ here and in the next case: DarkPurple becomes DarkViolet and
                // LightMaroon becomes LightMaron. ConvertFromNN3Color maps both back.
                case BasicColors.DarkPurple:
                    color = NN3Color.DarkViolet;
                    break;
                case BasicColors.LightMaroon:
                    color = NN3Color.LightMaron;
                    break;
                case BasicColors.DarkMaroon:
                    color = NN3Color.DarkMaroon;
                    break;
                case BasicColors.LightGrey:
                    color = NN3Color.LightGray;
                    break;
                case BasicColors.DarkGrey:
                    color = NN3Color.DarkGray;
                    break;
            }
            return color;
        }

        /// <summary>
        /// Reverses ConvertToNN3Color for the palette keys listed below. An NN3Color that matches
        /// none of the cases gives BasicColors.None.
        /// </summary>
        internal static BasicColors ConvertFromNN3Color(NN3Color color)
        {
            BasicColors basicColor = BasicColors.None;
            switch (color)
            {
                case NN3Color.Red:
                    basicColor = BasicColors.Red;
                    break;
                case NN3Color.Green:
                    basicColor = BasicColors.Green;
                    break;
                case NN3Color.Blue:
                    basicColor = BasicColors.Blue;
                    break;
                case NN3Color.Cyan:
                    basicColor = BasicColors.Cyan;
                    break;
                case NN3Color.Magenta:
                    basicColor = BasicColors.Magenta;
                    break;
                // This case is the only way to get BlackOrWhite back, so it round-trips instead of
                // collapsing to None.
                case NN3Color.BlackOrWhite:
                    basicColor = BasicColors.BlackOrWhite;
                    break;
                case NN3Color.Pink:
                    basicColor = BasicColors.Pink;
                    break;
                case NN3Color.LightGreen:
                    basicColor = BasicColors.LightGreen;
                    break;
                case NN3Color.DarkBlue:
                    basicColor = BasicColors.DarkBlue;
                    break;
                case NN3Color.Yellow:
                    basicColor = BasicColors.Yellow;
                    break;
                case NN3Color.Orange:
                    basicColor = BasicColors.Orange;
                    break;
                case NN3Color.LightBlue:
                    basicColor = BasicColors.LightBlue;
                    break;
                case NN3Color.LightOrange:
                    basicColor = BasicColors.LightOrange;
                    break;
                // DarkViolet and LightMaron return to DarkPurple and LightMaroon, completing the
                // renamed pairs.
                case NN3Color.DarkViolet:
                    basicColor = BasicColors.DarkPurple;
                    break;
                case NN3Color.LightMaron:
                    basicColor = BasicColors.LightMaroon;
                    break;
                case NN3Color.DarkMaroon:
                    basicColor = BasicColors.DarkMaroon;
                    break;
                case NN3Color.LightGray:
                    basicColor = BasicColors.LightGrey;
                    break;
                case NN3Color.DarkGray:
                    basicColor = BasicColors.DarkGrey;
                    break;
            }
            // Example: BasicColors.None goes to NN3Color.Black and comes back here as None, while
            // Red goes to Red and comes back as Red.
            return basicColor;
        }
    }
}
