/*
 * Names the radar features and requirements that ILocalRadarTypeProvider answers through CanDo and
 * CanDoNow. Values run implicitly from ManualGain at 0 to CancelOrClearLostArpaTargetsOneByOne at
 * 46, and the enum carries no [Flags], so each query asks about exactly one capability.
 */
namespace BradeZo.Model.Radar
{
    public enum RadarCapability
    {
        ManualGain,
        AutoGain,
        ManualSea,
        AutoSea,
        ManualRain,
        AutoRain,
        RezBoost,
        TargetAnalyzer,
        TargetAnalyzerRain,
        BirdMode,
        AceMode,
        Tune,
        InterferenceRejectionOffOne,
        InterferenceRejectionOffTwo,
        InterferenceRejectionFourLevel,
        EchoAveraging,
        EchoStretch,
        PulseLength,
        NoiseRejection,
        LorsatroAntennaSpeed,
        KodenAntennaSpeed,
        TriggerDelay,
        SectorBlanking,
        DualSectorBlanking,
        MainBangSuppression,
        Optimization,
        ResetToFactoryDefault,
        AntennaHeight,
        AntennaHeadingAlignment,
        STCCurve,
        TxChannel,
        AntennaParkingOffset,
        AutoGainPreset,
        ManualGainPreset,
        AutoSeaPreset,
        ManualSeaPreset,
        AutoHarborSeaPreset,
        AutoTunePreset,
        DualRange,
        Arpa,
        AutoARPAByDoppler,
        AutoSeaMode,
        Watchman,
        ArpaAutoAcquisition,
        /// <summary>
        /// RequiresHeading and RequiresMfdForArpa state prerequisites rather than controls, yet
        /// they are asked about the same way.
        /// </summary>
        RequiresHeading,
        RequiresMfdForArpa,
        CancelOrClearLostArpaTargetsOneByOne
    }
}
