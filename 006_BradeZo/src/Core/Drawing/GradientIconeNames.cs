namespace BradeZo.Core.Drawing
{
    /// <summary>
    /// Provides no-framework list of supported icones.
    /// </summary>
    public static class GradientIconeNames
    {
        /// <summary>
        /// Icone name for DepthShadingMultiColor.
        /// </summary>
        public const string DepthShadingMultiColor = "DepthShadingMultiColor";

        /// <summary>
        /// Icone name for DepthShadingMultiColorInverted.
        /// </summary>
        public const string DepthShadingMultiColorInverted = "DepthShadingMultiColorInverted";

        /// <summary>
        /// Icone name for DepthShadingRed.
        /// </summary>
        public const string DepthShadingRed = "DepthShadingRed";

        /// <summary>
        /// Icone name for DepthShadingGreen.
        /// </summary>
        public const string DepthShadingGreen = "DepthShadingGreen";

        /// <summary>
        /// Icone name for DepthShadingBlue.
        /// </summary>
        public const string DepthShadingBlue = "DepthShadingBlue";

        /// <summary>
        /// Icone name for DepthShadingYellow.
        /// </summary>
        public const string DepthShadingYellow = "DepthShadingYellow";

        /// <summary>
        /// Icone name for DepthShadingGray.
        /// </summary>
        public const string DepthShadingGray = "DepthShadingGray";

        /// <summary>
        /// Icone name for DepthShadingBrown.
        /// </summary>
        public const string DepthShadingBrown = "DepthShadingBrown";

        /// <summary>
        /// Icone name for DepthShadingBlackWhite.
        /// </summary>
        public const string DepthShadingBlackWhite = "DepthShadingBlackWhite";

        /// <summary>
        /// Icone name for DepthShadingBlackWhiteInverted.
        /// </summary>
        public const string DepthShadingBlackWhiteInverted = "DepthShadingBlackWhiteInverted";

        /// <summary>
        /// Icone name for DepthShadingYellowPurple.
        /// </summary>
        public const string DepthShadingYellowPurple = "DepthShadingYellowPurple";

        /// <summary>
        /// Icone name for DepthShadingCustom.
        /// </summary>
        public const string DepthShadingCustom = "DepthShadingCustom";

        /// <summary>
        /// Icone name for DepthShadingRainbowDiscrete.
        /// </summary>
        public const string DepthShadingRainbowDiscrete = "DepthShadingRainbowDiscrete";

        /// <summary>
        /// Icone name for DepthShadingRainbowInvertedDiscrete.
        /// </summary>
        public const string DepthShadingRainbowInvertedDiscrete = "DepthShadingRainbowInvertedDiscrete";

        /// <summary>
        /// Icone name for BackscatterShadingCustom.
        /// </summary>
        public const string BackscatterShadingCustom = "BackscatterShadingCustom";

        /// <summary>
        /// Icone name for BottomHardnessShadingCustom.
        /// </summary>
        public const string BottomHardnessShadingCustom = "BottomHardnessShadingCustom";

        /// <summary>
        /// Icone name for BackscatterAndHardnessShading.
        /// </summary>
        public const string BackscatterAndHardnessShading = "BackscatterAndHardnessShading";

        /// <summary>
        /// Icone name for BackscatterAndHardnessShadingInverted.
        /// </summary>
        public const string BackscatterAndHardnessShadingInverted = "BackscatterAndHardnessShadingInverted";

        /// <summary>
        /// Icone name for DepthShadingClassic.
        /// </summary>
        public const string DepthShadingClassic = "DepthShadingClassic";

        /// <summary>
        /// Icone name for DepthShadingClassicInverted.
        /// </summary>
        public const string DepthShadingClassicInverted = "DepthShadingClassicInverted";

        /// <summary>
        /// Icone name for DepthShadingDarkBrown.
        /// </summary>
        public const string DepthShadingDarkBrown = "DepthShadingDarkBrown";

        /// <summary>
        /// Icone name for DepthShadingRainbowLoggyOptional.
        /// </summary>
        public const string DepthShadingRainbowLoggyOptional = "DepthShadingRainbowLoggyOptional";

        /// <summary>
        /// Icone name for DepthShadingRainbowLoggy.
        /// </summary>
        public const string DepthShadingRainbowLoggy = "DepthShadingRainbowLoggy";

        /// <summary>
        /// Icone name for DepthShadingCloud.
        /// </summary>
        public const string DepthShadingCloud = "DepthShadingCloud";

        /// <summary>
        /// Icone name for DepthShadingRain.
        /// </summary>
        public const string DepthShadingRain = "DepthShadingRain";

        /// <summary>
        /// Icone name for DepthShadingShearDepth.
        /// </summary>
        public const string DepthShadingShearDepth = "DepthShadingShearDepth";

        /// <summary>
        /// Icone name for DepthShadingSalinity.
        /// </summary>
        public const string DepthShadingSalinity = "DepthShadingSalinity";

        /// <summary>
        /// Icone name for DepthShadingChlorophyl.
        /// </summary>
        public const string DepthShadingChlorophyl = "DepthShadingChlorophyl";

        /// <summary>
        /// Icone name for NasaJplShading.
        /// </summary>
        public const string NasaJplShading = "NasaJplShading";

        /// <summary>
        /// Icone name for NasaLoggyShading.
        /// </summary>
        public const string NasaLoggyShading = "NasaLoggyShading";

        /// <summary>
        /// Icone name for RainShadingLog.
        /// </summary>
        public const string RainShadingLog = "RainShadingLog";

        /// <summary>
        /// Icone name for DepthShadingSeaIce.
        /// </summary>
        public const string DepthShadingSeaIce = "DepthShadingSeaIce";

        /// <summary>
        /// Icone name for DeltaBlueShading.
        /// </summary>
        public const string DeltaBlueShading = "DeltaBlueShading";

        /// <summary>
        /// Icone name for DeltaRedShading.
        /// </summary>
        public const string DeltaRedShading = "DeltaRedShading";

        /// <summary>
        /// Icone name for DeltaGreenShading.
        /// </summary>
        public const string DeltaGreenShading = "DeltaGreenShading";

        /// <summary>
        /// Icone name for DeltaGrayShading.
        /// </summary>
        public const string DeltaGrayShading = "DeltaGrayShading";
    }
}
