/*
 * Gathers the fish-finder and multibeam sounder model: enums for sounder modes, beam errors,
 * ranges, zoom, depth references and transmit states, and interfaces for gain control, bottom
 * classification and sounder access. ISounderProvider hands out the current IMultibeamSounder,
 * whose events report connection, range, transmit status, buffer resets and new water-column
 * targets. ICorrectedBathymetryPostProcessor serves smoothed or filtered corrected-bathymetry
 * buffers per subscriber: each subscribe call returns a Guid that keys that subscriber's later
 * change, read and unsubscribe calls.
 */
using BradeZo.AtomicTypes.Data;
using BradeZo.Core;
using BradeZo.Model.Mobile;
using System;
using BradeZo.Framework;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BradeZo.Model.FishFinder
{
    public enum AccuracyState
    {
        Known,
        Unknown
    }

    public enum ArrayEncoding
    {
        Byte,
        Short
    }

    /// <summary>
    /// Dual entries pair LF with MF or with HF; no MF and HF pair is listed.
    /// </summary>
    public enum AvailableSounderModesAlternatives
    {
        None,
        Single_LF,
        Single_MF,
        Single_HF,
        Dual_LF_MF,
        Dual_LF_HF
    }

    /// <summary>
    /// Each value is a separate bit, so several faults combine; for example PositionNotValid |
    /// HeadingNotValid = 2 | 4 = 6, and Ok (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum BeamErrorType
    {
        Ok = 0,
        UnCalibrated = 1,
        PositionNotValid = 2,
        HeadingNotValid = 4,
        RollNotValid = 8,
        PitchNotValid = 16,
        HeaveNotValid = 32
    }

    public enum BottomDetectionArrayBeamAnglesDistributionType
    {
        FixedSize,
        DynamicSize
    }

    /// <summary>
    /// Bit flags: BottomAltitude | Backscatter = 1 | 2 = 3 asks for both, None (0) for neither.
    /// </summary>
    [Flags]
    public enum CorrectedBathymetryDataToSmooth
    {
        None = 0,
        BottomAltitude = 1,
        Backscatter = 2
    }

    /// <summary>
    /// Passed at subscription to both subscribe methods of ICorrectedBathymetryPostProcessor, and
    /// not changeable later through that interface.
    /// </summary>
    public enum CorrectedBathymetryHistoricalLoadingContext
    {
        All,
        MostRecent
    }

    /// <summary>
    /// Ordered from Off to High; Off is 0 and so the default, and the level is set per subscriber
    /// through ChangeCorrectedBathymetryFilterValues.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum CorrectedBathymetryNoiseFilterLevel
    {
        Off,
        Low,
        Medium,
        High
    }

    /// <summary>
    /// Off is 0 and so the default; the level is given at smoother subscription and can be changed
    /// later per subscriber.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum CorrectedBathymetryPostProcessingSmoothingLevel
    {
        Off,
        Low,
        Medium,
        High
    }

    /// <summary>
    /// Fixed at smoother subscription; unlike the smoothing level, the interface offers no method
    /// to change it afterwards.
    /// </summary>
    public enum CorrectedBathymetrySmootherNeighboringType
    {
        WithFutureNeighbors,
        WithPastNeighbors,
        SurroundedByPastAndFutureNeighbors
    }

    public enum EtrTxModeAlternatives
    {
        AUTO,
        CW,
        FM
    }

    /// <summary>
    /// Selects which echo GetFishes and GetLastSweepId work on.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum FishFinderEchoKind
    {
        First,
        Second
    }

    /// <summary>
    /// Step direction for GetRange and GetSmoothRange.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum FishFinderRangeStep
    {
        Next,
        Previous
    }

    /// <summary>
    /// Holds two separate subscription families, smoother and filter, each keyed by the Guid its
    /// own subscribe method returns. That Guid is the key for the change, get-buffer and
    /// unsubscribe methods of the same family.
    /// </summary>
    public interface ICorrectedBathymetryPostProcessor
    {
        /// <summary>
        /// The data to smooth, neighbouring type, historical context and reset delegate are set
        /// only here; only the smoothing level has a later change method.
        /// </summary>
        Guid SubscribeToCorrectedBathymetrySmoother(CorrectedBathymetryDataToSmooth correctedBathymetryDataToSmooth, CorrectedBathymetrySmootherNeighboringType smootherNeighboringType, CorrectedBathymetryPostProcessingSmoothingLevel smoothingLevel, CorrectedBathymetryHistoricalLoadingContext historicalLoadingContext, Action<object, EventArgs> correctedBathymetryBufferResetDelegate);
        void ChangeCorrectedBathymetryPostProcessingSmoothingLevel(Guid customerGuid, CorrectedBathymetryPostProcessingSmoothingLevel smoothingLevel);
        void UnsubscribeFromCorrectedBathymetrySmoother(Guid customerGuid);
        CircularBuffer<CorrectedBathymetry> GetSmoothedCorrectedBathymetryBuffer(Guid customerGuid);

        Guid SubscribeToFilteredCorrectedBathymetry(CorrectedBathymetryHistoricalLoadingContext historicalLoadingContext, Action<object, EventArgs> correctedBathymetryBufferResetDelegate);
        /// <summary>
        /// Filter settings are not given at subscription; they are set here per subscriber as a
        /// noise level and a minimum bottom detection point quality as a Percentage.
        /// </summary>
        void ChangeCorrectedBathymetryFilterValues(Guid customerGuid, CorrectedBathymetryNoiseFilterLevel noiseFilterLevel, Percentage bottomDetectionPointMinQuality);
        void UnsubscribeFromFilteredCorrectedBathymetry(Guid customerGuid);
        CircularBuffer<CorrectedBathymetry> GetFilteredCorrectedBathymetryBuffer(Guid customerGuid);

        IList<object> GetLatestAndClearFilteredCorrectedBathymetriesAnalysisForDebug();
    }

    /// <summary>
    /// Two gains, A and B, are exposed read-only; Update, IncreaseGain and DecreaseGain take the
    /// gain to change, and GainChanged signals that a change happened.
    /// </summary>
    public interface IFishFinderApi
    {
        event EventHandler GainChanged;

        FishFinderGain GainA { get; }
        FishFinderGain GainB { get; }

        Distance GetDraftOffset();

        FishFinderSources FishFinderSources { get; }

        IReadOnlyDictionary<int, AccuFish> GetFishes(FishFinderEchoKind echoKind);

        /// <summary>
        /// GetRange steps from currentRange in the given direction; GetSmoothRange takes the same
        /// inputs plus an integer acceleration coefficient.
        /// </summary>
        Distance GetRange(Distance currentRange, FishFinderRangeStep step);
        Distance GetFishFinderRange();
        Distance GetSmoothRange(Distance currentRange, FishFinderRangeStep fishFinderRangeStep, int accelerationCoefficient);

        SweepId GetLastSweepId(FishFinderEchoKind echoKind);

        void Update(FishFinderGain gain);
        void IncreaseGain(FishFinderGain gain, int offset);
        void DecreaseGain(FishFinderGain gain, int offset);

        void ChangeFishFinderSource(string sounderHostName);
    }

    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public interface ILastBottomClassificationProvider
    {
        BradeZo.Model.Mobile.BottomClassification GetLastBottomClassification();
    }

    /// <summary>
    /// A connected multibeam sounder with range, transmit and auto-range control, signal intensity
    /// ranges and per-kind data buffers.
    /// </summary>
    public interface IMultibeamSounder
    {
        event EventHandler CircularBufferReset;
        event EventHandler TransmitStatusChanged;
        event EventHandler RangeChanged;
        event EventHandler AutoRangeChanged;
        event EventHandler ConnectedChanged;
        event EventHandler<NewWaterColumnTargetDataEventArgs> NewWaterColumnTargetData;

        bool Connected { get; }

        /// <summary>
        /// Nullable, so the status can have no value at all.
        /// </summary>
        SounderTransmitStatus? TransmitStatus { get; }
        void SetTransmitStatus(SounderTransmitStatus transmitStatus);

        SounderRangeInfo GetRangeInfo();
        void SetRange(Distance range);

        bool AutoRange { get; set; }

        Frequency TransmissionFrequency { get; }

        Tuple<Distance, Distance> MinimalMaximalRange { get; }

        MultibeamSounderModel MultibeamSounderModel { get; }

        SignalIntensityRange SignalIntensityTheoriticalRange { get; }
        SignalIntensityRange SignalIntensityPracticalRange { get; }
        SignalIntensityRange SignalIntensityGainRange { get; }

        SonarData GetSonarData();
        void SubscribeToSonarData();
        void UnsubscribeFromSonarData();  

        /// <summary>
        /// beamNumber selects one beam; BeamCount gives how many beams the sounder has.
        /// </summary>
        SweepBuffer<FishFinderSweep> GetFishFinderBuffer(int beamNumber);
        SweepBuffer<SideScanSweep> GetSideScanSweepBuffer();
        CircularBuffer<CorrectedBathymetry> GetCorrectedBathymetryBuffer();
        CircularBuffer<WaterColumnTargetData> GetWaterColumnTargetDataBuffer();

        /// <summary>
        /// Returns whether the data kind is available and, through the out parameter, the date it
        /// was last received.
        /// </summary>
        bool IsMultibeamDataKindAvailable(MultibeamDataKind multibeamDataKind, out Date lastReceptiondate);
        object GetSensorSettings(); 
        object GetSettings();
        /// <summary>
        /// The SounderDepthReference argument chooses whether depth is measured under the
        /// transducer or below the sea surface.
        /// </summary>
        Distance GetDepth(SounderDepthReference depthref);
        Distance GetDraftOffset();
        Distance GetZeroLineRejectionOffset(Distance range);
        int BeamCount
        {
            get;
        }
    }

    /// <summary>
    /// Reports the current Pbg sounder type and recording type with a change event, plus flags for
    /// mono, multi and forced-mono states.
    /// </summary>
    public interface IPbgSounderInfoProvider
    {
        event EventHandler CurrentPbgSounderTypeChanged;

        PbgSounderType CurrentPbgSounderType { get; }
        PbgMultibeamRecordingType CurrentPbgMultibeamRecordingType { get; }

        bool IsPbgMonoActive { get; }
        bool IsPbgMultiActive { get; }
        bool IsPbgModeForcedToMono { get; }
    }

    public interface ISounderPerViewSettingsProvider
    {
        MultibeamZoomMode MultibeamZoomMode { get; }
    }

    public interface ISounderProvider
    {
        IMultibeamSounder GetCurrentMultibeamSounder();
    }

    public enum MultibeamDataKind
    {
        CorrectedBathymetry,
        SonarData,
        TripleBeamFishFinder,
        SideScan,
        WaterColumn
    }

    public enum MultibeamSounderModel
    {
        Wassp,
        BradeZoSimulator,
        Dff3d
    }

    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum MultibeamZoomMode
    {
        Full,
        BottomZoom,
        BottomLock
    }

    /// <summary>
    /// None is 2, so default(PbgMultibeamRecordingType) is Seeds, not None.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum PbgMultibeamRecordingType
    {
        Seeds,
        Swaths,
        None
    }

    /// <summary>
    /// None is 2, so default(PbgSounderType) is MonoBeam, not None.
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = false, Feature = VisualStudioConstants.EnumExclude)]
    public enum PbgSounderType
    {
        MonoBeam,
        MultiBeam,
        None
    }

    /// <summary>
    /// None is 0 and so the default origin.
    /// </summary>
    public enum RangeOrigin
    {
        None,
        ManualRange,
        SoftwareComputedRange,
        SounderInternalRange,
        SounderRealData
    }

    public enum SounderBeamDataType
    {
        Depth,
        Backscatter,
        WaterColumnMagnitude,
        BottomClassification
    }

    public enum SounderDepthReference
    {
        UnderTransducer,
        BelowSeaSurface
    }

    public enum SounderTransmitStatus
    {
        Transmit,
        StandBy
    }

    public enum WaveTypeAlternatives
    {
        Empty,
        CW,
        CHIRP
    }
}
