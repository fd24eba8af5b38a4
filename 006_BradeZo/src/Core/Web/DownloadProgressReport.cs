/*
 * Progress snapshot that the chunked stream copy in HttpContentExtensions fills in and hands to an
 * IProgress callback after each chunk.
 */
namespace BradeZo.Core.Web
{
	public struct DownloadProgressReport
	{
        public double ProgressPercentage
        {
            get
            {
                // The result is a ratio, not scaled by 100: 512 of 2048 bytes gives 0.25.
                return (double)TotalBytesReceived / (double)TotalBytesToReceive;
            }
        }

        public double DownloadSpeedInBytesPerSeconds { get; internal set; }

        public long BytesReceived { get; internal set; }

        public long TotalBytesReceived { get; internal set; }

        public long TotalBytesToReceive { get; internal set; }
    }
}
