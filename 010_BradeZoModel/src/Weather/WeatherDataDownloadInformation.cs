using System;
using BradeZo.AtomicTypes.Data;
using Newtonsoft.Json;

namespace BradeZo.Model.Weather
{
    /// <summary>
    /// Informations about weather data
    /// </summary>
    public partial class WeatherDataDownloadInformation
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="downloadId">The download id</param>
        /// <param name="downloadDuration">The download duration (including the time spend into classical retry loop)</param>
        /// <param name="serverFileGenerationDuration">Time spend into server side file generation</param>
        /// <param name="realDownloadSizeInByte">Real download size before gzip decompression</param>
        /// <param name="downloadedDataSizeInByte">Size of downloaded data</param>
        /// <param name="downloadRateInBytesPerSecond">Download rate</param>
        /// <param name="transientErrorsCount">Number of retry before download was done</param>
        public WeatherDataDownloadInformation(Guid downloadId, Duration downloadDuration, Duration serverFileGenerationDuration, long? realDownloadSizeInByte, long downloadedDataSizeInByte, float downloadRateInBytesPerSecond,int transientErrorsCount)
        {
            this.DownloadId = downloadId;
            // Includes the time spent in retries, so it can be much longer than one transfer.
            this.DownloadDuration = downloadDuration;
            this.ServerFileGenerationDuration = serverFileGenerationDuration;
            // Null when the size before gzip decompression is not known; the decompressed size is
            // always given separately.
            this.RealDownloadSizeInByte = realDownloadSizeInByte;
            this.DownloadedDataSizeInByte = downloadedDataSizeInByte;
            // Stored as given; nothing here checks it against size divided by duration.
            this.DownloadRateInBytesPerSecond = downloadRateInBytesPerSecond;
            // Counts retries from transient errors; 0 means the first attempt succeeded.
            this.TransientErrorsCount = transientErrorsCount;
        }

        /// <summary>
        /// Download id 
        /// </summary>
        public Guid DownloadId { get; private set; }

        /// <summary>
        /// Duration for downloading files
        /// </summary>
        public Duration DownloadDuration { get; private set; }

        /// <summary>
        /// Time spend into server side file generation
        /// </summary>
        public Duration ServerFileGenerationDuration { get; private set; }

        /// <summary>
        /// Real download size before gzip decompression
        /// </summary>
        public long? RealDownloadSizeInByte { get; private set; }

        /// <summary>
        /// Size of downloaded data
        /// </summary>
        public long DownloadedDataSizeInByte { get; private set; }

        /// <summary>
        /// Download rate
        /// </summary>
        public float DownloadRateInBytesPerSecond { get; private set; }

        /// <summary>
        /// Number of retry before download done
        /// </summary>
        public int TransientErrorsCount { get; private set; }
    }
}
