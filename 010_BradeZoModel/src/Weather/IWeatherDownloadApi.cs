/*
 * Declares the weather download workflow: size estimation that can be turned on and off, a
 * multi-file download that returns a result with item reports, cancellation, acknowledgement, and
 * email or Iridium alternatives. Status, progress and estimated size are each exposed as a
 * property with a matching event.
 */
using System;
using System.Collections.Generic;
using BradeZo.AtomicTypes.CompositeData;
using BradeZo.AtomicTypes.Data;

namespace BradeZo.Model.Weather
{
    public enum EstimatedDownloadUpdateType
    {
        Days,
        Levels,
        Params
    }
    
    public interface IWeatherDownloadApi
    {
        event EventHandler DownloadPropertyChanged;
        event EventHandler<Percentage> DownloadProgressChanged;
        event EventHandler<WeatherDownloadStatus> DownloadStatusChanged;
        event EventHandler DownloadEstimatedSizeChanged;
        event EventHandler IsOpeningWeatherFileChanged;

        /// <summary>
        /// Three separate ceilings (attachment, Iridium and general download) are reported as
        /// independent flags.
        /// </summary>
        bool HasDataToDownload { get; }
        bool MaximumAttachmentSizeReached { get; }
        bool MaximumIridiumDownloadSizeReached { get; }
        bool MaximumDownloadSizeReached { get; }
        WeatherDownloadStatus DownloadStatus { get; }
        Percentage DownloadProgress { get; }
        double DownloadedSizeInBytes { get; }
        
        /// <summary>
        /// Returns the overall result together with a list of per-item reports.
        /// </summary>
        Tuple<WeatherDownloadResult, List<WeatherItemDownloadReport>> DownloadMultiDataFile();

        void EnableDownloadEstimatedSizeUpdate();
        void DisableDownloadEstimatedSizeUpdate();
        void CancelDownload();
        bool IsCancelling();

        EstimationSize EstimatedDownloadSize { get; }
        void AcknowledgeDownload();
        IEnumerable<WeatherDataResolutionReport> GetWeatherDataResolutionReports();
        IEnumerable<WeatherParameter> GetForecastStepsSimplifiedWeatherParametersReport();
        /// <summary>
        /// Nullable, so callers must handle the case where no result is held.
        /// </summary>
        WeatherDownloadResult? GetLatestDownloadResult();

        void RequestByEmail();

        bool IsOpeningWeatherFile { get; }
        void DownloadPackedDataFileUsingIridium();

        /// <summary>
        /// Reports whether GetCurrentDownloadInformation can supply information.
        /// </summary>
        bool CanProvideDownloadInformation();
        WeatherDataDownloadInformation GetCurrentDownloadInformation();
    }
}
